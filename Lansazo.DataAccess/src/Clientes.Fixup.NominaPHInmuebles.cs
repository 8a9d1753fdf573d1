/*
 * Keeps the other side of each customer relationship in step when one of this customer's child
 * collections reports a change. Every handler follows the same shape: it does nothing while
 * Inicializando is true, points each added item back at this customer, and on removal detaches an
 * item only if it still refers to this customer. One-to-many links set or clear a single reference
 * property on the child. Many-to-many links add this customer to, or remove it from, a collection
 * on the child. The handlers share no state beyond Inicializando and the child objects they touch.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    
    
    public partial class Clientes : IObjectWithEstate, INotifyPropertyChanged {
        /// <summary>
        /// Many-to-many: each commission configuration keeps its own Clientes collection, so this
        /// customer is added to or removed from that list instead of being assigned.
        /// </summary>
        private void OnComisionesConfiguracionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            // While Inicializando is true the event is ignored entirely, so items added during
            // that phase get no back-link from this handler and must already carry their links.
            if ((Inicializando == true)) {
                return;
            }
            // NewItems is null for Remove and Reset actions. A Reset, such as the one raised by
            // clearing an ObservableCollection, also leaves OldItems null, so clearing the
            // collection detaches nothing here.
            if ((e.NewItems != null)) {
                // The foreach casts each item to the element type, so an item of any other type
                // throws InvalidCastException and the remaining items are not processed.
                foreach (Nomina_Comisiones_Configuracion C in e.NewItems) {
                    // Add is called without a Contains check, unlike the removal branch below.
                    C.Clientes.Add(this);
                }
            }
            if ((e.OldItems != null)) {
                foreach (Nomina_Comisiones_Configuracion C in e.OldItems) {
                    // The Contains guard makes removing a configuration that never listed this
                    // customer a no-op.
                    if (C.Clientes.Contains(this)) {
                        C.Clientes.Remove(this);
                    }
                }
            }
        }
        
        private void OnMovimientosChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((Inicializando == true)) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (Nomina_Movimientos C in e.NewItems) {
                    // The assignment overwrites whatever customer the movement named before, and
                    // this handler does not update that previous customer's collection.
                    C.Clientes = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (Nomina_Movimientos C in e.OldItems) {
                    // The identity check keeps a newer link intact. For example, if a movement is
                    // added to customer B, its Clientes becomes B. If it is then removed from
                    // customer A, A's handler sees B rather than A and leaves the reference alone.
                    if ((C.Clientes == this)) {
                        C.Clientes = null;
                    }
                }
            }
        }
        
        private void OnNotasChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((Inicializando == true)) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (Nomina_Notas C in e.NewItems) {
                    // The note's single Clientes reference now names this customer, the same
                    // pattern as movements.
                    C.Clientes = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (Nomina_Notas C in e.OldItems) {
                    // The reference is cleared only when it still names this customer, so a note
                    // already reassigned elsewhere keeps its new customer.
                    if ((C.Clientes == this)) {
                        C.Clientes = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Tickets hold two customer references. This handler maintains Clientes.
        /// </summary>
        private void OnTicketsChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((Inicializando == true)) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (Tickets C in e.NewItems) {
                    // Only the ticket's Clientes reference is set here, so a ticket in this
                    // collection may still name a different customer in Clientes1.
                    C.Clientes = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (Tickets C in e.OldItems) {
                    if ((C.Clientes == this)) {
                        C.Clientes = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Maintains the second ticket reference, Clientes1, separately from Clientes, so one
        /// ticket can point to two different customers.
        /// </summary>
        private void OnTicketsLinkChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((Inicializando == true)) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (Tickets C in e.NewItems) {
                    // The same ticket can sit in this collection and in the one handled above, and
                    // each handler touches only its own property.
                    C.Clientes1 = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (Tickets C in e.OldItems) {
                    if ((C.Clientes1 == this)) {
                        C.Clientes1 = null;
                    }
                }
            }
        }
        
        private void OnInventariosCuposChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((Inicializando == true)) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (Clientes_Inventarios_Cupos C in e.NewItems) {
                    // This child type names its reference Cliente, singular, not Clientes.
                    C.Cliente = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (Clientes_Inventarios_Cupos C in e.OldItems) {
                    // Cliente is cleared only when it is this customer, so a quota row already
                    // moved to another customer is untouched.
                    if ((C.Cliente == this)) {
                        C.Cliente = null;
                    }
                }
            }
        }
        
        private void OnFormasPagoChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((Inicializando == true)) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (Encabezados_PagoDet_FormasPago C in e.NewItems) {
                    // Payment-method rows get the same single-reference back-link as movements and
                    // notes.
                    C.Clientes = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (Encabezados_PagoDet_FormasPago C in e.OldItems) {
                    if ((C.Clientes == this)) {
                        C.Clientes = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// PH_Inmuebles holds several customer roles. This handler maintains only Clientes (owner);
        /// Clientes1 (resident) and Clientes2 (tenant) have their own handlers.
        /// </summary>
        private void OnInmueblesChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((Inicializando == true)) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (PH_Inmuebles C in e.NewItems) {
                    // Setting Clientes leaves the unit's Clientes1 and Clientes2 as they were.
                    C.Clientes = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (PH_Inmuebles C in e.OldItems) {
                    // Example: if this customer is both Clientes and Clientes2 of a unit, removing
                    // the unit from this collection nulls Clientes only, and Clientes2 still names
                    // this customer.
                    if ((C.Clientes == this)) {
                        C.Clientes = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Maintains Clientes1 (resident) only. Clearing it checks Clientes1 alone, so the same unit keeps any
        /// Clientes or Clientes2 link to this customer.
        /// </summary>
        private void OnInmueblesOwnerChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((Inicializando == true)) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (PH_Inmuebles C in e.NewItems) {
                    // Clientes1 is assigned even when Clientes or Clientes2 already names this
                    // customer, so one customer can fill several roles on the same unit.
                    C.Clientes1 = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (PH_Inmuebles C in e.OldItems) {
                    if ((C.Clientes1 == this)) {
                        C.Clientes1 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Maintains Clientes2 (tenant) only, with the same per-role rule as the Clientes and
        /// Clientes1 handlers.
        /// </summary>
        private void OnInmueblesLinkChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((Inicializando == true)) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (PH_Inmuebles C in e.NewItems) {
                    // Assigning Clientes2 replaces any other customer previously held in that
                    // role, without updating that customer's collection.
                    C.Clientes2 = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (PH_Inmuebles C in e.OldItems) {
                    if ((C.Clientes2 == this)) {
                        C.Clientes2 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Ownership rows are separate entities from the units. Setting Clientes here does not
        /// touch PH_Inmuebles.Clientes.
        /// </summary>
        private void OnPropietariosChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((Inicializando == true)) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (PH_Inmuebles_Propietarios C in e.NewItems) {
                    C.Clientes = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (PH_Inmuebles_Propietarios C in e.OldItems) {
                    // A removed ownership row that already names another customer is left
                    // unchanged.
                    if ((C.Clientes == this)) {
                        C.Clientes = null;
                    }
                }
            }
        }
        
        private void OnInmueblesCommissionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((Inicializando == true)) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (PH_Inmuebles C in e.NewItems) {
                    // Clientes3 is a collection on the unit, so one unit can list many customers,
                    // and this customer is appended without checking for an existing entry.
                    C.Clientes3.Add(this);
                }
            }
            if ((e.OldItems != null)) {
                foreach (PH_Inmuebles C in e.OldItems) {
                    // The Contains guard skips units that never listed this customer.
                    if (C.Clientes3.Contains(this)) {
                        C.Clientes3.Remove(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Many-to-many link through the unit's Clientes4 list. This differs from the single
        /// Clientes1 reference kept by the handler above.
        /// </summary>
        private void OnInmueblesTasksChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((Inicializando == true)) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (PH_Inmuebles C in e.NewItems) {
                    // The add works the same way as in the Clientes3 handler, but against
                    // Clientes4.
                    C.Clientes4.Add(this);
                }
            }
            if ((e.OldItems != null)) {
                foreach (PH_Inmuebles C in e.OldItems) {
                    if (C.Clientes4.Contains(this)) {
                        C.Clientes4.Remove(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Tasks hold two customer references. This handler maintains Clientes.
        /// </summary>
        private void OnUsuariosTareasChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((Inicializando == true)) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (Usuarios_Tareas C in e.NewItems) {
                    // Only Clientes is assigned, and the task's Clientes1 is handled by
                    // OnUsuariosTareasLinkChanged.
                    C.Clientes = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (Usuarios_Tareas C in e.OldItems) {
                    if ((C.Clientes == this)) {
                        C.Clientes = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Maintains Clientes1 independently of Clientes. Removing a task clears Clientes1
        /// only if it still names this customer.
        /// </summary>
        private void OnUsuariosTareasLinkChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((Inicializando == true)) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (Usuarios_Tareas C in e.NewItems) {
                    // A task can name this customer in Clientes1 while Clientes names someone
                    // else, or both can name this customer.
                    C.Clientes1 = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (Usuarios_Tareas C in e.OldItems) {
                    if ((C.Clientes1 == this)) {
                        C.Clientes1 = null;
                    }
                }
            }
        }
        
        private void OnEncabezadosMovChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((Inicializando == true)) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (Encabezados_Mov C in e.NewItems) {
                    // Header movements get the same single-reference back-link as the other
                    // one-to-many children.
                    C.Clientes = this;
                }
            }
            if ((e.OldItems != null)) {
                foreach (Encabezados_Mov C in e.OldItems) {
                    // As in the other handlers, a header already pointing at another customer is
                    // not cleared by this customer's removal.
                    if ((C.Clientes == this)) {
                        C.Clientes = null;
                    }
                }
            }
        }
    }
}
