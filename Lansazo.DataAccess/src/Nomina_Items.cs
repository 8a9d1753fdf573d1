/*
 * Holds one Nomina_Items row as a serializable, change-tracked object and keeps its links to
 * related rows consistent in both directions. Each scalar setter stores a new value only when it
 * differs, then calls OnPropertyChanged, which moves ChangeTracker.State to Modified unless the
 * row is Added or Deleted and raises PropertyChanged. Reference links go through a setter that
 * records the previous target and calls a Fixup method, which moves this row between the related
 * collections and, for some links, copies the related key into the matching Id property. Those key
 * setters in turn drop a linked object whose key no longer matches. Collection links are created
 * on first read and wired to a Fixup handler that points added items at this row and releases
 * removed ones. The IsDeserializing flag, raised and lowered by the serializer callbacks, switches
 * all of that fixup off while a graph is being read.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Nomina_Items with its links. IsReference keeps one instance per row when it is
    /// reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Nomina_Items : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// A plain int with no link check; the collection fixups pass this instance to related
        /// rows, not this number. As with every scalar setter here, writing the value already held
        /// returns at once, so no PropertyChanged is raised and ChangeTracker.State is left alone.
        /// </summary>
        [DataMember]
        public int IdItem
        {
            get { return _idItem; }
            set
            {
                if (_idItem != value)
                {
                    _idItem = value;
                    OnPropertyChanged("IdItem");
                }
            }
        }
        private int _idItem;

        /// <summary>
        /// String inequality compares content, not references, so assigning an equal string built
        /// elsewhere is ignored. Null and an empty string count as different values, so each switch
        /// between them raises PropertyChanged and goes through the tracker update.
        /// </summary>
        [DataMember]
        public string NomItem
        {
            get { return _nomItem; }
            set
            {
                if (_nomItem != value)
                {
                    _nomItem = value;
                    OnPropertyChanged("NomItem");
                }
            }
        }
        private string _nomItem;

        /// <summary>
        /// The name passed to OnPropertyChanged is a literal. Renaming the property without
        /// changing it would send listeners a name that no longer matches, and CallerMemberName
        /// does not help because the name is given explicitly.
        /// </summary>
        [DataMember]
        public string DescripItem
        {
            get { return _descripItem; }
            set
            {
                if (_descripItem != value)
                {
                    _descripItem = value;
                    OnPropertyChanged("DescripItem");
                }
            }
        }
        private string _descripItem;

        /// <summary>
        /// No length, trimming or null check is applied; whatever string arrives, including null,
        /// is stored and serialized as it is.
        /// </summary>
        [DataMember]
        public string AbrevItem
        {
            get { return _abrevItem; }
            set
            {
                if (_abrevItem != value)
                {
                    _abrevItem = value;
                    OnPropertyChanged("AbrevItem");
                }
            }
        }
        private string _abrevItem;

        /// <summary>
        /// Flipping a flag and flipping it back still leaves the row Modified. For example, a row
        /// that is neither Added nor Deleted, set from false to true and back to false, runs
        /// OnPropertyChanged twice, and nothing here ever returns State to its earlier value.
        /// </summary>
        [DataMember]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _esActivo;

        /// <summary>
        /// Written only through the same compare-then-notify pattern. Unlike the key properties
        /// below, it has no related object to keep in step, so a change touches nothing but this
        /// field, the tracker state and listeners.
        /// </summary>
        [DataMember]
        public bool EsSistema
        {
            get { return _esSistema; }
            set
            {
                if (_esSistema != value)
                {
                    _esSistema = value;
                    OnPropertyChanged("EsSistema");
                }
            }
        }
        private bool _esSistema;

        /// <summary>
        /// Kept in agreement with the Nomina_Clasificacion reference. Trace: the row holds IdClasif
        /// 3 and is linked to an object whose IdClasif is 3. Setting IdClasif to 8 finds 3 != 8,
        /// sets Nomina_Clasificacion to null, which runs FixupNomina_Clasificacion and takes this
        /// row out of that object's Nomina_Items, and then stores 8. Setting 3 while the row
        /// already holds 3 returns early and never inspects the link.
        /// </summary>
        [DataMember]
        public int IdClasif
        {
            get { return _idClasif; }
            set
            {
                if (_idClasif != value)
                {
                    // While IsDeserializing is true, the key is stored without looking at the
                    // link, so reading members in any order cannot drop a reference that the same
                    // data also supplies.
                    if (!IsDeserializing)
                    {
                        // Only a linked object whose own IdClasif differs from the new value is
                        // dropped. A link that already matches, as happens when
                        // FixupNomina_Clasificacion copies the key over, is kept.
                        if (Nomina_Clasificacion != null && Nomina_Clasificacion.IdClasif != value)
                        {
                            // Assigning null goes through the Nomina_Clasificacion setter, so the
                            // old object loses this row from its Nomina_Items. PropertyChanged
                            // therefore fires for the reference before it fires for IdClasif.
                            Nomina_Clasificacion = null;
                        }
                    }
                    _idClasif = value;
                    OnPropertyChanged("IdClasif");
                }
            }
        }
        private int _idClasif;

        /// <summary>
        /// Plain int with no link check; changing it never clears Nomina_Clasificacion or any of
        /// the numbered Nomina_Clasificacion references.
        /// </summary>
        [DataMember]
        public int IdClasifPrint
        {
            get { return _idClasifPrint; }
            set
            {
                if (_idClasifPrint != value)
                {
                    _idClasifPrint = value;
                    OnPropertyChanged("IdClasifPrint");
                }
            }
        }
        private int _idClasifPrint;

        /// <summary>
        /// Nullable key kept in step with Nomina_Tipos. The comparisons use lifted operators: null
        /// != 4 is true and null != null is false. Clearing a set value therefore counts as a
        /// change, and clearing an already null one does nothing.
        /// </summary>
        [DataMember]
        public Nullable<int> IdTipo
        {
            get { return _idTipo; }
            set
            {
                if (_idTipo != value)
                {
                    if (!IsDeserializing)
                    {
                        // A null value differs from any linked key that holds a number, so setting
                        // IdTipo to null drops such a Nomina_Tipos link.
                        if (Nomina_Tipos != null && Nomina_Tipos.IdTipo != value)
                        {
                            // Dropping the reference runs FixupNomina_Tipos with the old object,
                            // which removes this row from its Nomina_Items. With no new link, no
                            // key is copied back, so the call does not re-enter this setter.
                            Nomina_Tipos = null;
                        }
                    }
                    _idTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private Nullable<int> _idTipo;

        /// <summary>
        /// Same pattern as IdTipo, paired with Nomina_TiposAportes: a new value drops a linked
        /// object whose IdTipoAporte differs, and then the value is stored and announced.
        /// </summary>
        [DataMember]
        public Nullable<int> IdTipoAporte
        {
            get { return _idTipoAporte; }
            set
            {
                if (_idTipoAporte != value)
                {
                    if (!IsDeserializing)
                    {
                        // Skipped during deserialization like the other key checks. Otherwise a
                        // linked object with another IdTipoAporte is released before the new key
                        // is stored, and its collection loses this row through
                        // FixupNomina_TiposAportes.
                        if (Nomina_TiposAportes != null && Nomina_TiposAportes.IdTipoAporte != value)
                        {
                            Nomina_TiposAportes = null;
                        }
                    }
                    _idTipoAporte = value;
                    OnPropertyChanged("IdTipoAporte");
                }
            }
        }
        private Nullable<int> _idTipoAporte;

        /// <summary>
        /// Decimal equality ignores scale, so 1.0m and 1.00m compare equal. Writing 1.00m over a
        /// stored 1.0m returns early, raises nothing and keeps 1.0m, scale included.
        /// </summary>
        [DataMember]
        public decimal PorcRecargo
        {
            get { return _porcRecargo; }
            set
            {
                if (_porcRecargo != value)
                {
                    _porcRecargo = value;
                    OnPropertyChanged("PorcRecargo");
                }
            }
        }
        private decimal _porcRecargo;

        /// <summary>
        /// Any decimal is accepted, including zero and negative values; no range or sign check is
        /// made before storing.
        /// </summary>
        [DataMember]
        public decimal DivParteSuperior
        {
            get { return _divParteSuperior; }
            set
            {
                if (_divParteSuperior != value)
                {
                    _divParteSuperior = value;
                    OnPropertyChanged("DivParteSuperior");
                }
            }
        }
        private decimal _divParteSuperior;

        /// <summary>
        /// Stored exactly as given, with no rounding. Writing 0.10m over 0.1m counts as equal and
        /// leaves the field untouched, while 0.11m over 0.1m differs and raises a change.
        /// </summary>
        [DataMember]
        public decimal DivParteInferior
        {
            get { return _divParteInferior; }
            set
            {
                if (_divParteInferior != value)
                {
                    _divParteInferior = value;
                    OnPropertyChanged("DivParteInferior");
                }
            }
        }
        private decimal _divParteInferior;

        /// <summary>
        /// Nullable int with no related reference here. Moving from 5 to null counts as a change,
        /// null to null does not, and no other member is updated along with it.
        /// </summary>
        [DataMember]
        public Nullable<int> IdItemBase
        {
            get { return _idItemBase; }
            set
            {
                if (_idItemBase != value)
                {
                    _idItemBase = value;
                    OnPropertyChanged("IdItemBase");
                }
            }
        }
        private Nullable<int> _idItemBase;

        /// <summary>
        /// Ordinary flag. An accepted write raises PropertyChanged with this name and moves State
        /// to Modified unless the row is Added or Deleted.
        /// </summary>
        [DataMember]
        public bool EsFondo
        {
            get { return _esFondo; }
            set
            {
                if (_esFondo != value)
                {
                    _esFondo = value;
                    OnPropertyChanged("EsFondo");
                }
            }
        }
        private bool _esFondo;

        /// <summary>
        /// Independent of EsAuxTranspDias; setting one neither reads nor changes the other.
        /// </summary>
        [DataMember]
        public bool EsAuxTransp
        {
            get { return _esAuxTransp; }
            set
            {
                if (_esAuxTransp != value)
                {
                    _esAuxTransp = value;
                    OnPropertyChanged("EsAuxTransp");
                }
            }
        }
        private bool _esAuxTransp;

        /// <summary>
        /// Independent of EsFondo; both can be true or false together, and nothing here enforces a
        /// combination.
        /// </summary>
        [DataMember]
        public bool EsFondoSolid
        {
            get { return _esFondoSolid; }
            set
            {
                if (_esFondoSolid != value)
                {
                    _esFondoSolid = value;
                    OnPropertyChanged("EsFondoSolid");
                }
            }
        }
        private bool _esFondoSolid;

        /// <summary>
        /// A short holds -32768 to 32767; the setter adds no narrower range.
        /// </summary>
        [DataMember]
        public short FactorPrima
        {
            get { return _factorPrima; }
            set
            {
                if (_factorPrima != value)
                {
                    _factorPrima = value;
                    OnPropertyChanged("FactorPrima");
                }
            }
        }
        private short _factorPrima;

        /// <summary>
        /// An int constant within the short range converts implicitly, but an int variable needs a
        /// cast. In an unchecked context that cast wraps out-of-range values, so (short)40000
        /// stores -25536.
        /// </summary>
        [DataMember]
        public short FactorGeneral
        {
            get { return _factorGeneral; }
            set
            {
                if (_factorGeneral != value)
                {
                    _factorGeneral = value;
                    OnPropertyChanged("FactorGeneral");
                }
            }
        }
        private short _factorGeneral;

        /// <summary>
        /// Flag with no side effects beyond the shared change path; it neither reads nor writes any
        /// related object.
        /// </summary>
        [DataMember]
        public bool EsReversion
        {
            get { return _esReversion; }
            set
            {
                if (_esReversion != value)
                {
                    _esReversion = value;
                    OnPropertyChanged("EsReversion");
                }
            }
        }
        private bool _esReversion;

        /// <summary>
        /// Written in isolation; turning it on does not switch EsAuxTransp on or off.
        /// </summary>
        [DataMember]
        public bool EsAuxTranspDias
        {
            get { return _esAuxTranspDias; }
            set
            {
                if (_esAuxTranspDias != value)
                {
                    _esAuxTranspDias = value;
                    OnPropertyChanged("EsAuxTranspDias");
                }
            }
        }
        private bool _esAuxTranspDias;

        /// <summary>
        /// Short like FactorPrima and FactorGeneral. The three are stored separately, and none is
        /// derived from the others.
        /// </summary>
        [DataMember]
        public short FactorProv
        {
            get { return _factorProv; }
            set
            {
                if (_factorProv != value)
                {
                    _factorProv = value;
                    OnPropertyChanged("FactorProv");
                }
            }
        }
        private short _factorProv;

        /// <summary>
        /// Nullable int with no link check. No fixup writes it, and the numbered
        /// Nomina_Clasificacion references never set this value.
        /// </summary>
        [DataMember]
        public Nullable<int> IdClasifFondo
        {
            get { return _idClasifFondo; }
            set
            {
                if (_idClasifFondo != value)
                {
                    _idClasifFondo = value;
                    OnPropertyChanged("IdClasifFondo");
                }
            }
        }
        private Nullable<int> _idClasifFondo;

        /// <summary>
        /// Nullable decimal: null and 0m are different values, so replacing null with 0m raises a
        /// change. Writing 2.50m over 2.5m does not, because decimal equality ignores scale.
        /// </summary>
        [DataMember]
        public Nullable<decimal> PorcDesprendible
        {
            get { return _porcDesprendible; }
            set
            {
                if (_porcDesprendible != value)
                {
                    _porcDesprendible = value;
                    OnPropertyChanged("PorcDesprendible");
                }
            }
        }
        private Nullable<decimal> _porcDesprendible;

        /// <summary>
        /// Nullable int stored as given; no related object is checked or cleared when it changes.
        /// </summary>
        [DataMember]
        public Nullable<int> IdClasifFacturacion
        {
            get { return _idClasifFacturacion; }
            set
            {
                if (_idClasifFacturacion != value)
                {
                    _idClasifFacturacion = value;
                    OnPropertyChanged("IdClasifFacturacion");
                }
            }
        }
        private Nullable<int> _idClasifFacturacion;

        /// <summary>
        /// Key paired with the Inventarios reference, compared against that object's IdInventario
        /// rather than a property of the same name. FixupInventarios copies IdInventario back into
        /// this property when a reference is set.
        /// </summary>
        [DataMember]
        public Nullable<int> IdServicio
        {
            get { return _idServicio; }
            set
            {
                if (_idServicio != value)
                {
                    if (!IsDeserializing)
                    {
                        // A linked Inventarios whose IdInventario differs from the new value is
                        // dropped through its setter, which removes this row from that object's
                        // Nomina_Items. This includes a null value written against a numeric key.
                        if (Inventarios != null && Inventarios.IdInventario != value)
                        {
                            Inventarios = null;
                        }
                    }
                    // Stored only after the link is settled, so listeners to the IdServicio change
                    // already see the reference as null when it was dropped.
                    _idServicio = value;
                    OnPropertyChanged("IdServicio");
                }
            }
        }
        private Nullable<int> _idServicio;

        /// <summary>
        /// Plain flag serialized with the row; writes follow the shared compare-then-notify path
        /// and nothing else.
        /// </summary>
        [DataMember]
        public bool OcultarDesprendible
        {
            get { return _ocultarDesprendible; }
            set
            {
                if (_ocultarDesprendible != value)
                {
                    _ocultarDesprendible = value;
                    OnPropertyChanged("OcultarDesprendible");
                }
            }
        }
        private bool _ocultarDesprendible;

        /// <summary>
        /// Flag stored on its own; setting it does not cause ValorItem or IdItemBase to be checked
        /// or cleared.
        /// </summary>
        [DataMember]
        public bool EsValorBase
        {
            get { return _esValorBase; }
            set
            {
                if (_esValorBase != value)
                {
                    _esValorBase = value;
                    OnPropertyChanged("EsValorBase");
                }
            }
        }
        private bool _esValorBase;

        /// <summary>
        /// Flag stored on its own; setting it does not touch any of the collections below.
        /// </summary>
        [DataMember]
        public bool EsCargarCantidad
        {
            get { return _esCargarCantidad; }
            set
            {
                if (_esCargarCantidad != value)
                {
                    _esCargarCantidad = value;
                    OnPropertyChanged("EsCargarCantidad");
                }
            }
        }
        private bool _esCargarCantidad;

        /// <summary>
        /// Nullable decimal with no range check, so null, zero and negative amounts are all stored.
        /// Writing 10.0m over 10m raises nothing because the values compare equal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ValorItem
        {
            get { return _valorItem; }
            set
            {
                if (_valorItem != value)
                {
                    _valorItem = value;
                    OnPropertyChanged("ValorItem");
                }
            }
        }
        private Nullable<decimal> _valorItem;

        /// <summary>
        /// Non-nullable short kept beside the nullable FactorReteFteUsu. The two are stored
        /// separately, and neither setter reads the other.
        /// </summary>
        [DataMember]
        public short FactorReteFte
        {
            get { return _factorReteFte; }
            set
            {
                if (_factorReteFte != value)
                {
                    _factorReteFte = value;
                    OnPropertyChanged("FactorReteFte");
                }
            }
        }
        private short _factorReteFte;

        /// <summary>
        /// No ordering check against MinUvtReteFte: a maximum of 10 and a minimum of 20 are both
        /// stored without complaint.
        /// </summary>
        [DataMember]
        public Nullable<int> MaxUvtReteFte
        {
            get { return _maxUvtReteFte; }
            set
            {
                if (_maxUvtReteFte != value)
                {
                    _maxUvtReteFte = value;
                    OnPropertyChanged("MaxUvtReteFte");
                }
            }
        }
        private Nullable<int> _maxUvtReteFte;

        /// <summary>
        /// Nullable, so an unset minimum (null) is distinct from 0. The lifted comparison treats a
        /// move from null to 0 as a change.
        /// </summary>
        [DataMember]
        public Nullable<int> MinUvtReteFte
        {
            get { return _minUvtReteFte; }
            set
            {
                if (_minUvtReteFte != value)
                {
                    _minUvtReteFte = value;
                    OnPropertyChanged("MinUvtReteFte");
                }
            }
        }
        private Nullable<int> _minUvtReteFte;

        /// <summary>
        /// Non-nullable key kept in step with Nomina_TiposReteFte, the only one of the two
        /// Nomina_TiposReteFte references whose key is checked here. Changing it drops a linked
        /// object whose IdTipoReteFte differs.
        /// </summary>
        [DataMember]
        public int IdTipoReteFte
        {
            get { return _idTipoReteFte; }
            set
            {
                if (_idTipoReteFte != value)
                {
                    if (!IsDeserializing)
                    {
                        // Because value is a plain int, 0 is compared like any other number: an
                        // object with IdTipoReteFte 4 is dropped when 0 is written.
                        if (Nomina_TiposReteFte != null && Nomina_TiposReteFte.IdTipoReteFte != value)
                        {
                            Nomina_TiposReteFte = null;
                        }
                    }
                    _idTipoReteFte = value;
                    OnPropertyChanged("IdTipoReteFte");
                }
            }
        }
        private int _idTipoReteFte;

        /// <summary>
        /// Nullable counterpart of FactorReteFte; null and 0 are distinct, and moving between them
        /// raises a change.
        /// </summary>
        [DataMember]
        public Nullable<short> FactorReteFteUsu
        {
            get { return _factorReteFteUsu; }
            set
            {
                if (_factorReteFteUsu != value)
                {
                    _factorReteFteUsu = value;
                    OnPropertyChanged("FactorReteFteUsu");
                }
            }
        }
        private Nullable<short> _factorReteFteUsu;

        /// <summary>
        /// Nullable int stored independently of MaxUvtReteFte; writing one never copies into or
        /// compares with the other.
        /// </summary>
        [DataMember]
        public Nullable<int> MaxUvtReteFteUsu
        {
            get { return _maxUvtReteFteUsu; }
            set
            {
                if (_maxUvtReteFteUsu != value)
                {
                    _maxUvtReteFteUsu = value;
                    OnPropertyChanged("MaxUvtReteFteUsu");
                }
            }
        }
        private Nullable<int> _maxUvtReteFteUsu;

        /// <summary>
        /// As with MaxUvtReteFteUsu, no check keeps this value below the maximum, and both may be
        /// null at once.
        /// </summary>
        [DataMember]
        public Nullable<int> MinUvtReteFteUsu
        {
            get { return _minUvtReteFteUsu; }
            set
            {
                if (_minUvtReteFteUsu != value)
                {
                    _minUvtReteFteUsu = value;
                    OnPropertyChanged("MinUvtReteFteUsu");
                }
            }
        }
        private Nullable<int> _minUvtReteFteUsu;

        /// <summary>
        /// Nullable int with no link check; unlike IdTipoReteFte, it is never cleared or written by
        /// a Fixup method.
        /// </summary>
        [DataMember]
        public Nullable<int> IdTipoReteFteUsu
        {
            get { return _idTipoReteFteUsu; }
            set
            {
                if (_idTipoReteFteUsu != value)
                {
                    _idTipoReteFteUsu = value;
                    OnPropertyChanged("IdTipoReteFteUsu");
                }
            }
        }
        private Nullable<int> _idTipoReteFteUsu;

        /// <summary>
        /// Stored alongside FactorReteFte but never compared with it, so the two may hold different
        /// numbers.
        /// </summary>
        [DataMember]
        public short FactorReteFte384
        {
            get { return _factorReteFte384; }
            set
            {
                if (_factorReteFte384 != value)
                {
                    _factorReteFte384 = value;
                    OnPropertyChanged("FactorReteFte384");
                }
            }
        }
        private short _factorReteFte384;

        /// <summary>
        /// Nullable int; a null maximum is stored as null, not as 0.
        /// </summary>
        [DataMember]
        public Nullable<int> MaxUvtReteFte384
        {
            get { return _maxUvtReteFte384; }
            set
            {
                if (_maxUvtReteFte384 != value)
                {
                    _maxUvtReteFte384 = value;
                    OnPropertyChanged("MaxUvtReteFte384");
                }
            }
        }
        private Nullable<int> _maxUvtReteFte384;

        /// <summary>
        /// No check keeps this value at or below MaxUvtReteFte384.
        /// </summary>
        [DataMember]
        public Nullable<int> MinUvtReteFte384
        {
            get { return _minUvtReteFte384; }
            set
            {
                if (_minUvtReteFte384 != value)
                {
                    _minUvtReteFte384 = value;
                    OnPropertyChanged("MinUvtReteFte384");
                }
            }
        }
        private Nullable<int> _minUvtReteFte384;

        /// <summary>
        /// Non-nullable key with no link check, unlike IdTipoReteFte. Changing it leaves
        /// Nomina_TiposReteFte1 in place, and FixupNomina_TiposReteFte1 does not write it either.
        /// </summary>
        [DataMember]
        public int IdTipoReteFte384
        {
            get { return _idTipoReteFte384; }
            set
            {
                if (_idTipoReteFte384 != value)
                {
                    _idTipoReteFte384 = value;
                    OnPropertyChanged("IdTipoReteFte384");
                }
            }
        }
        private int _idTipoReteFte384;

        /// <summary>
        /// Nullable short; null and 0 are distinct, and moving between them raises a change.
        /// </summary>
        [DataMember]
        public Nullable<short> FactorReteFte384Usu
        {
            get { return _factorReteFte384Usu; }
            set
            {
                if (_factorReteFte384Usu != value)
                {
                    _factorReteFte384Usu = value;
                    OnPropertyChanged("FactorReteFte384Usu");
                }
            }
        }
        private Nullable<short> _factorReteFte384Usu;

        /// <summary>
        /// Nullable int stored as given; no relation to MinUvtReteFte384Usu is checked.
        /// </summary>
        [DataMember]
        public Nullable<int> MaxUvtReteFte384Usu
        {
            get { return _maxUvtReteFte384Usu; }
            set
            {
                if (_maxUvtReteFte384Usu != value)
                {
                    _maxUvtReteFte384Usu = value;
                    OnPropertyChanged("MaxUvtReteFte384Usu");
                }
            }
        }
        private Nullable<int> _maxUvtReteFte384Usu;

        /// <summary>
        /// Nullable int; may be null or larger than MaxUvtReteFte384Usu without any complaint here.
        /// </summary>
        [DataMember]
        public Nullable<int> MinUvtReteFte384Usu
        {
            get { return _minUvtReteFte384Usu; }
            set
            {
                if (_minUvtReteFte384Usu != value)
                {
                    _minUvtReteFte384Usu = value;
                    OnPropertyChanged("MinUvtReteFte384Usu");
                }
            }
        }
        private Nullable<int> _minUvtReteFte384Usu;

        /// <summary>
        /// Nullable int with no link check; within this class only its own setter changes it.
        /// </summary>
        [DataMember]
        public Nullable<int> IdTipoReteFte384Usu
        {
            get { return _idTipoReteFte384Usu; }
            set
            {
                if (_idTipoReteFte384Usu != value)
                {
                    _idTipoReteFte384Usu = value;
                    OnPropertyChanged("IdTipoReteFte384Usu");
                }
            }
        }
        private Nullable<int> _idTipoReteFte384Usu;

        /// <summary>
        /// Flag stored on its own; it does not require CuentasUgpp to be filled.
        /// </summary>
        [DataMember]
        public bool EsPagoUgpp
        {
            get { return _esPagoUgpp; }
            set
            {
                if (_esPagoUgpp != value)
                {
                    _esPagoUgpp = value;
                    OnPropertyChanged("EsPagoUgpp");
                }
            }
        }
        private bool _esPagoUgpp;

        /// <summary>
        /// String kept whole: no splitting, parsing or validation happens here, and null differs
        /// from an empty string.
        /// </summary>
        [DataMember]
        public string CuentasUgpp
        {
            get { return _cuentasUgpp; }
            set
            {
                if (_cuentasUgpp != value)
                {
                    _cuentasUgpp = value;
                    OnPropertyChanged("CuentasUgpp");
                }
            }
        }
        private string _cuentasUgpp;

        /// <summary>
        /// Nullable int with no related reference in this class; a change updates only this field,
        /// the tracker state and listeners.
        /// </summary>
        [DataMember]
        public Nullable<int> IdTipoPago
        {
            get { return _idTipoPago; }
            set
            {
                if (_idTipoPago != value)
                {
                    _idTipoPago = value;
                    OnPropertyChanged("IdTipoPago");
                }
            }
        }
        private Nullable<int> _idTipoPago;

        /// <summary>
        /// Nullable int with no link check, separate from IdClasif and IdClasifPrint.
        /// </summary>
        [DataMember]
        public Nullable<int> IdClasifUgpp
        {
            get { return _idClasifUgpp; }
            set
            {
                if (_idClasifUgpp != value)
                {
                    _idClasifUgpp = value;
                    OnPropertyChanged("IdClasifUgpp");
                }
            }
        }
        private Nullable<int> _idClasifUgpp;

        /// <summary>
        /// Like the rest of the scalar members, it is a DataMember, so it is written and read with
        /// the row.
        /// </summary>
        [DataMember]
        public Nullable<int> IdClasifNe
        {
            get { return _idClasifNe; }
            set
            {
                if (_idClasifNe != value)
                {
                    _idClasifNe = value;
                    OnPropertyChanged("IdClasifNe");
                }
            }
        }
        private Nullable<int> _idClasifNe;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// Collection of related rows. The getter builds an empty collection on first read and
        /// wires it to FixupComisiones_Configuracion, so callers never see null. A serializer
        /// reading the property also triggers that creation.
        /// </summary>
        [DataMember]
        public TrackableCollection<Comisiones_Configuracion> Comisiones_Configuracion
        {
            get
            {
                if (_comisiones_Configuracion == null)
                {
                    _comisiones_Configuracion = new TrackableCollection<Comisiones_Configuracion>();
                    // Subscribing here is what makes Add and Remove on this collection point each
                    // item at this row or release it.
                    _comisiones_Configuracion.CollectionChanged += FixupComisiones_Configuracion;
                }
                return _comisiones_Configuracion;
            }
            set
            {
                // Assigning the same instance again is ignored, so no handler is attached twice.
                if (!ReferenceEquals(_comisiones_Configuracion, value))
                {
                    if (_comisiones_Configuracion != null)
                    {
                        // The old collection is unhooked first, so later changes to it no longer
                        // rewrite its items' Nomina_Items.
                        _comisiones_Configuracion.CollectionChanged -= FixupComisiones_Configuracion;
                    }
                    // Items already inside the new collection are not visited; only changes made
                    // to it after this assignment run the fixup. Assigning null is allowed, and
                    // the next read then creates a fresh empty collection.
                    _comisiones_Configuracion = value;
                    if (_comisiones_Configuracion != null)
                    {
                        _comisiones_Configuracion.CollectionChanged += FixupComisiones_Configuracion;
                    }
                    // Replacing the collection counts as a change of this row and moves State to
                    // Modified unless the row is Added or Deleted.
                    OnPropertyChanged("Comisiones_Configuracion");
                }
            }
        }
        private TrackableCollection<Comisiones_Configuracion> _comisiones_Configuracion;

        /// <summary>
        /// Same lazy-creation and handler-swapping pattern as Comisiones_Configuracion, wired to
        /// FixupComisiones_ConfiguracionDet.
        /// </summary>
        [DataMember]
        public TrackableCollection<Comisiones_ConfiguracionDet> Comisiones_ConfiguracionDet
        {
            get
            {
                if (_comisiones_ConfiguracionDet == null)
                {
                    _comisiones_ConfiguracionDet = new TrackableCollection<Comisiones_ConfiguracionDet>();
                    _comisiones_ConfiguracionDet.CollectionChanged += FixupComisiones_ConfiguracionDet;
                }
                return _comisiones_ConfiguracionDet;
            }
            set
            {
                if (!ReferenceEquals(_comisiones_ConfiguracionDet, value))
                {
                    if (_comisiones_ConfiguracionDet != null)
                    {
                        _comisiones_ConfiguracionDet.CollectionChanged -= FixupComisiones_ConfiguracionDet;
                    }
                    _comisiones_ConfiguracionDet = value;
                    if (_comisiones_ConfiguracionDet != null)
                    {
                        _comisiones_ConfiguracionDet.CollectionChanged += FixupComisiones_ConfiguracionDet;
                    }
                    OnPropertyChanged("Comisiones_ConfiguracionDet");
                }
            }
        }
        private TrackableCollection<Comisiones_ConfiguracionDet> _comisiones_ConfiguracionDet;

        /// <summary>
        /// Single reference to an Inventarios object. The setter keeps the old value so
        /// FixupInventarios can remove this row from that object's Nomina_Items before adding it to
        /// the new one.
        /// </summary>
        [DataMember]
        public Inventarios Inventarios
        {
            get { return _inventarios; }
            set
            {
                if (!ReferenceEquals(_inventarios, value))
                {
                    // Captured before the field is overwritten; after the assignment the old
                    // reference would be lost, and the fixup could not reach it.
                    Inventarios previousValue = _inventarios;
                    _inventarios = value;
                    // Runs before OnPropertyChanged, so the collections and IdServicio are already
                    // updated, and any IdServicio notice already raised, when listeners hear of
                    // the reference change.
                    FixupInventarios(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private Inventarios _inventarios;

        /// <summary>
        /// Lazily created collection wired to FixupNomina_Bases_Personalizadas; replacing it moves
        /// the handler from the old instance to the new one.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_Bases_Personalizadas> Nomina_Bases_Personalizadas
        {
            get
            {
                if (_nomina_Bases_Personalizadas == null)
                {
                    _nomina_Bases_Personalizadas = new TrackableCollection<Nomina_Bases_Personalizadas>();
                    _nomina_Bases_Personalizadas.CollectionChanged += FixupNomina_Bases_Personalizadas;
                }
                return _nomina_Bases_Personalizadas;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Bases_Personalizadas, value))
                {
                    if (_nomina_Bases_Personalizadas != null)
                    {
                        _nomina_Bases_Personalizadas.CollectionChanged -= FixupNomina_Bases_Personalizadas;
                    }
                    _nomina_Bases_Personalizadas = value;
                    if (_nomina_Bases_Personalizadas != null)
                    {
                        _nomina_Bases_Personalizadas.CollectionChanged += FixupNomina_Bases_Personalizadas;
                    }
                    OnPropertyChanged("Nomina_Bases_Personalizadas");
                }
            }
        }
        private TrackableCollection<Nomina_Bases_Personalizadas> _nomina_Bases_Personalizadas;

        /// <summary>
        /// Same pattern, wired to FixupNomina_Bases_PorContrato. A null assignment leaves the field
        /// empty until the next read creates a new collection.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_Bases_PorContrato> Nomina_Bases_PorContrato
        {
            get
            {
                if (_nomina_Bases_PorContrato == null)
                {
                    _nomina_Bases_PorContrato = new TrackableCollection<Nomina_Bases_PorContrato>();
                    _nomina_Bases_PorContrato.CollectionChanged += FixupNomina_Bases_PorContrato;
                }
                return _nomina_Bases_PorContrato;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Bases_PorContrato, value))
                {
                    if (_nomina_Bases_PorContrato != null)
                    {
                        _nomina_Bases_PorContrato.CollectionChanged -= FixupNomina_Bases_PorContrato;
                    }
                    _nomina_Bases_PorContrato = value;
                    if (_nomina_Bases_PorContrato != null)
                    {
                        _nomina_Bases_PorContrato.CollectionChanged += FixupNomina_Bases_PorContrato;
                    }
                    OnPropertyChanged("Nomina_Bases_PorContrato");
                }
            }
        }
        private TrackableCollection<Nomina_Bases_PorContrato> _nomina_Bases_PorContrato;

        /// <summary>
        /// Same pattern, wired to FixupNomina_BasesItems. Adding an item sets its Nomina_Items to
        /// this row, and removing it clears that only if it still points here.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_BasesItems> Nomina_BasesItems
        {
            get
            {
                if (_nomina_BasesItems == null)
                {
                    _nomina_BasesItems = new TrackableCollection<Nomina_BasesItems>();
                    _nomina_BasesItems.CollectionChanged += FixupNomina_BasesItems;
                }
                return _nomina_BasesItems;
            }
            set
            {
                if (!ReferenceEquals(_nomina_BasesItems, value))
                {
                    if (_nomina_BasesItems != null)
                    {
                        _nomina_BasesItems.CollectionChanged -= FixupNomina_BasesItems;
                    }
                    _nomina_BasesItems = value;
                    if (_nomina_BasesItems != null)
                    {
                        _nomina_BasesItems.CollectionChanged += FixupNomina_BasesItems;
                    }
                    OnPropertyChanged("Nomina_BasesItems");
                }
            }
        }
        private TrackableCollection<Nomina_BasesItems> _nomina_BasesItems;

        /// <summary>
        /// Reference paired with IdClasif. Setting it runs FixupNomina_Clasificacion, which also
        /// copies the object's IdClasif into this row.
        /// </summary>
        [DataMember]
        public Nomina_Clasificacion Nomina_Clasificacion
        {
            get { return _nomina_Clasificacion; }
            set
            {
                if (!ReferenceEquals(_nomina_Clasificacion, value))
                {
                    // The previous object is kept so the fixup can take this row out of its
                    // Nomina_Items.
                    Nomina_Clasificacion previousValue = _nomina_Clasificacion;
                    _nomina_Clasificacion = value;
                    // Trace: IdClasif is 3 and a new object with IdClasif 7 is assigned. The fixup
                    // removes this row from the old object's list, adds it to the new one's, and
                    // sets IdClasif to 7. That setter sees the link already matches 7 and keeps
                    // it. PropertyChanged fires for IdClasif, then for Nomina_Clasificacion.
                    FixupNomina_Clasificacion(previousValue);
                    OnPropertyChanged("Nomina_Clasificacion");
                }
            }
        }
        private Nomina_Clasificacion _nomina_Clasificacion;

        /// <summary>
        /// Second reference of the same type, tied to the other object's Nomina_Items1 collection.
        /// Its fixup moves this row between those collections but writes no key property of this
        /// row.
        /// </summary>
        [DataMember]
        public Nomina_Clasificacion Nomina_Clasificacion1
        {
            get { return _nomina_Clasificacion1; }
            set
            {
                if (!ReferenceEquals(_nomina_Clasificacion1, value))
                {
                    Nomina_Clasificacion previousValue = _nomina_Clasificacion1;
                    _nomina_Clasificacion1 = value;
                    FixupNomina_Clasificacion1(previousValue);
                    OnPropertyChanged("Nomina_Clasificacion1");
                }
            }
        }
        private Nomina_Clasificacion _nomina_Clasificacion1;

        /// <summary>
        /// Tied to Nomina_Items2 on the related object; as with Nomina_Clasificacion1, no key
        /// property changes when it is set.
        /// </summary>
        [DataMember]
        public Nomina_Clasificacion Nomina_Clasificacion2
        {
            get { return _nomina_Clasificacion2; }
            set
            {
                if (!ReferenceEquals(_nomina_Clasificacion2, value))
                {
                    Nomina_Clasificacion previousValue = _nomina_Clasificacion2;
                    _nomina_Clasificacion2 = value;
                    FixupNomina_Clasificacion2(previousValue);
                    OnPropertyChanged("Nomina_Clasificacion2");
                }
            }
        }
        private Nomina_Clasificacion _nomina_Clasificacion2;

        /// <summary>
        /// Tied to Nomina_Items3; only the reference and that collection change.
        /// </summary>
        [DataMember]
        public Nomina_Clasificacion Nomina_Clasificacion3
        {
            get { return _nomina_Clasificacion3; }
            set
            {
                if (!ReferenceEquals(_nomina_Clasificacion3, value))
                {
                    Nomina_Clasificacion previousValue = _nomina_Clasificacion3;
                    _nomina_Clasificacion3 = value;
                    FixupNomina_Clasificacion3(previousValue);
                    OnPropertyChanged("Nomina_Clasificacion3");
                }
            }
        }
        private Nomina_Clasificacion _nomina_Clasificacion3;

        /// <summary>
        /// Tied to Nomina_Items4; setting null removes this row from the old object's Nomina_Items4
        /// and changes nothing else.
        /// </summary>
        [DataMember]
        public Nomina_Clasificacion Nomina_Clasificacion4
        {
            get { return _nomina_Clasificacion4; }
            set
            {
                if (!ReferenceEquals(_nomina_Clasificacion4, value))
                {
                    Nomina_Clasificacion previousValue = _nomina_Clasificacion4;
                    _nomina_Clasificacion4 = value;
                    FixupNomina_Clasificacion4(previousValue);
                    OnPropertyChanged("Nomina_Clasificacion4");
                }
            }
        }
        private Nomina_Clasificacion _nomina_Clasificacion4;

        /// <summary>
        /// Lazily created collection wired to FixupNomina_Configuracion. Items added here get
        /// Nomina_Items pointing at this row, and a removed item keeps another row's reference if
        /// it was already moved there.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_Configuracion> Nomina_Configuracion
        {
            get
            {
                if (_nomina_Configuracion == null)
                {
                    _nomina_Configuracion = new TrackableCollection<Nomina_Configuracion>();
                    _nomina_Configuracion.CollectionChanged += FixupNomina_Configuracion;
                }
                return _nomina_Configuracion;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Configuracion, value))
                {
                    if (_nomina_Configuracion != null)
                    {
                        _nomina_Configuracion.CollectionChanged -= FixupNomina_Configuracion;
                    }
                    _nomina_Configuracion = value;
                    if (_nomina_Configuracion != null)
                    {
                        _nomina_Configuracion.CollectionChanged += FixupNomina_Configuracion;
                    }
                    OnPropertyChanged("Nomina_Configuracion");
                }
            }
        }
        private TrackableCollection<Nomina_Configuracion> _nomina_Configuracion;

        /// <summary>
        /// Reference paired with IdTipo. FixupNomina_Tipos copies the object's IdTipo into this row
        /// when it is set, and clearing it to null leaves IdTipo at its last value.
        /// </summary>
        [DataMember]
        public Nomina_Tipos Nomina_Tipos
        {
            get { return _nomina_Tipos; }
            set
            {
                if (!ReferenceEquals(_nomina_Tipos, value))
                {
                    Nomina_Tipos previousValue = _nomina_Tipos;
                    _nomina_Tipos = value;
                    FixupNomina_Tipos(previousValue);
                    OnPropertyChanged("Nomina_Tipos");
                }
            }
        }
        private Nomina_Tipos _nomina_Tipos;

        /// <summary>
        /// Reference paired with IdTipoAporte. Setting null removes this row from the old object's
        /// Nomina_Items but does not clear IdTipoAporte.
        /// </summary>
        [DataMember]
        public Nomina_TiposAportes Nomina_TiposAportes
        {
            get { return _nomina_TiposAportes; }
            set
            {
                if (!ReferenceEquals(_nomina_TiposAportes, value))
                {
                    Nomina_TiposAportes previousValue = _nomina_TiposAportes;
                    _nomina_TiposAportes = value;
                    FixupNomina_TiposAportes(previousValue);
                    OnPropertyChanged("Nomina_TiposAportes");
                }
            }
        }
        private Nomina_TiposAportes _nomina_TiposAportes;

        /// <summary>
        /// Reference paired with IdTipoReteFte; the fixup copies that key across when a non-null
        /// object is assigned.
        /// </summary>
        [DataMember]
        public Nomina_TiposReteFte Nomina_TiposReteFte
        {
            get { return _nomina_TiposReteFte; }
            set
            {
                if (!ReferenceEquals(_nomina_TiposReteFte, value))
                {
                    Nomina_TiposReteFte previousValue = _nomina_TiposReteFte;
                    _nomina_TiposReteFte = value;
                    FixupNomina_TiposReteFte(previousValue);
                    OnPropertyChanged("Nomina_TiposReteFte");
                }
            }
        }
        private Nomina_TiposReteFte _nomina_TiposReteFte;

        /// <summary>
        /// Second Nomina_TiposReteFte reference, tied to the related object's Nomina_Items1. Its
        /// fixup writes no key, so IdTipoReteFte384 and IdTipoReteFteUsu are untouched.
        /// </summary>
        [DataMember]
        public Nomina_TiposReteFte Nomina_TiposReteFte1
        {
            get { return _nomina_TiposReteFte1; }
            set
            {
                if (!ReferenceEquals(_nomina_TiposReteFte1, value))
                {
                    Nomina_TiposReteFte previousValue = _nomina_TiposReteFte1;
                    _nomina_TiposReteFte1 = value;
                    FixupNomina_TiposReteFte1(previousValue);
                    OnPropertyChanged("Nomina_TiposReteFte1");
                }
            }
        }
        private Nomina_TiposReteFte _nomina_TiposReteFte1;

        /// <summary>
        /// Lazily created collection wired to FixupNomina_ItemsProgramados. It starts empty and
        /// stays the same instance until the setter replaces it.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_ItemsProgramados> Nomina_ItemsProgramados
        {
            get
            {
                if (_nomina_ItemsProgramados == null)
                {
                    _nomina_ItemsProgramados = new TrackableCollection<Nomina_ItemsProgramados>();
                    _nomina_ItemsProgramados.CollectionChanged += FixupNomina_ItemsProgramados;
                }
                return _nomina_ItemsProgramados;
            }
            set
            {
                if (!ReferenceEquals(_nomina_ItemsProgramados, value))
                {
                    if (_nomina_ItemsProgramados != null)
                    {
                        _nomina_ItemsProgramados.CollectionChanged -= FixupNomina_ItemsProgramados;
                    }
                    _nomina_ItemsProgramados = value;
                    if (_nomina_ItemsProgramados != null)
                    {
                        _nomina_ItemsProgramados.CollectionChanged += FixupNomina_ItemsProgramados;
                    }
                    OnPropertyChanged("Nomina_ItemsProgramados");
                }
            }
        }
        private TrackableCollection<Nomina_ItemsProgramados> _nomina_ItemsProgramados;

        /// <summary>
        /// Lazily created collection wired to FixupNomina_Movimientos; reading it on an instance
        /// that had none allocates and subscribes a new one.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_Movimientos> Nomina_Movimientos
        {
            get
            {
                if (_nomina_Movimientos == null)
                {
                    _nomina_Movimientos = new TrackableCollection<Nomina_Movimientos>();
                    _nomina_Movimientos.CollectionChanged += FixupNomina_Movimientos;
                }
                return _nomina_Movimientos;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Movimientos, value))
                {
                    if (_nomina_Movimientos != null)
                    {
                        _nomina_Movimientos.CollectionChanged -= FixupNomina_Movimientos;
                    }
                    _nomina_Movimientos = value;
                    if (_nomina_Movimientos != null)
                    {
                        _nomina_Movimientos.CollectionChanged += FixupNomina_Movimientos;
                    }
                    OnPropertyChanged("Nomina_Movimientos");
                }
            }
        }
        private TrackableCollection<Nomina_Movimientos> _nomina_Movimientos;

        /// <summary>
        /// Last collection, wired to FixupNomina_Retefuente like the others.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_Retefuente> Nomina_Retefuente
        {
            get
            {
                if (_nomina_Retefuente == null)
                {
                    _nomina_Retefuente = new TrackableCollection<Nomina_Retefuente>();
                    _nomina_Retefuente.CollectionChanged += FixupNomina_Retefuente;
                }
                return _nomina_Retefuente;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Retefuente, value))
                {
                    if (_nomina_Retefuente != null)
                    {
                        _nomina_Retefuente.CollectionChanged -= FixupNomina_Retefuente;
                    }
                    _nomina_Retefuente = value;
                    if (_nomina_Retefuente != null)
                    {
                        _nomina_Retefuente.CollectionChanged += FixupNomina_Retefuente;
                    }
                    OnPropertyChanged("Nomina_Retefuente");
                }
            }
        }
        private TrackableCollection<Nomina_Retefuente> _nomina_Retefuente;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Shared change path for every setter in this class. State is moved to Modified unless it
        /// is Added or Deleted, so a new row stays Added and a row marked for removal stays
        /// Deleted; then PropertyChanged is raised with the given name. The ChangeTracker getter is
        /// used, so a tracker is created if none exists.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Example: a Modified row stays Modified and an Added row stays Added, while any other
            // state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // With no subscribers the delegate is null, and the check avoids a
            // NullReferenceException on rows nobody listens to.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface event, so subscribers must go through INotifyPropertyChanged.
        /// Handlers are kept in the private _propertyChanged delegate that OnPropertyChanged
        /// invokes.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing delegate. It is not a DataMember, so subscriptions do not travel with serialized
        /// data.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Tracking state for this row, serialized with it. The getter creates a tracker on first
        /// use; the setter accepts anything, including null, after which the next read creates a
        /// fresh one.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// True only between the two serialization callbacks below. While it is set, every Fixup
        /// method returns at once and the key setters skip their link checks, but setters still
        /// store values and call OnPropertyChanged.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Called by the serializer before any member is read, so every setter and fixup run during
        /// the read sees the flag set.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Called after all members are read. It clears the flag so later edits fix up links again.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Set through the getter, so a tracker exists afterwards even if the data carried
            // none.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// Keeps each Comisiones_Configuracion item's Nomina_Items in step with its membership in
        /// this collection. New items are pointed at this row; removed items are released only if
        /// they still point here, so an item already moved to another row keeps that row. An event
        /// with neither list set, such as a Reset, changes no item.
        /// </summary>
        private void FixupComisiones_Configuracion(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped during deserialization, so items read from the data are not rewritten.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // The foreach cast is checked for each item, so an element of another type would
                // throw InvalidCastException.
                foreach (Comisiones_Configuracion item in e.NewItems)
                {
                    item.Nomina_Items = this;
                }
            }
            // Old items are handled after new ones, so for a replace the incoming item is attached
            // before the outgoing one is released.
            if (e.OldItems != null)
            {
                foreach (Comisiones_Configuracion item in e.OldItems)
                {
                    // Without this guard, removing an item that another row had already claimed
                    // would wipe that other row's link.
                    if (ReferenceEquals(item.Nomina_Items, this))
                    {
                        item.Nomina_Items = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same logic as FixupComisiones_Configuracion, applied to Comisiones_ConfiguracionDet
        /// items. For example, adding item d sets d.Nomina_Items to this row, and removing d later
        /// sets it to null if it still points here.
        /// </summary>
        private void FixupComisiones_ConfiguracionDet(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Comisiones_ConfiguracionDet item in e.NewItems)
                {
                    item.Nomina_Items = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Comisiones_ConfiguracionDet item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Items, this))
                    {
                        item.Nomina_Items = null;
                    }
                }
            }
        }

        /// <summary>
        /// Moves this row from the previous Inventarios object's Nomina_Items to the current one's
        /// and copies IdInventario into IdServicio. Example: the row moves from object A to object
        /// B, whose IdInventario is 12. It leaves A's list, joins B's unless already there, and
        /// IdServicio becomes 12. With a null current value only the removal happens, and
        /// IdServicio keeps its number.
        /// </summary>
        private void FixupInventarios(Inventarios previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check avoids a Remove call when the old list does not hold this row.
            if (previousValue != null && previousValue.Nomina_Items.Contains(this))
            {
                previousValue.Nomina_Items.Remove(this);
            }
            if (Inventarios != null)
            {
                // The Contains check keeps a single entry even when the row is already in that
                // list.
                if (!Inventarios.Nomina_Items.Contains(this))
                {
                    Inventarios.Nomina_Items.Add(this);
                }
                // Writing the key goes through the IdServicio setter, whose link check finds the
                // numbers equal and keeps the reference.
                IdServicio = Inventarios.IdInventario;
            }
        }

        /// <summary>
        /// Same collection fixup for Nomina_Bases_Personalizadas items. It reacts only to events
        /// raised after the property attached the handler.
        /// </summary>
        private void FixupNomina_Bases_Personalizadas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Bases_Personalizadas item in e.NewItems)
                {
                    item.Nomina_Items = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Bases_Personalizadas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Items, this))
                    {
                        item.Nomina_Items = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same collection fixup for Nomina_Bases_PorContrato items; nothing happens while
        /// IsDeserializing is true.
        /// </summary>
        private void FixupNomina_Bases_PorContrato(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Bases_PorContrato item in e.NewItems)
                {
                    item.Nomina_Items = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Bases_PorContrato item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Items, this))
                    {
                        item.Nomina_Items = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same collection fixup for Nomina_BasesItems items; each added item's Nomina_Items
        /// becomes this row.
        /// </summary>
        private void FixupNomina_BasesItems(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_BasesItems item in e.NewItems)
                {
                    item.Nomina_Items = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_BasesItems item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Items, this))
                    {
                        item.Nomina_Items = null;
                    }
                }
            }
        }

        /// <summary>
        /// Moves this row between the Nomina_Items collections of the old and new classification
        /// objects, then copies IdClasif. Setting IdClasif here cannot loop back, because its
        /// setter keeps the link once the keys match.
        /// </summary>
        private void FixupNomina_Clasificacion(Nomina_Clasificacion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Items.Contains(this))
            {
                previousValue.Nomina_Items.Remove(this);
            }
            if (Nomina_Clasificacion != null)
            {
                if (!Nomina_Clasificacion.Nomina_Items.Contains(this))
                {
                    Nomina_Clasificacion.Nomina_Items.Add(this);
                }
                // Reached only when a non-null object is set, so clearing the reference leaves
                // IdClasif at its last value.
                IdClasif = Nomina_Clasificacion.IdClasif;
            }
        }

        /// <summary>
        /// Moves this row between Nomina_Items1 collections only; no key property is written.
        /// </summary>
        private void FixupNomina_Clasificacion1(Nomina_Clasificacion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Items1.Contains(this))
            {
                previousValue.Nomina_Items1.Remove(this);
            }
            if (Nomina_Clasificacion1 != null)
            {
                if (!Nomina_Clasificacion1.Nomina_Items1.Contains(this))
                {
                    Nomina_Clasificacion1.Nomina_Items1.Add(this);
                }
            }
        }

        /// <summary>
        /// Moves this row between Nomina_Items2 collections only; no key property is written.
        /// </summary>
        private void FixupNomina_Clasificacion2(Nomina_Clasificacion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Items2.Contains(this))
            {
                previousValue.Nomina_Items2.Remove(this);
            }
            if (Nomina_Clasificacion2 != null)
            {
                if (!Nomina_Clasificacion2.Nomina_Items2.Contains(this))
                {
                    Nomina_Clasificacion2.Nomina_Items2.Add(this);
                }
            }
        }

        /// <summary>
        /// Moves this row between Nomina_Items3 collections only; no key property is written.
        /// </summary>
        private void FixupNomina_Clasificacion3(Nomina_Clasificacion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Items3.Contains(this))
            {
                previousValue.Nomina_Items3.Remove(this);
            }
            if (Nomina_Clasificacion3 != null)
            {
                if (!Nomina_Clasificacion3.Nomina_Items3.Contains(this))
                {
                    Nomina_Clasificacion3.Nomina_Items3.Add(this);
                }
            }
        }

        /// <summary>
        /// Moves this row between Nomina_Items4 collections only; no key property is written.
        /// </summary>
        private void FixupNomina_Clasificacion4(Nomina_Clasificacion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Items4.Contains(this))
            {
                previousValue.Nomina_Items4.Remove(this);
            }
            if (Nomina_Clasificacion4 != null)
            {
                if (!Nomina_Clasificacion4.Nomina_Items4.Contains(this))
                {
                    Nomina_Clasificacion4.Nomina_Items4.Add(this);
                }
            }
        }

        /// <summary>
        /// Collection fixup for Nomina_Configuracion items, following the same rules as the others:
        /// added items point here, and removed ones are released only if they still point here.
        /// </summary>
        private void FixupNomina_Configuracion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Configuracion item in e.NewItems)
                {
                    item.Nomina_Items = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Configuracion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Items, this))
                    {
                        item.Nomina_Items = null;
                    }
                }
            }
        }

        /// <summary>
        /// Moves this row between the Nomina_Items collections of the old and new Nomina_Tipos and
        /// copies IdTipo over. The IdTipo setter then finds the link matching and keeps it.
        /// </summary>
        private void FixupNomina_Tipos(Nomina_Tipos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Items.Contains(this))
            {
                previousValue.Nomina_Items.Remove(this);
            }
            if (Nomina_Tipos != null)
            {
                if (!Nomina_Tipos.Nomina_Items.Contains(this))
                {
                    Nomina_Tipos.Nomina_Items.Add(this);
                }
                IdTipo = Nomina_Tipos.IdTipo;
            }
        }

        /// <summary>
        /// Same steps for Nomina_TiposAportes, copying its IdTipoAporte into this row when a new
        /// object is set.
        /// </summary>
        private void FixupNomina_TiposAportes(Nomina_TiposAportes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Items.Contains(this))
            {
                previousValue.Nomina_Items.Remove(this);
            }
            if (Nomina_TiposAportes != null)
            {
                if (!Nomina_TiposAportes.Nomina_Items.Contains(this))
                {
                    Nomina_TiposAportes.Nomina_Items.Add(this);
                }
                IdTipoAporte = Nomina_TiposAportes.IdTipoAporte;
            }
        }

        /// <summary>
        /// Same steps for Nomina_TiposReteFte: IdTipoReteFte receives the object's key, and
        /// clearing the reference leaves the key unchanged.
        /// </summary>
        private void FixupNomina_TiposReteFte(Nomina_TiposReteFte previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Items.Contains(this))
            {
                previousValue.Nomina_Items.Remove(this);
            }
            if (Nomina_TiposReteFte != null)
            {
                if (!Nomina_TiposReteFte.Nomina_Items.Contains(this))
                {
                    Nomina_TiposReteFte.Nomina_Items.Add(this);
                }
                IdTipoReteFte = Nomina_TiposReteFte.IdTipoReteFte;
            }
        }

        /// <summary>
        /// Moves this row between the Nomina_Items1 collections of Nomina_TiposReteFte objects;
        /// IdTipoReteFte384 and the other keys are not written.
        /// </summary>
        private void FixupNomina_TiposReteFte1(Nomina_TiposReteFte previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Items1.Contains(this))
            {
                previousValue.Nomina_Items1.Remove(this);
            }
            if (Nomina_TiposReteFte1 != null)
            {
                if (!Nomina_TiposReteFte1.Nomina_Items1.Contains(this))
                {
                    Nomina_TiposReteFte1.Nomina_Items1.Add(this);
                }
            }
        }

        /// <summary>
        /// Collection fixup for Nomina_ItemsProgramados items. Added items point here, and a
        /// removed item is set to null only if it still points here.
        /// </summary>
        private void FixupNomina_ItemsProgramados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_ItemsProgramados item in e.NewItems)
                {
                    item.Nomina_Items = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_ItemsProgramados item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Items, this))
                    {
                        item.Nomina_Items = null;
                    }
                }
            }
        }

        /// <summary>
        /// Collection fixup for Nomina_Movimientos items, with the same new-then-old order and the
        /// same guard on release.
        /// </summary>
        private void FixupNomina_Movimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Movimientos item in e.NewItems)
                {
                    item.Nomina_Items = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Movimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Items, this))
                    {
                        item.Nomina_Items = null;
                    }
                }
            }
        }

        /// <summary>
        /// Collection fixup for Nomina_Retefuente items; like the rest, it does nothing while
        /// IsDeserializing is true.
        /// </summary>
        private void FixupNomina_Retefuente(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Retefuente item in e.NewItems)
                {
                    item.Nomina_Items = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Retefuente item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Items, this))
                    {
                        item.Nomina_Items = null;
                    }
                }
            }
        }

        #endregion
    }
}
