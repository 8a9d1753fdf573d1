namespace Lansazo.DataAccess {
    using System;
    
    
    public partial class Clientes : IObjectWithEstate, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Asociaciones de colección entidad accesdor
        private void FixupEncabezadosCliente(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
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
            if (IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Encabezados item in e.NewItems)
                {
                    item.Clientes5.Add(this);
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Encabezados item in e.OldItems)
                {
                    if (item.Clientes5.Contains(this))
                    {
                        item.Clientes5.Remove(this);
                    }
                }
            }
        }
        
        private void FixupNominaContratosCliente(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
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
