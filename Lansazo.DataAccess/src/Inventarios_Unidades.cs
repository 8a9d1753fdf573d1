/*
 * Keeps an entity's scalar columns, two optional parent references with their foreign keys, and
 * thirty-five child collections consistent while the object is edited in memory or carried by a
 * data-contract serializer. Each setter other than ChangeTracker's ignores an assignment that does
 * not change the value, then stores it and calls OnPropertyChanged, which updates the shared
 * ObjectChangeTracker and raises PropertyChanged. Reference setters call a Fixup method that moves
 * this object between parents' Inventarios_Unidades collections and copies the parent's key. Each
 * collection getter creates its list lazily with a CollectionChanged handler that points added
 * items back here. OnDeserializingMethod and OnDeserializedMethod bracket deserialization with
 * IsDeserializing, during which every Fixup and key check stands aside.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the serializer preserve object identity and cycles. This is required
    /// because every collection item here points back to this unit.
    /// </summary>
    [DataContract(IsReference=true)]
    public partial class Inventarios_Unidades: IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// The scalar fields get no explicit initial values. A new instance starts with IdUnidad 0,
        /// null strings and keys, false flags and FactorEscala 0m until a setter or the serializer
        /// fills them.
        /// </summary>
        private int _IdUnidad;
        private string _NomUnidad;
        private string _Abreviatura;
        private bool _EsEspecial;
        private decimal _FactorEscala;
        /// <summary>
        /// _IdTipoUnidad holds the foreign key that _Inventarios_Unidades_Tipos represents as an
        /// object. Outside deserialization, the IdTipoUnidad setter and
        /// Fixup_Inventarios_Unidades_Tipos stop the two from disagreeing. Either can still be set
        /// without the other, for example a key with no parent object loaded.
        /// </summary>
        private Nullable<int> _IdTipoUnidad;
        private bool _EsDinamica;
        /// <summary>
        /// _IdUnidadDIAN plays the same role for _Inventarios_Unidades_DIAN and is kept in step by
        /// the IdUnidadDIAN setter and Fixup_Inventarios_Unidades_DIAN.
        /// </summary>
        private Nullable<int> _IdUnidadDIAN;
        /// <summary>
        /// In this class the two reference fields are written only through their property setters.
        /// That is what lets those setters hand the previous value to the Fixup methods.
        /// </summary>
        private Inventarios_Unidades_Tipos _Inventarios_Unidades_Tipos;
        private Inventarios_Unidades_DIAN _Inventarios_Unidades_DIAN;
        /// <summary>
        /// Every collection field stays null until its getter is first read, and its setter also
        /// accepts null. Code in this class that touches a field directly must allow for null,
        /// while the public getters never return it.
        /// </summary>
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica;
        /// <summary>
        /// These numbered fields hold the same element type but are separate lists, each wired to
        /// its own Fixup handler. Being in one list says nothing about an item's membership in the
        /// others.
        /// </summary>
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica1;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica2;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica3;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica4;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica5;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica6;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica7;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica8;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica9;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica10;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica11;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica12;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica13;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica14;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica15;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica16;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica17;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica18;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica19;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica20;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica21;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica22;
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica23;
        private TrackableCollection<Clientes_Inventarios_Cupos> _Clientes_Inventarios_Cupos;
        /// <summary>
        /// Encabezados_Mov and Encabezados_Mov1 hold the same element type. The list an item is
        /// added to decides which of the item's reference properties is pointed at this object.
        /// </summary>
        private TrackableCollection<Encabezados_Mov> _Encabezados_Mov;
        private TrackableCollection<Encabezados_Mov> _Encabezados_Mov1;
        private TrackableCollection<Encabezados_Mov_RutasProduccion> _Encabezados_Mov_RutasProduccion;
        /// <summary>
        /// The three Inventarios lists work like the two Encabezados_Mov lists: each one drives a
        /// different reference property on the item it receives.
        /// </summary>
        private TrackableCollection<Inventarios> _Inventarios;
        private TrackableCollection<Inventarios> _Inventarios1;
        private TrackableCollection<Inventarios> _Inventarios2;
        /// <summary>
        /// The two Inventarios_Formulas lists also differ only in the reference property their
        /// handlers write on each formula.
        /// </summary>
        private TrackableCollection<Inventarios_Formulas> _Inventarios_Formulas;
        private TrackableCollection<Inventarios_Formulas> _Inventarios_Formulas1;
        private TrackableCollection<Reparacion_Automotores> _Reparacion_Automotores;
        private TrackableCollection<Reparacion_Automotores_Mantenimientos_Registros> _Reparacion_Automotores_Mantenimientos_Registros;
        /// <summary>
        /// _changeTracker is created on the first read of ChangeTracker. Every setter reaches it
        /// through OnPropertyChanged, so it exists once any property has actually changed.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The constructor does nothing. Collections and the change tracker are created lazily by
        /// their getters.
        /// </summary>
        public Inventarios_Unidades()
        {
        }
    
        /// <summary>
        /// IdUnidad has no relationship logic here. Changing it only records the change and
        /// notifies, and nothing in this class copies the new number into any child item or
        /// collection.
        /// </summary>
        [DataMember]
        public int IdUnidad
        {
          get { return _IdUnidad; }
          set
          {
            // The int comparison ignores a repeat assignment, such as 12 when the field already
            // holds 12. The setter then returns without touching the tracker or raising
            // PropertyChanged.
            if (_IdUnidad != value)
            {
                _IdUnidad = value;
                OnPropertyChanged("IdUnidad");
            }
          }
        }

        /// <summary>
        /// For strings, != compares contents ordinally, so a different instance holding the same
        /// characters is ignored. kg to KG, or null to an empty string, each count as a change and
        /// mark an Unchanged entity Modified.
        /// </summary>
        [DataMember]
        public string NomUnidad
        {
          get { return _NomUnidad; }
          set
          {
            if (_NomUnidad != value)
            {
                _NomUnidad = value;
                OnPropertyChanged("NomUnidad");
            }
          }
        }

        /// <summary>
        /// Abreviatura follows the same string rule as NomUnidad. Only a change of contents,
        /// including to or from null, reaches OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string Abreviatura
        {
          get { return _Abreviatura; }
          set
          {
            if (_Abreviatura != value)
            {
                _Abreviatura = value;
                OnPropertyChanged("Abreviatura");
            }
          }
        }

        /// <summary>
        /// Only an actual flip of the flag, false to true or back, is recorded. Writing the current
        /// value leaves an Unchanged entity Unchanged.
        /// </summary>
        [DataMember]
        public bool EsEspecial
        {
          get { return _EsEspecial; }
          set
          {
            if (_EsEspecial != value)
            {
                _EsEspecial = value;
                OnPropertyChanged("EsEspecial");
            }
          }
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros. With 1.0m stored, assigning 1.00m counts as no
        /// change and the stored value keeps its old scale, while 1.01m is stored and notified.
        /// There is no range check, so zero or a negative factor is accepted as given.
        /// </summary>
        [DataMember]
        public decimal FactorEscala
        {
          get { return _FactorEscala; }
          set
          {
            if (_FactorEscala != value)
            {
                _FactorEscala = value;
                OnPropertyChanged("FactorEscala");
            }
          }
        }

        /// <summary>
        /// The lifted comparison on Nullable&lt;int&gt; decides what counts as a change. null to
        /// null and 4 to 4 are ignored, while null to 4, 4 to null and 4 to 5 go through the
        /// reference check and the store.
        /// </summary>
        [DataMember]
        public Nullable<int> IdTipoUnidad
        {
          get { return _IdTipoUnidad; }
          set
          {
            if (_IdTipoUnidad != value)
            {
                // While deserializing, the navigation property may not be assigned yet, or may be
                // arriving in either order. The key is stored as received, and the loaded
                // reference is not compared against it.
                if (!IsDeserializing)
                {
    			    // Setting a key that disagrees with the currently loaded type entity drops
    			    // that reference, so key and navigation never point at different rows. For
    			    // example, with Inventarios_Unidades_Tipos.IdUnidadTipo = 3, setting
    			    // IdTipoUnidad = 5 clears the reference. Setting it to 3 keeps it. Setting
    			    // null also clears it, because 3 != null.
    			    if (this.Inventarios_Unidades_Tipos != null)
			        {
                        int id1 = this.Inventarios_Unidades_Tipos.IdTipoUnidad;
                        Nullable<int> id2 = value;
                        // This compares an int with a Nullable<int>, so a null value counts as
                        // different from any loaded id.
                        if (id1 != id2)
                        {
                            // Clearing the reference runs Fixup_Inventarios_Unidades_Tipos, which
                            // removes this unit from the old type's collection. That Fixup then
                            // sets IdTipoUnidad to null, nested inside this setter. The assignment
                            // on the next line then overwrites it with the new value.
                            this.Inventarios_Unidades_Tipos = null;
                        }
                    }
			    }
                // The key is stored after the reference has been dropped. The null written by the
                // nested fixup must not survive, so this order matters.
                _IdTipoUnidad = value;
                // Traced with a loaded type whose key is 3 and a new value of 5: the nested clear
                // raises IdTipoUnidad as null, then Inventarios_Unidades_Tipos. Only this line
                // raises IdTipoUnidad again with 5, so a listener sees the key pass through null
                // before it settles.
                OnPropertyChanged("IdTipoUnidad");
            }
          }
        }

        /// <summary>
        /// EsDinamica is a plain flag. Like EsEspecial, it has no effect on relationships in this
        /// class and is recorded and notified only when it flips.
        /// </summary>
        [DataMember]
        public bool EsDinamica
        {
          get { return _EsDinamica; }
          set
          {
            if (_EsDinamica != value)
            {
                _EsDinamica = value;
                OnPropertyChanged("EsDinamica");
            }
          }
        }

        /// <summary>
        /// The same lifted comparison applies. With 7 stored, assigning 7 does nothing, while 8 or
        /// null go on to the reference check.
        /// </summary>
        [DataMember]
        public Nullable<int> IdUnidadDIAN
        {
          get { return _IdUnidadDIAN; }
          set
          {
            if (_IdUnidadDIAN != value)
            {
                // The rule is the same as for IdTipoUnidad. Outside deserialization, a key that no
                // longer matches the loaded DIAN entity drops that reference.
                if (!IsDeserializing)
                {
    			    // For example, with Inventarios_Unidades_DIAN.IdUnidadDIAN = 7, setting
    			    // IdUnidadDIAN = 8 or null clears the reference. Setting it to 7 keeps it.
    			    if (this.Inventarios_Unidades_DIAN != null)
			        {
                        int id1 = this.Inventarios_Unidades_DIAN.IdUnidadDIAN;
                        Nullable<int> id2 = value;
                        if (id1 != id2)
                        {
                            // This nested assignment runs Fixup_Inventarios_Unidades_DIAN, which
                            // writes IdUnidadDIAN = null. The assignment below then replaces that
                            // null with the requested value.
                            this.Inventarios_Unidades_DIAN = null;
                        }
                    }
			    }
                // The store comes after the reference is cleared, so the requested key is the
                // final value.
                _IdUnidadDIAN = value;
                // Setting null while a DIAN entity with key 7 is loaded raises IdUnidadDIAN twice,
                // both times as null. The nested fixup writes null first, and this store still
                // runs afterwards.
                OnPropertyChanged("IdUnidadDIAN");
            }
          }
        }

        /// <summary>
        /// Assigning a type object runs three steps in order: the field store, the Fixup, then this
        /// property's own notification. The Fixup leaves the old parent's collection, joins the new
        /// parent's collection and copies its key into IdTipoUnidad.
        /// </summary>
        [DataMember]
        public Inventarios_Unidades_Tipos Inventarios_Unidades_Tipos
        {
          get { return _Inventarios_Unidades_Tipos; }
          set
          {
            // ReferenceEquals is used rather than Equals. Assigning another instance that
            // represents the same row still counts as a change and runs the fixup.
            if (!ReferenceEquals(_Inventarios_Unidades_Tipos, value))
            {
                // The old value is kept so the fixup can take this unit out of the previous type's
                // collection.
                var previousValue = _Inventarios_Unidades_Tipos;
                _Inventarios_Unidades_Tipos = value;
                // The field is set before the fixup runs, because the fixup reads the property to
                // add this unit to the new side and copy its key. If the field were set after, the
                // old parent would be re-added.
                Fixup_Inventarios_Unidades_Tipos(previousValue, false);
                // The Fixup runs first, so any key change it makes raises IdTipoUnidad before this
                // line raises the reference name. A listener reacting to the reference therefore
                // already sees the matching key.
                OnPropertyChanged("Inventarios_Unidades_Tipos");
            }
          }
        }

        /// <summary>
        /// Assigning null detaches this object from the previous DIAN entity's collection and,
        /// through the Fixup, sets IdUnidadDIAN to null. Assigning an object does the reverse: it
        /// joins that object's collection and copies its key.
        /// </summary>
        [DataMember]
        public Inventarios_Unidades_DIAN Inventarios_Unidades_DIAN
        {
          get { return _Inventarios_Unidades_DIAN; }
          set
          {
            // Only a change of instance triggers the fixup. Setting the same object again does
            // nothing and does not mark the entity Modified.
            if (!ReferenceEquals(_Inventarios_Unidades_DIAN, value))
            {
                // previousValue is the only handle the Fixup gets on the old parent, because the
                // field is overwritten on the next line.
                var previousValue = _Inventarios_Unidades_DIAN;
                _Inventarios_Unidades_DIAN = value;
                // The fixup runs after the field holds the new value, because it reads
                // Inventarios_Unidades_DIAN to update the new parent and the IdUnidadDIAN key.
                Fixup_Inventarios_Unidades_DIAN(previousValue, false);
                // As with the type reference, any key change made by the Fixup has already been
                // notified when this line raises Inventarios_Unidades_DIAN.
                OnPropertyChanged("Inventarios_Unidades_DIAN");
            }
          }
        }

        /// <summary>
        /// The first read allocates the list, so even a read-only check such as Count creates an
        /// empty collection. Serializing reads this getter too, so a collection never touched is
        /// written as an empty list rather than left out.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica
        {
            get
            {
                // Collections are created on first read, so this getter never returns null. The
                // fixup handler is attached at the moment of creation, so an add through the
                // getter is never missed.
                if (_Clientes_Historia_Clinica == null)
                {
                    _Clientes_Historia_Clinica = new TrackableCollection<Clientes_Historia_Clinica>();
                    // The handler is attached only here and in the setter, each time to a list
                    // that does not yet carry it from this object. There is one subscription per
                    // owned list, so each add runs the Fixup once.
                    _Clientes_Historia_Clinica.CollectionChanged += Fixup_Clientes_Historia_Clinica;
                }
                return _Clientes_Historia_Clinica;
            }
            set
            {
                // Replacing the whole collection raises no CollectionChanged. Items already in the
                // new list do not get their reference set to this object, and items in the old
                // list keep pointing here. Only adds and removes made afterwards are fixed up.
                if (!ReferenceEquals(_Clientes_Historia_Clinica, value))
                {
                    // Before a collection is replaced, the handler is detached from the old one.
                    // Otherwise changes to a collection this unit no longer owns would still
                    // rewrite its items' references.
                    if (_Clientes_Historia_Clinica != null)
                    {
                        // Removing the handler also drops the old list's delegate reference to
                        // this object, so that list no longer keeps this object reachable through
                        // it.
                        _Clientes_Historia_Clinica.CollectionChanged -= Fixup_Clientes_Historia_Clinica;
                    }
                    _Clientes_Historia_Clinica = value;
                    // A null assignment is stored as given. The next read of the getter replaces
                    // it with a new empty collection, which has the handler attached.
                    if (_Clientes_Historia_Clinica != null)
                    {
                        // The new list may already contain items, and they are not relinked here.
                        // Attaching a handler does not replay earlier additions.
                        _Clientes_Historia_Clinica.CollectionChanged += Fixup_Clientes_Historia_Clinica;
                    }
                    // Swapping the collection marks an Unchanged entity Modified through
                    // OnPropertyChanged, even though no scalar column changed. Adding or removing
                    // items does not call OnPropertyChanged anywhere in this class.
                    OnPropertyChanged("Clientes_Historia_Clinica");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica1 uses the same lazy pattern. Its handler sets each added
        /// item's Inventarios_Unidades1, so adding an item here leaves the item's
        /// Inventarios_Unidades untouched.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica1
        {
            get
            {
                // Repeated reads return the same instance once it exists, so a caller may keep the
                // list it got and later adds are still fixed up.
                if (_Clientes_Historia_Clinica1 == null)
                {
                    _Clientes_Historia_Clinica1 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica1.CollectionChanged += Fixup_Clientes_Historia_Clinica1;
                }
                return _Clientes_Historia_Clinica1;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica1, value))
                {
                    if (_Clientes_Historia_Clinica1 != null)
                    {
                        _Clientes_Historia_Clinica1.CollectionChanged -= Fixup_Clientes_Historia_Clinica1;
                    }
                    _Clientes_Historia_Clinica1 = value;
                    if (_Clientes_Historia_Clinica1 != null)
                    {
                        _Clientes_Historia_Clinica1.CollectionChanged += Fixup_Clientes_Historia_Clinica1;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica1");
                }
            }
        }
        
        /// <summary>
        /// Adds and removes on Clientes_Historia_Clinica2 are fixed up by
        /// Fixup_Clientes_Historia_Clinica2 against the item's Inventarios_Unidades2.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica2
        {
            get
            {
                if (_Clientes_Historia_Clinica2 == null)
                {
                    _Clientes_Historia_Clinica2 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica2.CollectionChanged += Fixup_Clientes_Historia_Clinica2;
                }
                return _Clientes_Historia_Clinica2;
            }
            set
            {
                // Assigning the list this object already holds is ignored, which avoids a second
                // subscription that would run the Fixup twice for every add.
                if (!ReferenceEquals(_Clientes_Historia_Clinica2, value))
                {
                    if (_Clientes_Historia_Clinica2 != null)
                    {
                        _Clientes_Historia_Clinica2.CollectionChanged -= Fixup_Clientes_Historia_Clinica2;
                    }
                    _Clientes_Historia_Clinica2 = value;
                    if (_Clientes_Historia_Clinica2 != null)
                    {
                        _Clientes_Historia_Clinica2.CollectionChanged += Fixup_Clientes_Historia_Clinica2;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica2");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica3 pairs through its handler with the item's
        /// Inventarios_Unidades3. Assigning null here detaches the handler, and the next read
        /// starts a fresh empty list.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica3
        {
            get
            {
                if (_Clientes_Historia_Clinica3 == null)
                {
                    _Clientes_Historia_Clinica3 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica3.CollectionChanged += Fixup_Clientes_Historia_Clinica3;
                }
                return _Clientes_Historia_Clinica3;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica3, value))
                {
                    if (_Clientes_Historia_Clinica3 != null)
                    {
                        _Clientes_Historia_Clinica3.CollectionChanged -= Fixup_Clientes_Historia_Clinica3;
                    }
                    _Clientes_Historia_Clinica3 = value;
                    if (_Clientes_Historia_Clinica3 != null)
                    {
                        _Clientes_Historia_Clinica3.CollectionChanged += Fixup_Clientes_Historia_Clinica3;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica3");
                }
            }
        }
        
        /// <summary>
        /// Fixup_Clientes_Historia_Clinica4 writes the item's Inventarios_Unidades5. From this
        /// collection through Clientes_Historia_Clinica22, each handler writes the item property
        /// numbered one higher than its collection.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica4
        {
            get
            {
                if (_Clientes_Historia_Clinica4 == null)
                {
                    _Clientes_Historia_Clinica4 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica4.CollectionChanged += Fixup_Clientes_Historia_Clinica4;
                }
                return _Clientes_Historia_Clinica4;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica4, value))
                {
                    if (_Clientes_Historia_Clinica4 != null)
                    {
                        _Clientes_Historia_Clinica4.CollectionChanged -= Fixup_Clientes_Historia_Clinica4;
                    }
                    _Clientes_Historia_Clinica4 = value;
                    if (_Clientes_Historia_Clinica4 != null)
                    {
                        _Clientes_Historia_Clinica4.CollectionChanged += Fixup_Clientes_Historia_Clinica4;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica4");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica5 drives Inventarios_Unidades6 on its items. The list is
        /// created on demand, like the others, and never handed out as null.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica5
        {
            get
            {
                if (_Clientes_Historia_Clinica5 == null)
                {
                    _Clientes_Historia_Clinica5 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica5.CollectionChanged += Fixup_Clientes_Historia_Clinica5;
                }
                return _Clientes_Historia_Clinica5;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica5, value))
                {
                    // Detaching before the store matters when value is null: afterwards there is
                    // no list left to detach from, and the old list would keep calling this
                    // object's Fixup.
                    if (_Clientes_Historia_Clinica5 != null)
                    {
                        _Clientes_Historia_Clinica5.CollectionChanged -= Fixup_Clientes_Historia_Clinica5;
                    }
                    _Clientes_Historia_Clinica5 = value;
                    if (_Clientes_Historia_Clinica5 != null)
                    {
                        _Clientes_Historia_Clinica5.CollectionChanged += Fixup_Clientes_Historia_Clinica5;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica5");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica6 is linked through Fixup_Clientes_Historia_Clinica6 to the
        /// item's Inventarios_Unidades7.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica6
        {
            get
            {
                if (_Clientes_Historia_Clinica6 == null)
                {
                    _Clientes_Historia_Clinica6 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica6.CollectionChanged += Fixup_Clientes_Historia_Clinica6;
                }
                return _Clientes_Historia_Clinica6;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica6, value))
                {
                    if (_Clientes_Historia_Clinica6 != null)
                    {
                        _Clientes_Historia_Clinica6.CollectionChanged -= Fixup_Clientes_Historia_Clinica6;
                    }
                    _Clientes_Historia_Clinica6 = value;
                    if (_Clientes_Historia_Clinica6 != null)
                    {
                        _Clientes_Historia_Clinica6.CollectionChanged += Fixup_Clientes_Historia_Clinica6;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica6");
                }
            }
        }
        
        /// <summary>
        /// Items added to Clientes_Historia_Clinica7 get this object as their
        /// Inventarios_Unidades8. Removing them clears that property only while it still points
        /// here.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica7
        {
            get
            {
                if (_Clientes_Historia_Clinica7 == null)
                {
                    _Clientes_Historia_Clinica7 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica7.CollectionChanged += Fixup_Clientes_Historia_Clinica7;
                }
                return _Clientes_Historia_Clinica7;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica7, value))
                {
                    if (_Clientes_Historia_Clinica7 != null)
                    {
                        _Clientes_Historia_Clinica7.CollectionChanged -= Fixup_Clientes_Historia_Clinica7;
                    }
                    _Clientes_Historia_Clinica7 = value;
                    if (_Clientes_Historia_Clinica7 != null)
                    {
                        _Clientes_Historia_Clinica7.CollectionChanged += Fixup_Clientes_Historia_Clinica7;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica7");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica8 pairs with Inventarios_Unidades9. When one list is assigned
        /// to two owners, both owners' handlers fire on each add, and the owner whose handler runs
        /// last ends up in the item's reference.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica8
        {
            get
            {
                if (_Clientes_Historia_Clinica8 == null)
                {
                    _Clientes_Historia_Clinica8 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica8.CollectionChanged += Fixup_Clientes_Historia_Clinica8;
                }
                return _Clientes_Historia_Clinica8;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica8, value))
                {
                    if (_Clientes_Historia_Clinica8 != null)
                    {
                        _Clientes_Historia_Clinica8.CollectionChanged -= Fixup_Clientes_Historia_Clinica8;
                    }
                    _Clientes_Historia_Clinica8 = value;
                    if (_Clientes_Historia_Clinica8 != null)
                    {
                        _Clientes_Historia_Clinica8.CollectionChanged += Fixup_Clientes_Historia_Clinica8;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica8");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica9 maintains Inventarios_Unidades10 on its items through
        /// Fixup_Clientes_Historia_Clinica9.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica9
        {
            get
            {
                if (_Clientes_Historia_Clinica9 == null)
                {
                    _Clientes_Historia_Clinica9 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica9.CollectionChanged += Fixup_Clientes_Historia_Clinica9;
                }
                return _Clientes_Historia_Clinica9;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica9, value))
                {
                    if (_Clientes_Historia_Clinica9 != null)
                    {
                        _Clientes_Historia_Clinica9.CollectionChanged -= Fixup_Clientes_Historia_Clinica9;
                    }
                    _Clientes_Historia_Clinica9 = value;
                    if (_Clientes_Historia_Clinica9 != null)
                    {
                        _Clientes_Historia_Clinica9.CollectionChanged += Fixup_Clientes_Historia_Clinica9;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica9");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica10 pairs with Inventarios_Unidades11. The serializer fills it
        /// while IsDeserializing is set, when the handler returns without linking anything.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica10
        {
            get
            {
                if (_Clientes_Historia_Clinica10 == null)
                {
                    _Clientes_Historia_Clinica10 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica10.CollectionChanged += Fixup_Clientes_Historia_Clinica10;
                }
                return _Clientes_Historia_Clinica10;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica10, value))
                {
                    if (_Clientes_Historia_Clinica10 != null)
                    {
                        _Clientes_Historia_Clinica10.CollectionChanged -= Fixup_Clientes_Historia_Clinica10;
                    }
                    _Clientes_Historia_Clinica10 = value;
                    if (_Clientes_Historia_Clinica10 != null)
                    {
                        _Clientes_Historia_Clinica10.CollectionChanged += Fixup_Clientes_Historia_Clinica10;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica10");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica11 is tied to the item's Inventarios_Unidades12. Replacing this
        /// list does not relink existing items, just as for the other collections.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica11
        {
            get
            {
                if (_Clientes_Historia_Clinica11 == null)
                {
                    _Clientes_Historia_Clinica11 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica11.CollectionChanged += Fixup_Clientes_Historia_Clinica11;
                }
                return _Clientes_Historia_Clinica11;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica11, value))
                {
                    if (_Clientes_Historia_Clinica11 != null)
                    {
                        _Clientes_Historia_Clinica11.CollectionChanged -= Fixup_Clientes_Historia_Clinica11;
                    }
                    _Clientes_Historia_Clinica11 = value;
                    if (_Clientes_Historia_Clinica11 != null)
                    {
                        _Clientes_Historia_Clinica11.CollectionChanged += Fixup_Clientes_Historia_Clinica11;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica11");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica12 drives Inventarios_Unidades13 on each item added to it.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica12
        {
            get
            {
                if (_Clientes_Historia_Clinica12 == null)
                {
                    _Clientes_Historia_Clinica12 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica12.CollectionChanged += Fixup_Clientes_Historia_Clinica12;
                }
                return _Clientes_Historia_Clinica12;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica12, value))
                {
                    if (_Clientes_Historia_Clinica12 != null)
                    {
                        _Clientes_Historia_Clinica12.CollectionChanged -= Fixup_Clientes_Historia_Clinica12;
                    }
                    _Clientes_Historia_Clinica12 = value;
                    if (_Clientes_Historia_Clinica12 != null)
                    {
                        _Clientes_Historia_Clinica12.CollectionChanged += Fixup_Clientes_Historia_Clinica12;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica12");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica13 pairs with Inventarios_Unidades14. The lazily created list
        /// carries its handler from the moment it exists.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica13
        {
            get
            {
                if (_Clientes_Historia_Clinica13 == null)
                {
                    _Clientes_Historia_Clinica13 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica13.CollectionChanged += Fixup_Clientes_Historia_Clinica13;
                }
                return _Clientes_Historia_Clinica13;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica13, value))
                {
                    if (_Clientes_Historia_Clinica13 != null)
                    {
                        _Clientes_Historia_Clinica13.CollectionChanged -= Fixup_Clientes_Historia_Clinica13;
                    }
                    _Clientes_Historia_Clinica13 = value;
                    if (_Clientes_Historia_Clinica13 != null)
                    {
                        _Clientes_Historia_Clinica13.CollectionChanged += Fixup_Clientes_Historia_Clinica13;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica13");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica14 keeps Inventarios_Unidades15 in step on its items. Removing
        /// an item that has since moved to another owner leaves the new link alone.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica14
        {
            get
            {
                if (_Clientes_Historia_Clinica14 == null)
                {
                    _Clientes_Historia_Clinica14 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica14.CollectionChanged += Fixup_Clientes_Historia_Clinica14;
                }
                return _Clientes_Historia_Clinica14;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica14, value))
                {
                    if (_Clientes_Historia_Clinica14 != null)
                    {
                        _Clientes_Historia_Clinica14.CollectionChanged -= Fixup_Clientes_Historia_Clinica14;
                    }
                    _Clientes_Historia_Clinica14 = value;
                    if (_Clientes_Historia_Clinica14 != null)
                    {
                        _Clientes_Historia_Clinica14.CollectionChanged += Fixup_Clientes_Historia_Clinica14;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica14");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica15 maps to the item's Inventarios_Unidades16 through
        /// Fixup_Clientes_Historia_Clinica15.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica15
        {
            get
            {
                if (_Clientes_Historia_Clinica15 == null)
                {
                    _Clientes_Historia_Clinica15 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica15.CollectionChanged += Fixup_Clientes_Historia_Clinica15;
                }
                return _Clientes_Historia_Clinica15;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica15, value))
                {
                    if (_Clientes_Historia_Clinica15 != null)
                    {
                        _Clientes_Historia_Clinica15.CollectionChanged -= Fixup_Clientes_Historia_Clinica15;
                    }
                    _Clientes_Historia_Clinica15 = value;
                    if (_Clientes_Historia_Clinica15 != null)
                    {
                        _Clientes_Historia_Clinica15.CollectionChanged += Fixup_Clientes_Historia_Clinica15;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica15");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica16 pairs with Inventarios_Unidades17. Assigning a collection
        /// here marks this entity Modified but changes nothing on the items.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica16
        {
            get
            {
                if (_Clientes_Historia_Clinica16 == null)
                {
                    _Clientes_Historia_Clinica16 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica16.CollectionChanged += Fixup_Clientes_Historia_Clinica16;
                }
                return _Clientes_Historia_Clinica16;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica16, value))
                {
                    if (_Clientes_Historia_Clinica16 != null)
                    {
                        _Clientes_Historia_Clinica16.CollectionChanged -= Fixup_Clientes_Historia_Clinica16;
                    }
                    _Clientes_Historia_Clinica16 = value;
                    if (_Clientes_Historia_Clinica16 != null)
                    {
                        _Clientes_Historia_Clinica16.CollectionChanged += Fixup_Clientes_Historia_Clinica16;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica16");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica17 drives Inventarios_Unidades18 on added items and clears it
        /// on removed ones that still point here.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica17
        {
            get
            {
                if (_Clientes_Historia_Clinica17 == null)
                {
                    _Clientes_Historia_Clinica17 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica17.CollectionChanged += Fixup_Clientes_Historia_Clinica17;
                }
                return _Clientes_Historia_Clinica17;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica17, value))
                {
                    if (_Clientes_Historia_Clinica17 != null)
                    {
                        _Clientes_Historia_Clinica17.CollectionChanged -= Fixup_Clientes_Historia_Clinica17;
                    }
                    _Clientes_Historia_Clinica17 = value;
                    if (_Clientes_Historia_Clinica17 != null)
                    {
                        _Clientes_Historia_Clinica17.CollectionChanged += Fixup_Clientes_Historia_Clinica17;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica17");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica18 maps to the item's Inventarios_Unidades19.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica18
        {
            get
            {
                if (_Clientes_Historia_Clinica18 == null)
                {
                    _Clientes_Historia_Clinica18 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica18.CollectionChanged += Fixup_Clientes_Historia_Clinica18;
                }
                return _Clientes_Historia_Clinica18;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica18, value))
                {
                    if (_Clientes_Historia_Clinica18 != null)
                    {
                        _Clientes_Historia_Clinica18.CollectionChanged -= Fixup_Clientes_Historia_Clinica18;
                    }
                    _Clientes_Historia_Clinica18 = value;
                    if (_Clientes_Historia_Clinica18 != null)
                    {
                        _Clientes_Historia_Clinica18.CollectionChanged += Fixup_Clientes_Historia_Clinica18;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica18");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica19 pairs with Inventarios_Unidades20 through its handler. The
        /// subscription is swapped whenever the list instance changes.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica19
        {
            get
            {
                if (_Clientes_Historia_Clinica19 == null)
                {
                    _Clientes_Historia_Clinica19 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica19.CollectionChanged += Fixup_Clientes_Historia_Clinica19;
                }
                return _Clientes_Historia_Clinica19;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica19, value))
                {
                    if (_Clientes_Historia_Clinica19 != null)
                    {
                        _Clientes_Historia_Clinica19.CollectionChanged -= Fixup_Clientes_Historia_Clinica19;
                    }
                    _Clientes_Historia_Clinica19 = value;
                    if (_Clientes_Historia_Clinica19 != null)
                    {
                        _Clientes_Historia_Clinica19.CollectionChanged += Fixup_Clientes_Historia_Clinica19;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica19");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica20 keeps the item's Inventarios_Unidades21 pointing at this
        /// object for every item added.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica20
        {
            get
            {
                if (_Clientes_Historia_Clinica20 == null)
                {
                    _Clientes_Historia_Clinica20 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica20.CollectionChanged += Fixup_Clientes_Historia_Clinica20;
                }
                return _Clientes_Historia_Clinica20;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica20, value))
                {
                    if (_Clientes_Historia_Clinica20 != null)
                    {
                        _Clientes_Historia_Clinica20.CollectionChanged -= Fixup_Clientes_Historia_Clinica20;
                    }
                    _Clientes_Historia_Clinica20 = value;
                    if (_Clientes_Historia_Clinica20 != null)
                    {
                        _Clientes_Historia_Clinica20.CollectionChanged += Fixup_Clientes_Historia_Clinica20;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica20");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica21 pairs with Inventarios_Unidades22 on its items.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica21
        {
            get
            {
                if (_Clientes_Historia_Clinica21 == null)
                {
                    _Clientes_Historia_Clinica21 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica21.CollectionChanged += Fixup_Clientes_Historia_Clinica21;
                }
                return _Clientes_Historia_Clinica21;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica21, value))
                {
                    if (_Clientes_Historia_Clinica21 != null)
                    {
                        _Clientes_Historia_Clinica21.CollectionChanged -= Fixup_Clientes_Historia_Clinica21;
                    }
                    _Clientes_Historia_Clinica21 = value;
                    if (_Clientes_Historia_Clinica21 != null)
                    {
                        _Clientes_Historia_Clinica21.CollectionChanged += Fixup_Clientes_Historia_Clinica21;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica21");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica22 is handled by Fixup_Clientes_Historia_Clinica22, which
        /// writes the item's Inventarios_Unidades23.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica22
        {
            get
            {
                if (_Clientes_Historia_Clinica22 == null)
                {
                    _Clientes_Historia_Clinica22 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica22.CollectionChanged += Fixup_Clientes_Historia_Clinica22;
                }
                return _Clientes_Historia_Clinica22;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica22, value))
                {
                    if (_Clientes_Historia_Clinica22 != null)
                    {
                        _Clientes_Historia_Clinica22.CollectionChanged -= Fixup_Clientes_Historia_Clinica22;
                    }
                    _Clientes_Historia_Clinica22 = value;
                    if (_Clientes_Historia_Clinica22 != null)
                    {
                        _Clientes_Historia_Clinica22.CollectionChanged += Fixup_Clientes_Historia_Clinica22;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica22");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica23 follows the same lazy creation and handler swap as the other
        /// history collections, with Fixup_Clientes_Historia_Clinica23 as its handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica23
        {
            get
            {
                if (_Clientes_Historia_Clinica23 == null)
                {
                    _Clientes_Historia_Clinica23 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica23.CollectionChanged += Fixup_Clientes_Historia_Clinica23;
                }
                return _Clientes_Historia_Clinica23;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica23, value))
                {
                    if (_Clientes_Historia_Clinica23 != null)
                    {
                        _Clientes_Historia_Clinica23.CollectionChanged -= Fixup_Clientes_Historia_Clinica23;
                    }
                    _Clientes_Historia_Clinica23 = value;
                    if (_Clientes_Historia_Clinica23 != null)
                    {
                        _Clientes_Historia_Clinica23.CollectionChanged += Fixup_Clientes_Historia_Clinica23;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica23");
                }
            }
        }
        
        /// <summary>
        /// Clientes_Inventarios_Cupos uses the same lazy list and handler swap. Its handler links
        /// each added record through the record's Inventarios_Unidades property.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Inventarios_Cupos> Clientes_Inventarios_Cupos
        {
            get
            {
                if (_Clientes_Inventarios_Cupos == null)
                {
                    _Clientes_Inventarios_Cupos = new TrackableCollection<Clientes_Inventarios_Cupos>();
                    _Clientes_Inventarios_Cupos.CollectionChanged += Fixup_Clientes_Inventarios_Cupos;
                }
                return _Clientes_Inventarios_Cupos;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Inventarios_Cupos, value))
                {
                    if (_Clientes_Inventarios_Cupos != null)
                    {
                        _Clientes_Inventarios_Cupos.CollectionChanged -= Fixup_Clientes_Inventarios_Cupos;
                    }
                    _Clientes_Inventarios_Cupos = value;
                    if (_Clientes_Inventarios_Cupos != null)
                    {
                        _Clientes_Inventarios_Cupos.CollectionChanged += Fixup_Clientes_Inventarios_Cupos;
                    }
                    OnPropertyChanged("Clientes_Inventarios_Cupos");
                }
            }
        }
        
        /// <summary>
        /// Encabezados_Mov links headers through their Inventarios_Unidades. Encabezados_Mov1 below
        /// uses their Inventarios_Unidades1, so each list is maintained independently.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados_Mov> Encabezados_Mov
        {
            get
            {
                if (_Encabezados_Mov == null)
                {
                    _Encabezados_Mov = new TrackableCollection<Encabezados_Mov>();
                    _Encabezados_Mov.CollectionChanged += Fixup_Encabezados_Mov;
                }
                return _Encabezados_Mov;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Mov, value))
                {
                    if (_Encabezados_Mov != null)
                    {
                        _Encabezados_Mov.CollectionChanged -= Fixup_Encabezados_Mov;
                    }
                    _Encabezados_Mov = value;
                    if (_Encabezados_Mov != null)
                    {
                        _Encabezados_Mov.CollectionChanged += Fixup_Encabezados_Mov;
                    }
                    OnPropertyChanged("Encabezados_Mov");
                }
            }
        }
        
        /// <summary>
        /// Encabezados_Mov1 drives the header's Inventarios_Unidades1. Adding a header here does
        /// not remove it from Encabezados_Mov of any owner.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados_Mov> Encabezados_Mov1
        {
            get
            {
                if (_Encabezados_Mov1 == null)
                {
                    _Encabezados_Mov1 = new TrackableCollection<Encabezados_Mov>();
                    _Encabezados_Mov1.CollectionChanged += Fixup_Encabezados_Mov1;
                }
                return _Encabezados_Mov1;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Mov1, value))
                {
                    if (_Encabezados_Mov1 != null)
                    {
                        _Encabezados_Mov1.CollectionChanged -= Fixup_Encabezados_Mov1;
                    }
                    _Encabezados_Mov1 = value;
                    if (_Encabezados_Mov1 != null)
                    {
                        _Encabezados_Mov1.CollectionChanged += Fixup_Encabezados_Mov1;
                    }
                    OnPropertyChanged("Encabezados_Mov1");
                }
            }
        }
        
        /// <summary>
        /// Encabezados_Mov_RutasProduccion links each added route record through its
        /// Inventarios_Unidades property.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados_Mov_RutasProduccion> Encabezados_Mov_RutasProduccion
        {
            get
            {
                if (_Encabezados_Mov_RutasProduccion == null)
                {
                    _Encabezados_Mov_RutasProduccion = new TrackableCollection<Encabezados_Mov_RutasProduccion>();
                    _Encabezados_Mov_RutasProduccion.CollectionChanged += Fixup_Encabezados_Mov_RutasProduccion;
                }
                return _Encabezados_Mov_RutasProduccion;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Mov_RutasProduccion, value))
                {
                    if (_Encabezados_Mov_RutasProduccion != null)
                    {
                        _Encabezados_Mov_RutasProduccion.CollectionChanged -= Fixup_Encabezados_Mov_RutasProduccion;
                    }
                    _Encabezados_Mov_RutasProduccion = value;
                    if (_Encabezados_Mov_RutasProduccion != null)
                    {
                        _Encabezados_Mov_RutasProduccion.CollectionChanged += Fixup_Encabezados_Mov_RutasProduccion;
                    }
                    OnPropertyChanged("Encabezados_Mov_RutasProduccion");
                }
            }
        }
        
        /// <summary>
        /// Inventarios is the first of three lists of the same element type. Its handler writes the
        /// item's Inventarios_Unidades.
        /// </summary>
        [DataMember]
        public TrackableCollection<Inventarios> Inventarios
        {
            get
            {
                if (_Inventarios == null)
                {
                    _Inventarios = new TrackableCollection<Inventarios>();
                    _Inventarios.CollectionChanged += Fixup_Inventarios;
                }
                return _Inventarios;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios, value))
                {
                    if (_Inventarios != null)
                    {
                        _Inventarios.CollectionChanged -= Fixup_Inventarios;
                    }
                    _Inventarios = value;
                    if (_Inventarios != null)
                    {
                        _Inventarios.CollectionChanged += Fixup_Inventarios;
                    }
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        
        /// <summary>
        /// Inventarios1 drives the item's Inventarios_Unidades1. One inventory item can sit in
        /// Inventarios of one owner and Inventarios1 of another.
        /// </summary>
        [DataMember]
        public TrackableCollection<Inventarios> Inventarios1
        {
            get
            {
                if (_Inventarios1 == null)
                {
                    _Inventarios1 = new TrackableCollection<Inventarios>();
                    _Inventarios1.CollectionChanged += Fixup_Inventarios1;
                }
                return _Inventarios1;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios1, value))
                {
                    if (_Inventarios1 != null)
                    {
                        _Inventarios1.CollectionChanged -= Fixup_Inventarios1;
                    }
                    _Inventarios1 = value;
                    if (_Inventarios1 != null)
                    {
                        _Inventarios1.CollectionChanged += Fixup_Inventarios1;
                    }
                    OnPropertyChanged("Inventarios1");
                }
            }
        }
        
        /// <summary>
        /// Inventarios2 drives the item's Inventarios_Unidades2 and follows the same lazy creation
        /// and handler swap.
        /// </summary>
        [DataMember]
        public TrackableCollection<Inventarios> Inventarios2
        {
            get
            {
                if (_Inventarios2 == null)
                {
                    _Inventarios2 = new TrackableCollection<Inventarios>();
                    _Inventarios2.CollectionChanged += Fixup_Inventarios2;
                }
                return _Inventarios2;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios2, value))
                {
                    if (_Inventarios2 != null)
                    {
                        _Inventarios2.CollectionChanged -= Fixup_Inventarios2;
                    }
                    _Inventarios2 = value;
                    if (_Inventarios2 != null)
                    {
                        _Inventarios2.CollectionChanged += Fixup_Inventarios2;
                    }
                    OnPropertyChanged("Inventarios2");
                }
            }
        }
        
        /// <summary>
        /// Inventarios_Formulas links formulas through their Inventarios_Unidades property.
        /// </summary>
        [DataMember]
        public TrackableCollection<Inventarios_Formulas> Inventarios_Formulas
        {
            get
            {
                if (_Inventarios_Formulas == null)
                {
                    _Inventarios_Formulas = new TrackableCollection<Inventarios_Formulas>();
                    _Inventarios_Formulas.CollectionChanged += Fixup_Inventarios_Formulas;
                }
                return _Inventarios_Formulas;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_Formulas, value))
                {
                    if (_Inventarios_Formulas != null)
                    {
                        _Inventarios_Formulas.CollectionChanged -= Fixup_Inventarios_Formulas;
                    }
                    _Inventarios_Formulas = value;
                    if (_Inventarios_Formulas != null)
                    {
                        _Inventarios_Formulas.CollectionChanged += Fixup_Inventarios_Formulas;
                    }
                    OnPropertyChanged("Inventarios_Formulas");
                }
            }
        }
        
        /// <summary>
        /// Inventarios_Formulas1 links formulas through Inventarios_Unidades1, independently of
        /// Inventarios_Formulas.
        /// </summary>
        [DataMember]
        public TrackableCollection<Inventarios_Formulas> Inventarios_Formulas1
        {
            get
            {
                if (_Inventarios_Formulas1 == null)
                {
                    _Inventarios_Formulas1 = new TrackableCollection<Inventarios_Formulas>();
                    _Inventarios_Formulas1.CollectionChanged += Fixup_Inventarios_Formulas1;
                }
                return _Inventarios_Formulas1;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_Formulas1, value))
                {
                    if (_Inventarios_Formulas1 != null)
                    {
                        _Inventarios_Formulas1.CollectionChanged -= Fixup_Inventarios_Formulas1;
                    }
                    _Inventarios_Formulas1 = value;
                    if (_Inventarios_Formulas1 != null)
                    {
                        _Inventarios_Formulas1.CollectionChanged += Fixup_Inventarios_Formulas1;
                    }
                    OnPropertyChanged("Inventarios_Formulas1");
                }
            }
        }
        
        /// <summary>
        /// Reparacion_Automotores links each added repair record through its Inventarios_Unidades
        /// property.
        /// </summary>
        [DataMember]
        public TrackableCollection<Reparacion_Automotores> Reparacion_Automotores
        {
            get
            {
                if (_Reparacion_Automotores == null)
                {
                    _Reparacion_Automotores = new TrackableCollection<Reparacion_Automotores>();
                    _Reparacion_Automotores.CollectionChanged += Fixup_Reparacion_Automotores;
                }
                return _Reparacion_Automotores;
            }
            set
            {
                if (!ReferenceEquals(_Reparacion_Automotores, value))
                {
                    if (_Reparacion_Automotores != null)
                    {
                        _Reparacion_Automotores.CollectionChanged -= Fixup_Reparacion_Automotores;
                    }
                    _Reparacion_Automotores = value;
                    if (_Reparacion_Automotores != null)
                    {
                        _Reparacion_Automotores.CollectionChanged += Fixup_Reparacion_Automotores;
                    }
                    OnPropertyChanged("Reparacion_Automotores");
                }
            }
        }
        
        /// <summary>
        /// Reparacion_Automotores_Mantenimientos_Registros links each added maintenance record
        /// through its Inventarios_Unidades property, like the other single lists.
        /// </summary>
        [DataMember]
        public TrackableCollection<Reparacion_Automotores_Mantenimientos_Registros> Reparacion_Automotores_Mantenimientos_Registros
        {
            get
            {
                if (_Reparacion_Automotores_Mantenimientos_Registros == null)
                {
                    _Reparacion_Automotores_Mantenimientos_Registros = new TrackableCollection<Reparacion_Automotores_Mantenimientos_Registros>();
                    _Reparacion_Automotores_Mantenimientos_Registros.CollectionChanged += Fixup_Reparacion_Automotores_Mantenimientos_Registros;
                }
                return _Reparacion_Automotores_Mantenimientos_Registros;
            }
            set
            {
                if (!ReferenceEquals(_Reparacion_Automotores_Mantenimientos_Registros, value))
                {
                    if (_Reparacion_Automotores_Mantenimientos_Registros != null)
                    {
                        _Reparacion_Automotores_Mantenimientos_Registros.CollectionChanged -= Fixup_Reparacion_Automotores_Mantenimientos_Registros;
                    }
                    _Reparacion_Automotores_Mantenimientos_Registros = value;
                    if (_Reparacion_Automotores_Mantenimientos_Registros != null)
                    {
                        _Reparacion_Automotores_Mantenimientos_Registros.CollectionChanged += Fixup_Reparacion_Automotores_Mantenimientos_Registros;
                    }
                    OnPropertyChanged("Reparacion_Automotores_Mantenimientos_Registros");
                }
            }
        }

		/// <summary>
		/// Raises the "property changed" event.
		/// </summary>
		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// Any change to a tracked property moves an Unchanged entity to Modified, but Added
			// and Deleted are left alone. A new record must still be inserted and a deleted one
			// still removed, so a later edit must not turn either into an update.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
			{
				// This runs before the null check on PropertyChanged, so the entity is marked
				// Modified even when nothing is listening to the event.
				ChangeTracker.State = EntityStateLocal.Modified;
			}

			// The delegate is copied to a local first. A handler removed on another thread between
			// the check and the call then cannot cause a null invocation.
			var propertyChanged = PropertyChanged;
			// With no subscribers the method returns here, after the state change above has
			// already been applied.
			if (propertyChanged == null)
			{
				return;
			}
			
			// Every call in this class passes the property name explicitly, so the
			// CallerMemberName default is never used here. Handlers run synchronously after the
			// field is stored and the tracker updated, so an exception from a handler reaches the
			// setter's caller with the new value already in place.
			propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

        /// <summary>
        /// The event is private and exposed only through the explicit INotifyPropertyChanged
        /// implementation below. Callers must cast to the interface to subscribe, and only this
        /// class can raise it.
        /// </summary>
        private event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The explicit implementation forwards add and remove to the private event. A subscriber
        /// added through the interface therefore joins the same delegate list that
        /// OnPropertyChanged invokes.
        /// </summary>
        event PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }

		/// <summary>
		/// The tracker is serialized with the entity, so its state and change records travel across
		/// the service boundary together with the data.
		/// </summary>
		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			// OnPropertyChanged reads this getter on every change, including setter calls made
			// while IsDeserializing is true, because neither checks that flag. Even a read made
			// only to inspect State allocates a tracker.
			get
			{
				// The tracker is created on first access, so ChangeTracker never returns null.
				// OnPropertyChanged and OnDeserializedMethod rely on this.
				if(_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
				}
				return _changeTracker;
			}
			set
			{
				// The setter accepts null. The next read of ChangeTracker then replaces it with a
				// fresh tracker, and any state held by the old one is lost.
				_changeTracker = value;
			}
		}

		/// <summary>
		/// This flag is true only between the OnDeserializing and OnDeserialized callbacks. While
		/// it is set, every Fixup method and the foreign key setters skip their relationship work.
		/// The serializer then restores references and keys exactly as sent, without each
		/// assignment rewriting the other side halfway through the graph.
		/// </summary>
		protected bool IsDeserializing { get; private set; }

		/// <summary>
		/// The data-contract serializer creates the instance without running the constructor. That
		/// makes no difference here: the constructor is empty, and every lazily created member is
		/// built on first read instead.
		/// </summary>
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
		    // The serializer calls this before any DataMember is assigned. It has to come first,
		    // so the property setters below see IsDeserializing as true while values arrive.
		    IsDeserializing = true;
		}

		/// <summary>
		/// Only deserialized instances pass through here. An instance built with new does not have
		/// ChangeTrackingEnabled set anywhere in this class.
		/// </summary>
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
		    // The flag is cleared only after every member is populated. Edits made after that
		    // point run the normal fixup again.
		    IsDeserializing = false;
		    // Change tracking is switched on only once the object is fully rebuilt. Member
		    // assignments made by the serializer therefore are not counted as user edits.
		    ChangeTracker.ChangeTrackingEnabled = true;
		}    
        
        /// <summary>
        /// skipKeys lets a caller keep the foreign key when the reference is cleared. The property
        /// setter passes false, so clearing the reference through the property also clears
        /// IdTipoUnidad.
        /// </summary>
        private void Fixup_Inventarios_Unidades_Tipos(Inventarios_Unidades_Tipos previousValue, bool skipKeys = false)
        {
            // While deserializing, both ends of the relationship are restored by the serializer,
            // so nothing is synchronised here.
            if (this.IsDeserializing)
            {
                // Returning here also skips the key copy. During deserialization, IdTipoUnidad
                // keeps the value the serializer assigned, whatever parent object arrives.
                return;
            }
			
            // Contains is checked before Remove, so a unit that is not in the old parent's
            // collection is skipped. That collection's own fixup may also call back into this
            // property.
            if (previousValue != null && previousValue.Inventarios_Unidades.Contains(this))
            {
                // Remove runs while this object's field already holds the new parent, so anything
                // reacting to the removal sees the new reference, not the old one.
                previousValue.Inventarios_Unidades.Remove(this);
            }
			
            // This reads the property rather than previousValue, so it sees what the setter just
            // stored. Example: a type with key 4 replacing one with key 3 takes this object out of
            // the old list, adds it to the new one, and moves IdTipoUnidad from 3 to 4.
            if (Inventarios_Unidades_Tipos != null)
            {
                // Adding to the parent's collection makes the two sides agree. The parent's
                // collection handler may assign this unit back to the property, but
                // ReferenceEquals on the same instance stops that from looping.
                Inventarios_Unidades_Tipos.Inventarios_Unidades.Add(this);
                // The foreign key is copied from the new parent. This goes through the
                // IdTipoUnidad setter, which sees a matching id and keeps the reference.
                IdTipoUnidad = Inventarios_Unidades_Tipos.IdTipoUnidad;
            }
            else if (!skipKeys)
            {
                // Clearing the reference also clears the key, unless skipKeys asks to keep it. All
                // calls shown pass false.
                IdTipoUnidad = null;
            }
        }
        
        /// <summary>
        /// The same skipKeys rule applies. The DIAN reference setter passes false, so a null
        /// reference always clears IdUnidadDIAN on that path.
        /// </summary>
        private void Fixup_Inventarios_Unidades_DIAN(Inventarios_Unidades_DIAN previousValue, bool skipKeys = false)
        {
            // The same rule as the type fixup applies: no synchronisation happens while the
            // serializer is rebuilding the graph.
            if (this.IsDeserializing)
            {
                // Like the type fixup, this early return leaves IdUnidadDIAN exactly as
                // deserialized, even if it disagrees with the DIAN object that arrived.
                return;
            }
			
            // The unit is removed from the previous DIAN entity only when it is actually in that
            // entity's collection.
            if (previousValue != null && previousValue.Inventarios_Unidades.Contains(this))
            {
                // Contains is checked first, so a previous DIAN entity whose list does not hold
                // this object is left untouched.
                previousValue.Inventarios_Unidades.Remove(this);
            }
			
            // Example: a DIAN entity with key 9 replacing one with key 7. The old entity loses
            // this object, the new one gains it, and IdUnidadDIAN goes from 7 to 9 with a single
            // notification, because the setter finds 9 equal to 9 and keeps the reference.
            if (Inventarios_Unidades_DIAN != null)
            {
                // The back-reference is added first, then the key is copied. IdUnidadDIAN then
                // matches the entity, and its setter keeps the reference.
                Inventarios_Unidades_DIAN.Inventarios_Unidades.Add(this);
                IdUnidadDIAN = Inventarios_Unidades_DIAN.IdUnidadDIAN;
            }
            else if (!skipKeys)
            {
                // A null DIAN reference clears the key unless skipKeys is set.
                IdUnidadDIAN = null;
            }
        }
        
        /// <summary>
        /// Every collection handler has this shape. The sender is ignored because this class
        /// attaches each handler only to its own field's list. New items are processed before
        /// removed ones, and an event carrying neither list, such as a Reset, changes no item.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Nothing replays skipped events once OnDeserializedMethod clears the flag. Items
            // placed in the list during deserialization keep the references they arrived with.
            if (this.IsDeserializing)
            {
                return;
            }
			
            // Every item added to this collection gets this unit as its Inventarios_Unidades1.
            // This collection pairs with that property on Clientes_Historia_Clinica. Each numbered
            // collection N pairs with Inventarios_UnidadesN+1, up to Clientes_Historia_Clinica23
            // with Inventarios_Unidades24.
            if (e.NewItems != null)
            {
                // NewItems is an untyped list, so the foreach casts each element to
                // Clientes_Historia_Clinica. The property this handler writes is the item's
                // Inventarios_Unidades, and every item in a multi-item event is linked in turn.
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    // Setting the reference on the item may in turn add the item to this
                    // collection again from the other side. Its setter is expected to see the same
                    // instance and stop.
                    item.Inventarios_Unidades = this;
                }
            }
			
            // A removed item's reference is cleared only if it still points to this unit. If the
            // item was already reassigned to another unit, that link is left in place.
            if (e.OldItems != null)
            {
                // In a Replace event both lists are present. This loop runs after the new item has
                // been linked, and the displaced item is cleared only if it still points here.
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    // ReferenceEquals is used rather than Equals, so only this exact instance
                    // counts. Another object standing for the same row does not.
                    if (ReferenceEquals(item.Inventarios_Unidades, this))
                    {
                        item.Inventarios_Unidades = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// This handler writes the item's Inventarios_Unidades1, the property with the same number
        /// as the collection. Items added here keep their other references as they were.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    // Clientes_Historia_Clinica1 pairs with Inventarios_Unidades2 on each item.
                    // Adding an item sets that reference to this unit.
                    item.Inventarios_Unidades1 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    // The reference is cleared only when it still targets this unit, so a move to
                    // another unit is not undone.
                    if (ReferenceEquals(item.Inventarios_Unidades1, this))
                    {
                        item.Inventarios_Unidades1 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// The handler writes Inventarios_Unidades2. It runs synchronously inside the list's add or
        /// remove, so the link already exists when that call returns.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades2 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades2, this))
                    {
                        item.Inventarios_Unidades2 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica3 items are linked through Inventarios_Unidades3, with the same
        /// add-then-remove order as the other handlers.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica3(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades3 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades3, this))
                    {
                        item.Inventarios_Unidades3 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Items of Clientes_Historia_Clinica4 are linked through Inventarios_Unidades5, and
        /// removal checks that same property before clearing it.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica4(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades5 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades5, this))
                    {
                        item.Inventarios_Unidades5 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds to Clientes_Historia_Clinica5 set the item's Inventarios_Unidades6. Removals clear
        /// it only when it still holds this object.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica5(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades6 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades6, this))
                    {
                        item.Inventarios_Unidades6 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica6 items are pointed here through Inventarios_Unidades7.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica6(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades7 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades7, this))
                    {
                        item.Inventarios_Unidades7 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica7 items use Inventarios_Unidades8. An item removed after being
        /// reassigned elsewhere keeps its new owner.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica7(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades8 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades8, this))
                    {
                        item.Inventarios_Unidades8 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica8 items are linked through Inventarios_Unidades9.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica8(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades9 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades9, this))
                    {
                        item.Inventarios_Unidades9 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica9 items are linked through Inventarios_Unidades10. Several
        /// items added in one event are each linked before any removals are handled.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica9(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades10 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades10, this))
                    {
                        item.Inventarios_Unidades10 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica10 items use Inventarios_Unidades11 for their back-reference.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica10(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades11 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades11, this))
                    {
                        item.Inventarios_Unidades11 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica11 items are linked through Inventarios_Unidades12, and the
        /// deserialization guard applies as above.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica11(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades12 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades12, this))
                    {
                        item.Inventarios_Unidades12 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica12 items are linked through Inventarios_Unidades13.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica12(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades13 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades13, this))
                    {
                        item.Inventarios_Unidades13 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica13 items use Inventarios_Unidades14. Clearing on removal is
        /// conditional, as in every handler here.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica13(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades14 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades14, this))
                    {
                        item.Inventarios_Unidades14 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica14 items are linked through Inventarios_Unidades15.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica14(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades15 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades15, this))
                    {
                        item.Inventarios_Unidades15 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica15 items are linked through Inventarios_Unidades16.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica15(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades16 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades16, this))
                    {
                        item.Inventarios_Unidades16 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica16 items use Inventarios_Unidades17 for their back-reference.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica16(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades17 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades17, this))
                    {
                        item.Inventarios_Unidades17 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica17 items are linked through Inventarios_Unidades18.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica17(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades18 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades18, this))
                    {
                        item.Inventarios_Unidades18 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica18 items are linked through Inventarios_Unidades19.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica18(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades19 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades19, this))
                    {
                        item.Inventarios_Unidades19 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica19 items use Inventarios_Unidades20.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica19(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades20 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades20, this))
                    {
                        item.Inventarios_Unidades20 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica20 items are linked through Inventarios_Unidades21.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica20(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades21 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades21, this))
                    {
                        item.Inventarios_Unidades21 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica21 items are linked through Inventarios_Unidades22.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica21(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades22 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades22, this))
                    {
                        item.Inventarios_Unidades22 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clientes_Historia_Clinica22 items are linked through Inventarios_Unidades23.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica22(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Inventarios_Unidades23 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades23, this))
                    {
                        item.Inventarios_Unidades23 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// While IsDeserializing is true this handler returns at once. Items the serializer places
        /// in Clientes_Historia_Clinica23 keep whatever reference they arrived with.
        /// </summary>
        private void Fixup_Clientes_Historia_Clinica23(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    // The last history collection, Clientes_Historia_Clinica23, pairs with
                    // Inventarios_Unidades24 on each item.
                    item.Inventarios_Unidades23 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades23, this))
                    {
                        item.Inventarios_Unidades23 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// While deserializing, quota records added to this list are left exactly as the serializer
        /// built them.
        /// </summary>
        private void Fixup_Clientes_Inventarios_Cupos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                // Each quota record added here has its Inventarios_Unidades set to this unit.
                // Removal clears it only when it still points here.
                foreach (Clientes_Inventarios_Cupos item in e.NewItems)
                {
                    item.Inventarios_Unidades = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Clientes_Inventarios_Cupos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades, this))
                    {
                        item.Inventarios_Unidades = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// This handler ignores sender and acts only on the header's Inventarios_Unidades, never on
        /// Inventarios_Unidades1.
        /// </summary>
        private void Fixup_Encabezados_Mov(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                // Encabezados_Mov pairs with the item's Inventarios_Unidades. Encabezados_Mov1
                // below pairs with Inventarios_Unidades1. The same header can therefore reference
                // two different units at once, one through each property.
                foreach (Encabezados_Mov item in e.NewItems)
                {
                    item.Inventarios_Unidades = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Encabezados_Mov item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades, this))
                    {
                        item.Inventarios_Unidades = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Encabezados_Mov1 changes only the header's Inventarios_Unidades1. A header removed here
        /// keeps its Inventarios_Unidades link if it has one.
        /// </summary>
        private void Fixup_Encabezados_Mov1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Encabezados_Mov item in e.NewItems)
                {
                    // This collection fills Inventarios_Unidades1 on each header, separate from
                    // the one kept by Encabezados_Mov.
                    item.Inventarios_Unidades1 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Encabezados_Mov item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades1, this))
                    {
                        item.Inventarios_Unidades1 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Route records added here get this object as their Inventarios_Unidades. Removal clears
        /// it only while it still points here.
        /// </summary>
        private void Fixup_Encabezados_Mov_RutasProduccion(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Encabezados_Mov_RutasProduccion item in e.NewItems)
                {
                    item.Inventarios_Unidades = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Encabezados_Mov_RutasProduccion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades, this))
                    {
                        item.Inventarios_Unidades = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// This handler changes only the item's Inventarios_Unidades. The same item's
        /// Inventarios_Unidades1 and Inventarios_Unidades2 are left to the other two handlers.
        /// </summary>
        private void Fixup_Inventarios(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                // The three Inventarios collections each pair with a different property on the
                // item: Inventarios_Unidades, Inventarios_Unidades1 and Inventarios_Unidades2.
                // Moving an item between them changes which reference points to this unit.
                foreach (Inventarios item in e.NewItems)
                {
                    item.Inventarios_Unidades = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Inventarios item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades, this))
                    {
                        item.Inventarios_Unidades = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Removing an item from Inventarios1 clears its Inventarios_Unidades1 only if it still
        /// refers to this object.
        /// </summary>
        private void Fixup_Inventarios1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Inventarios item in e.NewItems)
                {
                    // This collection pairs with Inventarios_Unidades1 on each item.
                    item.Inventarios_Unidades1 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Inventarios item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades1, this))
                    {
                        item.Inventarios_Unidades1 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Like the other handlers, this one returns at once during deserialization and does
        /// nothing for an event that carries no item lists.
        /// </summary>
        private void Fixup_Inventarios2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Inventarios item in e.NewItems)
                {
                    // This collection pairs with Inventarios_Unidades2 on each item.
                    item.Inventarios_Unidades2 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Inventarios item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades2, this))
                    {
                        item.Inventarios_Unidades2 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// A removed formula keeps its Inventarios_Unidades when that already points to another
        /// object.
        /// </summary>
        private void Fixup_Inventarios_Formulas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                // This collection pairs with the formula's Inventarios_Unidades property.
                // Inventarios_Formulas1 pairs with Inventarios_Unidades1.
                foreach (Inventarios_Formulas item in e.NewItems)
                {
                    item.Inventarios_Unidades = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Inventarios_Formulas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades, this))
                    {
                        item.Inventarios_Unidades = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Only Inventarios_Unidades1 on the formula is touched here.
        /// </summary>
        private void Fixup_Inventarios_Formulas1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Inventarios_Formulas item in e.NewItems)
                {
                    // This collection pairs with Inventarios_Unidades1 on each formula.
                    item.Inventarios_Unidades1 = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Inventarios_Formulas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades1, this))
                    {
                        item.Inventarios_Unidades1 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Added repair records are processed before removed ones, so in a Replace the incoming
        /// record is linked before the outgoing one is checked.
        /// </summary>
        private void Fixup_Reparacion_Automotores(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Reparacion_Automotores item in e.NewItems)
                {
                    // Adding a repair record sets its Inventarios_Unidades to this unit. On
                    // removal, the reference is cleared only if it still points here.
                    item.Inventarios_Unidades = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Reparacion_Automotores item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades, this))
                    {
                        item.Inventarios_Unidades = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// The guard and the two loops match the other handlers, and the cast in each loop expects
        /// every element to be a maintenance record.
        /// </summary>
        private void Fixup_Reparacion_Automotores_Mantenimientos_Registros(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
			
            if (e.NewItems != null)
            {
                foreach (Reparacion_Automotores_Mantenimientos_Registros item in e.NewItems)
                {
                    // The same pairing applies for maintenance records: add sets the reference to
                    // this unit, and remove clears it only if it still points here.
                    item.Inventarios_Unidades = this;
                }
            }
			
            if (e.OldItems != null)
            {
                foreach (Reparacion_Automotores_Mantenimientos_Registros item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Unidades, this))
                    {
                        item.Inventarios_Unidades = null;
                    }
                }
            }
        }
    }
}
