/*
 * Keeps both ends of each Inventarios relationship in step when one end changes. Each FixUp method
 * reads the current reference as the new value and takes the old one as its argument, so it must
 * run after the reference is set. It takes this item out of the old parent's collection, adds it
 * to the new parent's collection and, for keyed links, copies the parent's key into the matching
 * Id field. The three collection-changed handlers work the other way: they set or clear each
 * child's Inventarios reference as children enter or leave a collection. Every method does nothing
 * while IsDeserializing is true.
 */
namespace Lansazo.DataAccess
{
    public partial class Inventarios : IObjectWithEstate, global::System.ComponentModel.INotifyPropertyChanged
    {
        private void FixUpClasifImpto(Inventarios_ClasifImpto previousValue)
        {
            // While the object graph is being deserialized, links and keys are left as they were
            // read; without this return the fix-up would add this item to a parent collection and
            // rewrite its key partway through the load.
            if (IsDeserializing)
            {
                return;
            }

            // The previous parent drops this item only if its collection still holds it, so a
            // parent that no longer lists it is left untouched.
            if (previousValue != null && previousValue.Inventarios.Contains(this))
            {
                previousValue.Inventarios.Remove(this);
            }

            if (Inventarios_ClasifImpto != null)
            {
                Inventarios_ClasifImpto.Inventarios.Add(this);
                // The foreign key is copied only when a target exists; clearing the reference
                // leaves IdClasifImpto at its old value.
                IdClasifImpto = Inventarios_ClasifImpto.Id;
            }
        }

        /// <summary>
        /// IdTipoInv is filled from the type's IdInvenTipo, not from a property named Id as in the
        /// tax-class fix-up.
        /// </summary>
        private void FixUpTipos(Inventarios_Tipos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Inventarios.Contains(this))
            {
                previousValue.Inventarios.Remove(this);
            }

            if (Inventarios_Tipos != null)
            {
                Inventarios_Tipos.Inventarios.Add(this);
                // As with the tax class, a null Inventarios_Tipos removes the back link but keeps
                // the stale IdTipoInv.
                IdTipoInv = Inventarios_Tipos.IdInvenTipo;
            }
        }

        private void FixUpUnidades(Inventarios_Unidades previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Inventarios.Contains(this))
            {
                previousValue.Inventarios.Remove(this);
            }

