/*
 * Exposes an inventory entity's related-record lists as serializable collections that are created
 * on first read and watched for changes. Each property pairs a backing field with its own
 * CollectionChanged handler. The getter builds an empty TrackableCollection and hooks that handler
 * the first time it finds the field null. The setter moves the hook from the old collection to the
 * new one and then raises a property-change notification. A null assignment is stored as given,
 * but the next read replaces it with a fresh empty collection, so readers never receive null.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    public partial class Inventarios : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Navigation Properties
    
        /// <summary>
        /// The data member attribute lets the collection travel with the entity when the data
        /// contract serializer writes or reads it, alongside the entity's scalar members.
        /// </summary>
        [DataMemberAttribute()]
        public TrackableCollection<InterfazPos_Items> InterfazPos_Items
        {
            // Lazy getter: repeated reads return the same instance, so callers can add or remove
            // items through the returned reference and the entity sees them.
            get
            {
                if ((itemsPos == null))
                {
                    // Creating the collection here raises no property-change notification; only
                    // the setter below calls OnPropertyChanged.
                    itemsPos = new TrackableCollection<InterfazPos_Items>();
                    // The handler is attached inside the null branch, so it is hooked once per
                    // created collection; moving it outside would attach it again on every read
                    // and run it several times per change.
                    itemsPos.CollectionChanged += OnInterfazPosItemsChanged;
                }
                return itemsPos;
            }
            set
            {
                // This compares references, not contents: assigning the instance already held does
                // nothing and raises no notification, while a different instance with identical
                // items still counts as a change.
                if (!ReferenceEquals(itemsPos, value))
                {
                    if ((itemsPos != null))
                    {
                        // The old collection is detached before the field is overwritten, because
                        // afterwards its reference is gone; left hooked, it would keep calling
                        // this entity's handler and keep the entity reachable through that
                        // delegate.
                        itemsPos.CollectionChanged -= OnInterfazPosItemsChanged;
                    }
                    // The caller's instance is stored itself, not a copy, so later edits made
                    // through the caller's own reference also reach OnInterfazPosItemsChanged.
                    itemsPos = value;
                    // The null guard lets callers assign null; nothing is hooked then, and the
                    // next read of the property builds a new empty collection.
                    if ((itemsPos != null))
                    {
                        itemsPos.CollectionChanged += OnInterfazPosItemsChanged;
                    }
                    // The literal must match the property name exactly; renaming the property
                    // without updating this string leaves listeners that filter by name unaware of
                    // the change.
                    OnPropertyChanged("InterfazPos_Items");
                }
            }
        }
    
        [DataMemberAttribute()]
        public TrackableCollection<Inventarios_ActivosFijos_Cruces> Inventarios_ActivosFijos_Cruces
        {
            get
            {
                // Example: on a new entity, the first read finds cruzesActivosFijos null, creates
                // the collection, hooks OnActivosFijosCrucesChanged and returns it; a second read
                // skips the branch and returns the same object without hooking again.
                if ((cruzesActivosFijos == null))
                {
                    cruzesActivosFijos = new TrackableCollection<Inventarios_ActivosFijos_Cruces>();
                    cruzesActivosFijos.CollectionChanged += OnActivosFijosCrucesChanged;
                }
                return cruzesActivosFijos;
            }
            set
            {
                // Example: with collection A held, assigning B unhooks A, stores B, hooks B and
                // raises one notification for "Inventarios_ActivosFijos_Cruces"; assigning B again
                // stops at this check.
                if (!ReferenceEquals(cruzesActivosFijos, value))
                {
                    if ((cruzesActivosFijos != null))
                    {
                        cruzesActivosFijos.CollectionChanged -= OnActivosFijosCrucesChanged;
                    }
                    cruzesActivosFijos = value;
                    if ((cruzesActivosFijos != null))
                    {
                        cruzesActivosFijos.CollectionChanged += OnActivosFijosCrucesChanged;
                    }
                    OnPropertyChanged("Inventarios_ActivosFijos_Cruces");
                }
            }
        }
    
        [DataMemberAttribute()]
        public TrackableCollection<Inventarios_ActivosFijos_MovContable> Inventarios_ActivosFijos_MovContable
        {
            get
            {
                if ((fixedAssetAccountingMovements == null))
                {
                    fixedAssetAccountingMovements = new TrackableCollection<Inventarios_ActivosFijos_MovContable>();
                    fixedAssetAccountingMovements.CollectionChanged += OnActivosFijosMovContableChanged;
                }
                return fixedAssetAccountingMovements;
            }
            set
            {
                // Example with null: the old collection is unhooked, the field becomes null and
                // the notification is raised; the next read creates an empty collection, so the
                // old items are no longer reachable through this property.
                if (!ReferenceEquals(fixedAssetAccountingMovements, value))
                {
                    if ((fixedAssetAccountingMovements != null))
                    {
                        fixedAssetAccountingMovements.CollectionChanged -= OnActivosFijosMovContableChanged;
                    }
                    fixedAssetAccountingMovements = value;
                    if ((fixedAssetAccountingMovements != null))
                    {
                        fixedAssetAccountingMovements.CollectionChanged += OnActivosFijosMovContableChanged;
                    }
                    OnPropertyChanged("Inventarios_ActivosFijos_MovContable");
                }
            }
        }
    
        [DataMemberAttribute()]
        public TrackableCollection<Inventarios_Dctos_PorCantidades> Inventarios_Dctos_PorCantidades
        {
            get
            {
                if ((descuentosPorCantidad == null))
                {
                    descuentosPorCantidad = new TrackableCollection<Inventarios_Dctos_PorCantidades>();
                    descuentosPorCantidad.CollectionChanged += OnDctosPorCantidadesChanged;
                }
                return descuentosPorCantidad;
            }
            set
            {
                // As in each setter here, the new collection is hooked before the notification is
                // raised, so a listener that edits the new collection in response already reaches
                // OnDctosPorCantidadesChanged.
                if (!ReferenceEquals(descuentosPorCantidad, value))
                {
                    if ((descuentosPorCantidad != null))
                    {
                        descuentosPorCantidad.CollectionChanged -= OnDctosPorCantidadesChanged;
                    }
                    descuentosPorCantidad = value;
                    if ((descuentosPorCantidad != null))
                    {
                        descuentosPorCantidad.CollectionChanged += OnDctosPorCantidadesChanged;
                    }
                    OnPropertyChanged("Inventarios_Dctos_PorCantidades");
                }
            }
        }
    
        [DataMemberAttribute()]
        public TrackableCollection<Inventarios_DocRecursos> Inventarios_DocRecursos
        {
            get
            {
                if ((docRecursos == null))
                {
                    docRecursos = new TrackableCollection<Inventarios_DocRecursos>();
                    docRecursos.CollectionChanged += OnDocRecursosChanged;
                }
                // Because of the lazy branch above, this getter never returns null, and callers
                // can call Add on the result without checking.
                return docRecursos;
            }
            set
            {
                if (!ReferenceEquals(docRecursos, value))
                {
                    if ((docRecursos != null))
                    {
                        docRecursos.CollectionChanged -= OnDocRecursosChanged;
                    }
                    docRecursos = value;
                    if ((docRecursos != null))
                    {
                        docRecursos.CollectionChanged += OnDocRecursosChanged;
                    }
                    OnPropertyChanged("Inventarios_DocRecursos");
                }
            }
        }
    
        [DataMemberAttribute()]
        public TrackableCollection<Inventarios_MaximosYMinimos> Inventarios_MaximosYMinimos
        {
            get
            {
                if ((maxMinLevels == null))
                {
                    maxMinLevels = new TrackableCollection<Inventarios_MaximosYMinimos>();
                    maxMinLevels.CollectionChanged += OnMaximosYMinimosChanged;
                }
                return maxMinLevels;
            }
            set
            {
                // When adding a relation by copying this block, the handler removed with -= must
                // be the same one added with +=; removing a delegate that was never attached is
                // silently ignored, which would leave the old collection still hooked.
                if (!ReferenceEquals(maxMinLevels, value))
                {
                    if ((maxMinLevels != null))
                    {
                        maxMinLevels.CollectionChanged -= OnMaximosYMinimosChanged;
                    }
                    maxMinLevels = value;
                    if ((maxMinLevels != null))
                    {
                        maxMinLevels.CollectionChanged += OnMaximosYMinimosChanged;
                    }
                    OnPropertyChanged("Inventarios_MaximosYMinimos");
                }
            }
        }
    
        [DataMemberAttribute()]
        public TrackableCollection<Inventarios_Precios_Personalizados> Inventarios_Precios_Personalizados
        {
            get
            {
                if ((customPrices == null))
                {
                    customPrices = new TrackableCollection<Inventarios_Precios_Personalizados>();
                    customPrices.CollectionChanged += OnPreciosPersonalizadosChanged;
                }
                return customPrices;
            }
            set
            {
                // Any TrackableCollection of the right element type is accepted, including one
                // another entity already holds; the two then share a single collection object, and
                // its changes reach both entities' handlers.
                if (!ReferenceEquals(customPrices, value))
                {
                    if ((customPrices != null))
                    {
                        customPrices.CollectionChanged -= OnPreciosPersonalizadosChanged;
                    }
                    customPrices = value;
                    if ((customPrices != null))
                    {
                        customPrices.CollectionChanged += OnPreciosPersonalizadosChanged;
                    }
                    OnPropertyChanged("Inventarios_Precios_Personalizados");
                }
            }
        }
    
        [DataMemberAttribute()]
        public TrackableCollection<Inventarios_RutasProduccion> Inventarios_RutasProduccion
        {
            get
            {
                if ((productionRoutes == null))
                {
                    productionRoutes = new TrackableCollection<Inventarios_RutasProduccion>();
                    productionRoutes.CollectionChanged += OnRutasProduccionChanged;
                }
                return productionRoutes;
            }
            set
            {
                // Because of this early return, reassigning the current collection after editing
                // it raises no property notification; item-level changes surface only through
                // OnRutasProduccionChanged.
                if (!ReferenceEquals(productionRoutes, value))
                {
                    if ((productionRoutes != null))
                    {
                        productionRoutes.CollectionChanged -= OnRutasProduccionChanged;
                    }
                    productionRoutes = value;
                    if ((productionRoutes != null))
                    {
                        productionRoutes.CollectionChanged += OnRutasProduccionChanged;
                    }
                    OnPropertyChanged("Inventarios_RutasProduccion");
                }
            }
        }
    
        [DataMemberAttribute()]
        public TrackableCollection<Inventarios_Precios> Inventarios_Precios
        {
            get
            {
                if ((precios == null))
                {
                    // Each property has its own handler, so changes to the price list go to
                    // OnPreciosChanged and not to the handler of any other collection on this
                    // entity.
                    precios = new TrackableCollection<Inventarios_Precios>();
                    precios.CollectionChanged += OnPreciosChanged;
                }
                return precios;
            }
            set
            {
                if (!ReferenceEquals(precios, value))
                {
                    if ((precios != null))
                    {
                        precios.CollectionChanged -= OnPreciosChanged;
                    }
                    precios = value;
                    if ((precios != null))
                    {
                        precios.CollectionChanged += OnPreciosChanged;
                    }
                    OnPropertyChanged("Inventarios_Precios");
                }
            }
        }
    
        [DataMemberAttribute()]
        public TrackableCollection<Inventarios_Formulas> Inventarios_Formulas
        {
            get
            {
                // Inventarios_Formulas and Inventarios_Formulas1 hold the same element type in
                // separate fields with separate handlers; this one uses formulas and
                // OnFormulasOwnerChanged.
                if ((formulas == null))
                {
                    formulas = new TrackableCollection<Inventarios_Formulas>();
                    formulas.CollectionChanged += OnFormulasOwnerChanged;
                }
                return formulas;
            }
            set
            {
                if (!ReferenceEquals(formulas, value))
                {
                    if ((formulas != null))
                    {
                        formulas.CollectionChanged -= OnFormulasOwnerChanged;
                    }
                    formulas = value;
                    if ((formulas != null))
                    {
                        formulas.CollectionChanged += OnFormulasOwnerChanged;
                    }
                    OnPropertyChanged("Inventarios_Formulas");
                }
            }
        }
    
        [DataMemberAttribute()]
        public TrackableCollection<Inventarios_Formulas> Inventarios_Formulas1
        {
            get
            {
                if ((formulasAlternas == null))
                {
                    formulasAlternas = new TrackableCollection<Inventarios_Formulas>();
                    // This collection uses formulasAlternas with OnFormulasReverseChanged;
                    // swapping handlers between the two formula properties would route one list's
                    // changes to the other list's handler.
                    formulasAlternas.CollectionChanged += OnFormulasReverseChanged;
                }
                return formulasAlternas;
            }
            set
            {
                if (!ReferenceEquals(formulasAlternas, value))
                {
                    if ((formulasAlternas != null))
                    {
                        formulasAlternas.CollectionChanged -= OnFormulasReverseChanged;
                    }
                    formulasAlternas = value;
                    if ((formulasAlternas != null))
                    {
                        formulasAlternas.CollectionChanged += OnFormulasReverseChanged;
                    }
                    // The suffix in this name is what tells listeners this property changed and
                    // not Inventarios_Formulas; both names must stay distinct.
                    OnPropertyChanged("Inventarios_Formulas1");
                }
            }
        }
    
        [DataMemberAttribute()]
        public TrackableCollection<Reparacion_Automotores> Reparacion_Automotores
        {
            get
            {
                // The same lazy pattern applies: reparacionesAutomotores is filled and hooked on
                // first read, so the entity holds no collection for this relation until something
                // reads or sets it.
                if ((reparacionesAutomotores == null))
                {
                    reparacionesAutomotores = new TrackableCollection<Reparacion_Automotores>();
                    reparacionesAutomotores.CollectionChanged += OnReparacionAutomotoresChanged;
                }
                return reparacionesAutomotores;
            }
            set
            {
                if (!ReferenceEquals(reparacionesAutomotores, value))
                {
                    if ((reparacionesAutomotores != null))
                    {
                        reparacionesAutomotores.CollectionChanged -= OnReparacionAutomotoresChanged;
                    }
                    reparacionesAutomotores = value;
                    if ((reparacionesAutomotores != null))
                    {
                        reparacionesAutomotores.CollectionChanged += OnReparacionAutomotoresChanged;
                    }
                    OnPropertyChanged("Reparacion_Automotores");
                }
            }
        }
    
        [DataMemberAttribute()]
        public TrackableCollection<Rips_Encabezados> Rips_Encabezados
        {
            get
            {
                if ((encabezadosRips == null))
                {
                    encabezadosRips = new TrackableCollection<Rips_Encabezados>();
                    encabezadosRips.CollectionChanged += OnRipsEncabezadosChanged;
                }
                return encabezadosRips;
            }
            set
            {
                if (!ReferenceEquals(encabezadosRips, value))
                {
                    if ((encabezadosRips != null))
                    {
                        encabezadosRips.CollectionChanged -= OnRipsEncabezadosChanged;
                    }
                    // The field changes before the notification below is raised, so a listener
                    // that reads Rips_Encabezados during the notification already gets the new
                    // collection.
                    encabezadosRips = value;
                    if ((encabezadosRips != null))
                    {
                        encabezadosRips.CollectionChanged += OnRipsEncabezadosChanged;
                    }
                    OnPropertyChanged("Rips_Encabezados");
                }
            }
        }
    
        [DataMemberAttribute()]
        public TrackableCollection<Inventarios_Colores_Tallas> Inventarios_Colores_Tallas
        {
            get
            {
                // On first read colorSizes is null and is replaced by an empty collection hooked
                // to OnColoresTallasChanged; after that the branch is skipped.
                if ((colorSizes == null))
                {
                    colorSizes = new TrackableCollection<Inventarios_Colores_Tallas>();
                    colorSizes.CollectionChanged += OnColoresTallasChanged;
                }
                return colorSizes;
            }
            set
            {
                if (!ReferenceEquals(colorSizes, value))
                {
                    if ((colorSizes != null))
                    {
                        colorSizes.CollectionChanged -= OnColoresTallasChanged;
                    }
                    colorSizes = value;
                    if ((colorSizes != null))
                    {
                        colorSizes.CollectionChanged += OnColoresTallasChanged;
                    }
                    OnPropertyChanged("Inventarios_Colores_Tallas");
                }
            }
        }
    
        [DataMemberAttribute()]
        public TrackableCollection<Inventarios_Lotes> Inventarios_Lotes
        {
            get
            {
                if ((batches == null))
                {
                    batches = new TrackableCollection<Inventarios_Lotes>();
                    batches.CollectionChanged += OnLotesChanged;
                }
                return batches;
            }
            set
            {
                // Skipping the whole block for the same instance also prevents unhooking and
                // rehooking OnLotesChanged on a collection that is not changing.
                if (!ReferenceEquals(batches, value))
                {
                    if ((batches != null))
                    {
                        batches.CollectionChanged -= OnLotesChanged;
                    }
                    batches = value;
                    if ((batches != null))
                    {
                        batches.CollectionChanged += OnLotesChanged;
                    }
                    OnPropertyChanged("Inventarios_Lotes");
                }
            }
        }
    
        [DataMemberAttribute()]
        public TrackableCollection<Nomina_Items> Nomina_Items
        {
            get
            {
                // itemsNomina follows the same lifecycle: created and hooked on first read,
                // replaced and rehooked by the setter, and never handed out as null.
                if ((itemsNomina == null))
                {
                    itemsNomina = new TrackableCollection<Nomina_Items>();
                    itemsNomina.CollectionChanged += OnNominaItemsChanged;
                }
                return itemsNomina;
            }
            set
            {
                if (!ReferenceEquals(itemsNomina, value))
                {
                    if ((itemsNomina != null))
                    {
                        itemsNomina.CollectionChanged -= OnNominaItemsChanged;
                    }
                    itemsNomina = value;
                    if ((itemsNomina != null))
                    {
                        itemsNomina.CollectionChanged += OnNominaItemsChanged;
                    }
                    OnPropertyChanged("Nomina_Items");
                }
            }
        }
    
        [DataMemberAttribute()]
        public TrackableCollection<DocElectronicos_Equivalencias> DocElectronicos_Equivalencias
        {
            get
            {
                if ((equivalenciasElectronicas == null))
                {
                    equivalenciasElectronicas = new TrackableCollection<DocElectronicos_Equivalencias>();
                    equivalenciasElectronicas.CollectionChanged += OnEquivalenciasChanged;
                }
                return equivalenciasElectronicas;
            }
            set
            {
                if (!ReferenceEquals(equivalenciasElectronicas, value))
                {
                    if ((equivalenciasElectronicas != null))
                    {
                        equivalenciasElectronicas.CollectionChanged -= OnEquivalenciasChanged;
                    }
                    equivalenciasElectronicas = value;
                    if ((equivalenciasElectronicas != null))
                    {
                        equivalenciasElectronicas.CollectionChanged += OnEquivalenciasChanged;
                    }
                    // This notification is raised only after the new collection is hooked; a null
                    // assignment still raises it, and the next read then supplies an empty
                    // collection.
                    OnPropertyChanged("DocElectronicos_Equivalencias");
                }
            }
        }

        #endregion
    }
}
