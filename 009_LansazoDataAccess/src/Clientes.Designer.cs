namespace Lansazo.DataAccess {
    using System;
    
    
    public partial class Clientes : IObjectWithEstate, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Asociaciones de colección entidad accesdor
        private void FixupEncabezadosCliente(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (ChangeTracking.IsDeserializing(this))
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Encabezados item in e.NewItems)
                {
                    item.Clientes = this;
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Encabezados item in e.OldItems)
                {
                    if ((item.Clientes == this))
                    {
                        item.Clientes = null;
                    }
                }
            }
        }
        
        private void FixupEncabezadosBackLinks(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (ChangeTracking.IsDeserializing(this))
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Encabezados item in e.NewItems)
                {
                    item.Clientes_Facturar_Cliente.Add(this);
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Encabezados item in e.OldItems)
                {
                    if (item.Clientes_Facturar_Cliente.Contains(this))
                    {
                        item.Clientes_Facturar_Cliente.Remove(this);
                    }
                }
            }
        }
        
        private void FixupNominaContratosCliente(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (ChangeTracking.IsDeserializing(this))
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Nomina_Contratos item in e.NewItems)
                {
                    item.Clientes = this;
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Nomina_Contratos item in e.OldItems)
                {
                    if ((item.Clientes == this))
                    {
                        item.Clientes = null;
                    }
                }
            }
        }
        #endregion
    }
}