            if (Inventarios_Unidades != null)
            {
                Inventarios_Unidades.Inventarios.Add(this);
                // A null Inventarios_Unidades keeps the stale IdUnidad, unlike the
                // primary and secondary unit fix-ups that clear their keys.
                IdUnidad = Inventarios_Unidades.IdUnidad;
            }
        }

        /// <summary>
        /// Maintains the first extra unit link through the Inventarios1 collection, which keeps it
        /// apart from the IdUnidad and IdUnidadCupo links on the same unit type. With skipKeys
        /// false, clearing the reference sets IdUnidad1 to null; with skipKeys true an existing
        /// value such as 5 stays 5.
        /// </summary>
        private void FixUpUnidadesPrimary(Inventarios_Unidades previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Inventarios1.Contains(this))
            {
                previousValue.Inventarios1.Remove(this);
            }

            if (Inventarios_Unidades1 != null)
            {
                Inventarios_Unidades1.Inventarios1.Add(this);
                IdUnidad1 = Inventarios_Unidades1.IdUnidad;
            }
            else if (!skipKeys)
            {
                IdUnidad1 = null;
            }
        }

        /// <summary>
        /// The quota-unit link uses the Inventarios2 collection, the third collection on
        /// Inventarios_Unidades. IdUnidadCupo takes the unit's IdUnidad, and skipKeys decides
        /// whether a cleared reference also clears the key.
        /// </summary>
        private void FixUpUnidadesSecondary(Inventarios_Unidades previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Inventarios2.Contains(this))
            {
                previousValue.Inventarios2.Remove(this);
            }

            if (Inventarios_Unidades2 != null)
            {
                Inventarios_Unidades2.Inventarios2.Add(this);
                IdUnidadCupo = Inventarios_Unidades2.IdUnidad;
            }
            else if (!skipKeys)
            {
                IdUnidadCupo = null;
            }
        }

        /// <summary>
        /// Same pattern as the unit fix-ups: a null reference clears IdRecursoPOS unless
        /// skipKeys is set.
        /// </summary>
        private void FixUpParametrosRecursos(Parametros_Recursos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Inventarios.Contains(this))
            {
                previousValue.Inventarios.Remove(this);
            }

            if (Parametros_Recursos != null)
            {
                Parametros_Recursos.Inventarios.Add(this);
                IdRecursoPOS = Parametros_Recursos.IdRecurso;
            }
            else if (!skipKeys)
            {
                IdRecursoPOS = null;
            }
        }

        /// <summary>
        /// Both production-grouping fix-ups have the same shape. IdProdAgrup1 and IdProdAgrup2 take
        /// IdAgrup1 and IdAgrup2 from their groups, and each grouping type has its own Inventarios
        /// collection.
        /// </summary>
        private void FixUpProduccionAgrup1(Produccion_Agrup1 previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Inventarios.Contains(this))
            {
                previousValue.Inventarios.Remove(this);
            }

            if (Produccion_Agrup1 != null)
            {
                Produccion_Agrup1.Inventarios.Add(this);
                IdProdAgrup1 = Produccion_Agrup1.IdAgrup1;
            }
            else if (!skipKeys)
            {
                IdProdAgrup1 = null;
            }
        }

        private void FixUpProduccionAgrup2(Produccion_Agrup2 previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Inventarios.Contains(this))
            {
                previousValue.Inventarios.Remove(this);
            }

            if (Produccion_Agrup2 != null)
            {
                Produccion_Agrup2.Inventarios.Add(this);
                IdProdAgrup2 = Produccion_Agrup2.IdAgrup2;
            }
            else if (!skipKeys)
            {
                IdProdAgrup2 = null;
            }
        }

        /// <summary>
        /// This is a one-to-one link with no key field. The old Inventarios_Aux has its back
        /// reference cleared only if it still points at this item, so an aux record already
        /// attached to another Inventarios keeps that owner. The new aux record then points back
        /// here.
        /// </summary>
        private void FixUpInventariosAux(Inventarios_Aux previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && ReferenceEquals(previousValue.Inventarios, this))
            {
                previousValue.Inventarios = null;
            }

            if (Inventarios_Aux != null)
            {
                Inventarios_Aux.Inventarios = this;
            }
        }

        /// <summary>
        /// Keeps each Clientes_Inventarios_Cupos child pointing at this item as the cupos
        /// collection changes. Added children are claimed first, then removed children are
        /// released. The foreach casts each element to the declared type, so an element of any
        /// other type throws InvalidCastException.
        /// </summary>
        private void OnClientesCuposCollectionChanged(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Clientes_Inventarios_Cupos item in e.NewItems)
                {
                    item.Inventarios = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Clientes_Inventarios_Cupos item in e.OldItems)
                {
                    // A removed child that has already been given another owner keeps that owner;
                    // only a child still tied to this item is cleared.
                    if (ReferenceEquals(item.Inventarios, this))
                    {
                        item.Inventarios = null;
                    }
                }
            }
        }

        /// <summary>
        /// Comisiones_Configuracion children get the same handling: each added configuration is
        /// tied to this item, and each removed one is released only if it still points here.
        /// </summary>
        private void OnComisionesCollectionChanged(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Comisiones_Configuracion item in e.NewItems)
                {
                    item.Inventarios = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Comisiones_Configuracion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios, this))
                    {
                        item.Inventarios = null;
                    }
                }
            }
        }

        /// <summary>
        /// Encabezados_Aportes_Fijos children follow the same claim-then-release rule, so moving a
        /// header from one Inventarios to another leaves it with the new owner.
        /// </summary>
        private void OnEncabezadosAportesCollectionChanged(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados_Aportes_Fijos item in e.NewItems)
                {
                    item.Inventarios = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Encabezados_Aportes_Fijos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios, this))
                    {
                        item.Inventarios = null;
                    }
                }
            }
        }
    }
}
