/*
 * Defines a serializable entity whose scalar values, integer keys and references to related
 * entities report every change and keep both sides of each relationship in step. Each scalar
 * setter ignores a write of an equal value. Otherwise it stores the value and calls
 * OnPropertyChanged, which marks the ChangeTracker as Modified unless it is already Added or
 * Deleted, and then raises PropertyChanged. Each reference setter passes the old reference to a
 * Fixup method. That method moves this object from the old parent's collection to the new one and
 * copies the parent's key into the matching key property, whose setter in turn drops a reference
 * that no longer matches. Child collections are watched through CollectionChanged, so added items
 * point back here and removed ones let go. While IsDeserializing is true, between the
 * OnDeserializing and OnDeserialized callbacks, this linking is skipped so that members can arrive
 * in any order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class Encabezados_Cont: IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// A plain key with no linked reference to clear. Setting it only stores the number and
        /// marks the entity changed; writing the value it already holds does nothing and raises no
        /// notification.
        /// </summary>
        [DataMember]
        public int IdEncabCont
        {
            get { return _IdEncabCont; }
            set
            {
                if (_IdEncabCont != value)
                {
                    _IdEncabCont = value;
                    OnPropertyChanged("IdEncabCont");
                }
            }
        }
        private int _IdEncabCont;
    
        [DataMember]
        public int IdEncab
        {
            get { return _IdEncab; }
            set
            {
                if (_IdEncab != value)
                {
                    // During deserialization the key and the Encabezados reference may arrive in
                    // either order, so the match check is skipped and both are kept exactly as
                    // read.
                    if (!IsDeserializing)
                    {
                        // A change of key must not leave Encabezados pointing at a parent with a
                        // different key, so a mismatched reference is dropped before the new key
                        // is stored.
                        if (Encabezados != null && Encabezados.IdEncab != value)
                        {
                            // Setting Encabezados to null runs FixupEncabezados, which removes
                            // this object from the old parent's Encabezados_Cont. IdEncab is an
                            // int, and that fixup has no branch that resets it, so the write below
                            // is the only key change.
                            Encabezados = null;
                        }
                    }
                    // The field is written only after the reference is cleared, so the incoming
                    // value is the one that remains.
                    _IdEncab = value;
                    OnPropertyChanged("IdEncab");
                }
            }
        }
        private int _IdEncab;
    
        [DataMember]
        public int IdCuenta
        {
            get { return _IdCuenta; }
            set
            {
                if (_IdCuenta != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Cuentas != null && Cuentas.IdCuenta != value)
                        {
                            // Example: with Cuentas.IdCuenta at 7, setting IdCuenta to 9 clears
                            // the reference, FixupCuentas leaves the key alone, and 9 is stored.
                            // Setting 7 again would be ignored by the equality test above, and the
                            // reference would stay.
                            Cuentas = null;
                        }
                    }
                    _IdCuenta = value;
                    OnPropertyChanged("IdCuenta");
                }
            }
        }
        private int _IdCuenta;
    
        [DataMember]
        public decimal Debito
        {
            get { return _Debito; }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00 while 1.0 is stored counts as
                // no change. The stored 1.0 stays and no notification is raised; the same holds
                // for every decimal property below.
                if (_Debito != value)
                {
                    _Debito = value;
                    OnPropertyChanged("Debito");
                }
            }
        }
        private decimal _Debito;
    
        [DataMember]
        public decimal Credito
        {
            get { return _Credito; }
            set
            {
                if (_Credito != value)
                {
                    _Credito = value;
                    OnPropertyChanged("Credito");
                }
            }
        }
        private decimal _Credito;
    
        [DataMember]
        public string Nota
        {
            get { return _Nota; }
            set
            {
                // String != compares contents, so an equal string held in a different instance is
                // ignored. Null and the empty string count as different values, and switching
                // between them marks the entity Modified.
                if (_Nota != value)
                {
                    _Nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        private string _Nota;
    
        [DataMember]
        public int IdCliente
        {
            get { return _IdCliente; }
            set
            {
                if (_IdCliente != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            // Clearing Clientes runs FixupClientes, which takes this object out of
                            // the old client's Encabezados_Cont but has no branch that changes
                            // IdCliente.
                            Clientes = null;
                        }
                    }
                    _IdCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int _IdCliente;
    
        [DataMember]
        public Nullable<int> IdClienteBanco
        {
            get { return _IdClienteBanco; }
            set
            {
                if (_IdClienteBanco != value)
                {
                    if (!IsDeserializing)
                    {
                        // The key is matched against Clientes1.IdCliente. The int is lifted to
                        // compare with the nullable value, so setting IdClienteBanco to null while
                        // Clientes1 is present always clears the reference.
                        if (Clientes1 != null && Clientes1.IdCliente != value)
                        {
                            // FixupClientes1 runs with skipKeys false, so it sets IdClienteBanco
                            // to null through this same setter before the outer call stores its
                            // value. For example, changing 4 to 6 passes through null, raises two
                            // IdClienteBanco notifications, and ends at 6 with Clientes1 null.
                            Clientes1 = null;
                        }
                    }
                    _IdClienteBanco = value;
                    OnPropertyChanged("IdClienteBanco");
                }
            }
        }
        private Nullable<int> _IdClienteBanco;
    
        [DataMember]
        public Nullable<int> IdInventario
        {
            get { return _IdInventario; }
            set
            {
                // No reference property is tied to this key, so it is only stored and reported.
                // The lifted != treats null to null as no change and null to any number as a
                // change.
                if (_IdInventario != value)
                {
                    _IdInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
        private Nullable<int> _IdInventario;
    
        [DataMember]
        public string DocReferencia
        {
            get { return _DocReferencia; }
            set
            {
                if (_DocReferencia != value)
                {
                    _DocReferencia = value;
                    OnPropertyChanged("DocReferencia");
                }
            }
        }
        private string _DocReferencia;
    
        [DataMember]
        public Nullable<decimal> RetencionBase
        {
            get { return _RetencionBase; }
            set
            {
                if (_RetencionBase != value)
                {
                    _RetencionBase = value;
                    OnPropertyChanged("RetencionBase");
                }
            }
        }
        private Nullable<decimal> _RetencionBase;
    
        [DataMember]
        public Nullable<decimal> RetencionPorc
        {
            get { return _RetencionPorc; }
            set
            {
                // RetencionPorc and RetencionBase are stored separately; no setter here derives a
                // withheld amount from them or checks their range.
                if (_RetencionPorc != value)
                {
                    _RetencionPorc = value;
                    OnPropertyChanged("RetencionPorc");
                }
            }
        }
        private Nullable<decimal> _RetencionPorc;
    
        [DataMember]
        public Nullable<System.DateTime> Vence
        {
            get { return _Vence; }
            set
            {
                // DateTime comparison uses ticks only, so a value that differs just in Kind is
                // treated as equal and is not stored.
                if (_Vence != value)
                {
                    _Vence = value;
                    OnPropertyChanged("Vence");
                }
            }
        }
        private Nullable<System.DateTime> _Vence;
    
        [DataMember]
        public Nullable<int> IdCentroCosto
        {
            get { return _IdCentroCosto; }
            set
            {
                if (_IdCentroCosto != value)
                {
                    if (!IsDeserializing)
                    {
                        if (CentroCostos != null && CentroCostos.IdCentroCosto != value)
                        {
                            // Example: with CentroCostos.IdCentroCosto at 3, setting 5 clears the
                            // reference. FixupCentroCostos then sets the key to null through this
                            // setter, and the outer call finally stores 5. The result is key 5
                            // with no CentroCostos, after two IdCentroCosto notifications.
                            CentroCostos = null;
                        }
                    }
                    _IdCentroCosto = value;
                    OnPropertyChanged("IdCentroCosto");
                }
            }
        }
        private Nullable<int> _IdCentroCosto;
    
        [DataMember]
        public Nullable<int> IdAbonaDoc
        {
            get { return _IdAbonaDoc; }
            set
            {
                // IdAbonaDoc, IdAbonaDif, IdAbonaCheque and IdAbonaDocDet carry no linked
                // reference in this class, so they follow the same store-and-report pattern as
                // IdInventario.
                if (_IdAbonaDoc != value)
                {
                    _IdAbonaDoc = value;
                    OnPropertyChanged("IdAbonaDoc");
                }
            }
        }
        private Nullable<int> _IdAbonaDoc;
    
        [DataMember]
        public Nullable<int> IdAbonaDif
        {
            get { return _IdAbonaDif; }
            set
            {
                if (_IdAbonaDif != value)
                {
                    _IdAbonaDif = value;
                    OnPropertyChanged("IdAbonaDif");
                }
            }
        }
        private Nullable<int> _IdAbonaDif;
    
        [DataMember]
        public Nullable<int> IdAbonaCheque
        {
            get { return _IdAbonaCheque; }
            set
            {
                if (_IdAbonaCheque != value)
                {
                    _IdAbonaCheque = value;
                    OnPropertyChanged("IdAbonaCheque");
                }
            }
        }
        private Nullable<int> _IdAbonaCheque;
    
        [DataMember]
        public Nullable<bool> EsRevisado
        {
            get { return _EsRevisado; }
            set
            {
                // A nullable bool has three distinct states, so moving from null to false is a
                // change and marks the entity Modified.
                if (_EsRevisado != value)
                {
                    _EsRevisado = value;
                    OnPropertyChanged("EsRevisado");
                }
            }
        }
        private Nullable<bool> _EsRevisado;
    
        [DataMember]
        public bool EsDeducible
        {
            get { return _EsDeducible; }
            set
            {
                if (_EsDeducible != value)
                {
                    _EsDeducible = value;
                    OnPropertyChanged("EsDeducible");
                }
            }
        }
        private bool _EsDeducible;
    
        [DataMember]
        public Nullable<int> IdEmpleado
        {
            get { return _IdEmpleado; }
            set
            {
                if (_IdEmpleado != value)
                {
                    if (!IsDeserializing)
                    {
                        // The key is matched against Clientes2.IdCliente. Clientes, Clientes1 and
                        // Clientes2 share one type, so the property name, not the type, decides
                        // which key a client reference maintains.
                        if (Clientes2 != null && Clientes2.IdCliente != value)
                        {
                            Clientes2 = null;
                        }
                    }
                    _IdEmpleado = value;
                    OnPropertyChanged("IdEmpleado");
                }
            }
        }
        private Nullable<int> _IdEmpleado;
    
        [DataMember]
        public Nullable<int> IdEncabMov
        {
            get { return _IdEncabMov; }
            set
            {
                if (_IdEncabMov != value)
                {
                    if (!IsDeserializing)
                    {
                        // The same match-then-clear step as the other nullable keys. Clearing
                        // Encabezados_Mov also resets IdEncabMov to null inside
                        // FixupEncabezados_Mov, and the outer assignment below then overwrites
                        // that null.
                        if (Encabezados_Mov != null && Encabezados_Mov.IdEncabMov != value)
                        {
                            Encabezados_Mov = null;
                        }
                    }
                    _IdEncabMov = value;
                    OnPropertyChanged("IdEncabMov");
                }
            }
        }
        private Nullable<int> _IdEncabMov;
    
        [DataMember]
        public Nullable<int> IdEncabContAgrup
        {
            get { return _IdEncabContAgrup; }
            set
            {
                if (_IdEncabContAgrup != value)
                {
                    _IdEncabContAgrup = value;
                    OnPropertyChanged("IdEncabContAgrup");
                }
            }
        }
        private Nullable<int> _IdEncabContAgrup;
    
        [DataMember]
        public Nullable<int> IdInmueble
        {
            get { return _IdInmueble; }
            set
            {
                if (_IdInmueble != value)
                {
                    if (!IsDeserializing)
                    {
                        // PH_Inmuebles is cleared only when its IdInmueble differs from the new
                        // value, so writing the key the reference already carries keeps the link.
                        if (PH_Inmuebles != null && PH_Inmuebles.IdInmueble != value)
                        {
                            PH_Inmuebles = null;
                        }
                    }
                    _IdInmueble = value;
                    OnPropertyChanged("IdInmueble");
                }
            }
        }
        private Nullable<int> _IdInmueble;
    
        [DataMember]
        public Nullable<System.DateTime> PeriodoIni
        {
            get { return _PeriodoIni; }
            set
            {
                // No order between PeriodoIni and PeriodoFin is enforced here; each date is stored
                // on its own, and either can be null.
                if (_PeriodoIni != value)
                {
                    _PeriodoIni = value;
                    OnPropertyChanged("PeriodoIni");
                }
            }
        }
        private Nullable<System.DateTime> _PeriodoIni;
    
        [DataMember]
        public Nullable<System.DateTime> PeriodoFin
        {
            get { return _PeriodoFin; }
            set
            {
                if (_PeriodoFin != value)
                {
                    _PeriodoFin = value;
                    OnPropertyChanged("PeriodoFin");
                }
            }
        }
        private Nullable<System.DateTime> _PeriodoFin;
    
        [DataMember]
        public bool EsNotGAAP
        {
            get { return _EsNotGAAP; }
            set
            {
                if (_EsNotGAAP != value)
                {
                    _EsNotGAAP = value;
                    OnPropertyChanged("EsNotGAAP");
                }
            }
        }
        private bool _EsNotGAAP;
    
        [DataMember]
        public bool EsIFRS
        {
            get { return _EsIFRS; }
            set
            {
                if (_EsIFRS != value)
                {
                    _EsIFRS = value;
                    OnPropertyChanged("EsIFRS");
                }
            }
        }
        private bool _EsIFRS;
    
        [DataMember]
        public decimal DebitoExt
        {
            get { return _DebitoExt; }
            set
            {
                // DebitoExt, CreditoExt and ValorTRM are stored independently of Debito and
                // Credito; no setter here converts one amount into another.
                if (_DebitoExt != value)
                {
                    _DebitoExt = value;
                    OnPropertyChanged("DebitoExt");
                }
            }
        }
        private decimal _DebitoExt;
    
        [DataMember]
        public decimal CreditoExt
        {
            get { return _CreditoExt; }
            set
            {
                if (_CreditoExt != value)
                {
                    _CreditoExt = value;
                    OnPropertyChanged("CreditoExt");
                }
            }
        }
        private decimal _CreditoExt;
    
        [DataMember]
        public decimal ValorTRM
        {
            get { return _ValorTRM; }
            set
            {
                if (_ValorTRM != value)
                {
                    _ValorTRM = value;
                    OnPropertyChanged("ValorTRM");
                }
            }
        }
        private decimal _ValorTRM;
    
        [DataMember]
        public Nullable<int> IdMoneda
        {
            get { return _IdMoneda; }
            set
            {
                if (_IdMoneda != value)
                {
                    if (!IsDeserializing)
                    {
                        // On the currency side the key is named IdMon, and that is the value
                        // IdMoneda is compared with.
                        if (Monedas != null && Monedas.IdMon != value)
                        {
                            Monedas = null;
                        }
                    }
                    _IdMoneda = value;
                    OnPropertyChanged("IdMoneda");
                }
            }
        }
        private Nullable<int> _IdMoneda;
    
        [DataMember]
        public Nullable<int> IdAbonaDocDet
        {
            get { return _IdAbonaDocDet; }
            set
            {
                if (_IdAbonaDocDet != value)
                {
                    _IdAbonaDocDet = value;
                    OnPropertyChanged("IdAbonaDocDet");
                }
            }
        }
        private Nullable<int> _IdAbonaDocDet;
    
        [DataMember]
        public Nullable<System.DateTime> FechaCreacion
        {
            get { return _FechaCreacion; }
            set
            {
                // FechaCreacion and FechaUltModificacion are only stored. Nothing in this class
                // fills them when the entity is created or edited.
                if (_FechaCreacion != value)
                {
                    _FechaCreacion = value;
                    OnPropertyChanged("FechaCreacion");
                }
            }
        }
        private Nullable<System.DateTime> _FechaCreacion;
    
        [DataMember]
        public Nullable<System.DateTime> FechaUltModificacion
        {
            get { return _FechaUltModificacion; }
            set
            {
                if (_FechaUltModificacion != value)
                {
                    _FechaUltModificacion = value;
                    OnPropertyChanged("FechaUltModificacion");
                }
            }
        }
        private Nullable<System.DateTime> _FechaUltModificacion;
    
        [DataMember]
        public string CruceDoc
        {
            get { return _CruceDoc; }
            set
            {
                if (_CruceDoc != value)
                {
                    _CruceDoc = value;
                    OnPropertyChanged("CruceDoc");
                }
            }
        }
        private string _CruceDoc;
    
        [DataMember]
        public Nullable<decimal> RetFuenteReal
        {
            get { return _RetFuenteReal; }
            set
            {
                if (_RetFuenteReal != value)
                {
                    _RetFuenteReal = value;
                    OnPropertyChanged("RetFuenteReal");
                }
            }
        }
        private Nullable<decimal> _RetFuenteReal;
    
    
    
        [DataMember]
        public CentroCostos CentroCostos
        {
            get { return _CentroCostos; }
            set
            {
                // Reference identity, not Equals, decides whether anything changes. Assigning a
                // different instance that carries the same key still moves this object from one
                // instance's collection to the other's.
                if (!ReferenceEquals(_CentroCostos, value))
                {
                    // The old reference is kept so that the fixup can remove this object from its
                    // collection after the field already holds the new one.
                    var previousValue = _CentroCostos;
                    _CentroCostos = value;
                    // The fixup runs before the notification, so PropertyChanged handlers for
                    // CentroCostos see IdCentroCosto already updated, outside deserialization.
                    FixupCentroCostos(previousValue);
                    OnPropertyChanged("CentroCostos");
                }
            }
        }
        private CentroCostos _CentroCostos;
    
        [DataMember]
        public Cuentas Cuentas
        {
            get { return _Cuentas; }
            set
            {
                if (!ReferenceEquals(_Cuentas, value))
                {
                    var previousValue = _Cuentas;
                    _Cuentas = value;
                    // Assigning null detaches this object from the old account's collection but
                    // leaves IdCuenta unchanged, since FixupCuentas has no branch for a null
                    // reference.
                    FixupCuentas(previousValue);
                    OnPropertyChanged("Cuentas");
                }
            }
        }
        private Cuentas _Cuentas;
    
        [DataMember]
        public Monedas Monedas
        {
            get { return _Monedas; }
            set
            {
                if (!ReferenceEquals(_Monedas, value))
                {
                    var previousValue = _Monedas;
                    _Monedas = value;
                    // Changing the currency reference also rewrites IdMoneda from Monedas.IdMon,
                    // or to null when the reference is cleared.
                    FixupMonedas(previousValue);
                    OnPropertyChanged("Monedas");
                }
            }
        }
        private Monedas _Monedas;
    
        [DataMember]
        public PH_Inmuebles PH_Inmuebles
        {
            get { return _PH_Inmuebles; }
            set
            {
                if (!ReferenceEquals(_PH_Inmuebles, value))
                {
                    var previousValue = _PH_Inmuebles;
                    _PH_Inmuebles = value;
                    FixupPH_Inmuebles(previousValue);
                    OnPropertyChanged("PH_Inmuebles");
                }
            }
        }
        private PH_Inmuebles _PH_Inmuebles;
    
        [DataMember]
        public Encabezados_Mov Encabezados_Mov
        {
            get { return _Encabezados_Mov; }
            set
            {
                if (!ReferenceEquals(_Encabezados_Mov, value))
                {
                    var previousValue = _Encabezados_Mov;
                    _Encabezados_Mov = value;
                    FixupEncabezados_Mov(previousValue);
                    OnPropertyChanged("Encabezados_Mov");
                }
            }
        }
        private Encabezados_Mov _Encabezados_Mov;
    
        [DataMember]
        public Clientes Clientes
        {
            get { return _Clientes; }
            set
            {
                if (!ReferenceEquals(_Clientes, value))
                {
                    var previousValue = _Clientes;
                    _Clientes = value;
                    // Clientes pairs with IdCliente and the client's Encabezados_Cont. Clientes1
                    // and Clientes2 use the client's Encabezados_Cont2 and Encabezados_Cont1
                    // collections instead.
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _Clientes;
    
        [DataMember]
        public Clientes Clientes1
        {
            get { return _Clientes1; }
            set
            {
                if (!ReferenceEquals(_Clientes1, value))
                {
                    var previousValue = _Clientes1;
                    _Clientes1 = value;
                    FixupClientes1(previousValue);
                    OnPropertyChanged("Clientes1");
                }
            }
        }
        private Clientes _Clientes1;
    
        [DataMember]
        public Clientes Clientes2
        {
            get { return _Clientes2; }
            set
            {
                if (!ReferenceEquals(_Clientes2, value))
                {
                    var previousValue = _Clientes2;
                    _Clientes2 = value;
                    FixupClientes2(previousValue);
                    OnPropertyChanged("Clientes2");
                }
            }
        }
        private Clientes _Clientes2;
    
        [DataMember]
        public Encabezados Encabezados
        {
            get { return _Encabezados; }
            set
            {
                if (!ReferenceEquals(_Encabezados, value))
                {
                    var previousValue = _Encabezados;
                    _Encabezados = value;
                    // IdEncab is copied from the new parent; clearing the reference leaves IdEncab
                    // as it was.
                    FixupEncabezados(previousValue);
                    OnPropertyChanged("Encabezados");
                }
            }
        }
        private Encabezados _Encabezados;
    
        [DataMember]
        public TrackableCollection<ConciliacionBanc_MovContable> ConciliacionBanc_MovContable
        {
            get
            {
                // The collection is created on first read and subscribed at once, so the property
                // never returns null and items added through it always pass through
                // FixupConciliacionBanc_MovContable.
                if (_ConciliacionBanc_MovContable == null)
                {
                    _ConciliacionBanc_MovContable = new TrackableCollection<ConciliacionBanc_MovContable>();
                    _ConciliacionBanc_MovContable.CollectionChanged += FixupConciliacionBanc_MovContable;
                }
                return _ConciliacionBanc_MovContable;
            }
            set
            {
                // Swapping the whole collection moves the handler with it. The old collection is
                // unsubscribed, so later edits to it no longer touch this object, and the new one
                // is subscribed. Items already in either collection are not re-pointed, since the
                // swap raises no CollectionChanged for them.
                if (!ReferenceEquals(_ConciliacionBanc_MovContable, value))
                {
                    if (_ConciliacionBanc_MovContable != null)
                    {
                        _ConciliacionBanc_MovContable.CollectionChanged -= FixupConciliacionBanc_MovContable;
                    }
                    // Null is accepted here; the next read of the property then creates a fresh,
                    // empty, subscribed collection.
                    _ConciliacionBanc_MovContable = value;
                    if (_ConciliacionBanc_MovContable != null)
                    {
                        _ConciliacionBanc_MovContable.CollectionChanged += FixupConciliacionBanc_MovContable;
                    }
                    OnPropertyChanged("ConciliacionBanc_MovContable");
                }
            }
        }
        private TrackableCollection<ConciliacionBanc_MovContable> _ConciliacionBanc_MovContable;
    
        [DataMember]
        public TrackableCollection<Inventarios_ActivosFijos_MovContable> Inventarios_ActivosFijos_MovContable
        {
            get
            {
                // Same lazy creation and subscription as ConciliacionBanc_MovContable, wired to
                // this collection's own fixup handler.
                if (_Inventarios_ActivosFijos_MovContable == null)
                {
                    _Inventarios_ActivosFijos_MovContable = new TrackableCollection<Inventarios_ActivosFijos_MovContable>();
                    _Inventarios_ActivosFijos_MovContable.CollectionChanged += FixupInventarios_ActivosFijos_MovContable;
                }
                return _Inventarios_ActivosFijos_MovContable;
            }
            set
            {
                // Same handler swap on replacement: unsubscribe the old collection, subscribe the
                // new one, and leave existing items as they are.
                if (!ReferenceEquals(_Inventarios_ActivosFijos_MovContable, value))
                {
                    if (_Inventarios_ActivosFijos_MovContable != null)
                    {
                        _Inventarios_ActivosFijos_MovContable.CollectionChanged -= FixupInventarios_ActivosFijos_MovContable;
                    }
                    _Inventarios_ActivosFijos_MovContable = value;
                    if (_Inventarios_ActivosFijos_MovContable != null)
                    {
                        _Inventarios_ActivosFijos_MovContable.CollectionChanged += FixupInventarios_ActivosFijos_MovContable;
                    }
                    OnPropertyChanged("Inventarios_ActivosFijos_MovContable");
                }
            }
        }
        private TrackableCollection<Inventarios_ActivosFijos_MovContable> _Inventarios_ActivosFijos_MovContable;
    
        [DataMember]
        public TrackableCollection<MediosMag_IncluirMovContables> MediosMag_IncluirMovContables
        {
            get
            {
                // Created and subscribed on first read, so additions through the getter set each
                // item's Encabezados_Cont to this object.
                if (_MediosMag_IncluirMovContables == null)
                {
                    _MediosMag_IncluirMovContables = new TrackableCollection<MediosMag_IncluirMovContables>();
                    _MediosMag_IncluirMovContables.CollectionChanged += FixupMediosMag_IncluirMovContables;
                }
                return _MediosMag_IncluirMovContables;
            }
            set
            {
                // Replacing the collection moves the handler only; items in the new collection
                // keep whatever back reference they already had.
                if (!ReferenceEquals(_MediosMag_IncluirMovContables, value))
                {
                    if (_MediosMag_IncluirMovContables != null)
                    {
                        _MediosMag_IncluirMovContables.CollectionChanged -= FixupMediosMag_IncluirMovContables;
                    }
                    _MediosMag_IncluirMovContables = value;
                    if (_MediosMag_IncluirMovContables != null)
                    {
                        _MediosMag_IncluirMovContables.CollectionChanged += FixupMediosMag_IncluirMovContables;
                    }
                    OnPropertyChanged("MediosMag_IncluirMovContables");
                }
            }
        }
        private TrackableCollection<MediosMag_IncluirMovContables> _MediosMag_IncluirMovContables;
    
        [DataMember]
        public TrackableCollection<Encabezados_Cierres_Docs_Cont> Encabezados_Cierres_Docs_Cont
        {
            get
            {
                // Same lazy creation as the other child collections, subscribed to
                // FixupEncabezados_Cierres_Docs_Cont.
                if (_Encabezados_Cierres_Docs_Cont == null)
                {
                    _Encabezados_Cierres_Docs_Cont = new TrackableCollection<Encabezados_Cierres_Docs_Cont>();
                    _Encabezados_Cierres_Docs_Cont.CollectionChanged += FixupEncabezados_Cierres_Docs_Cont;
                }
                return _Encabezados_Cierres_Docs_Cont;
            }
            set
            {
                // Same unsubscribe-then-subscribe order as the other collection setters, so
                // exactly one collection at a time drives this object's fixup handler.
                if (!ReferenceEquals(_Encabezados_Cierres_Docs_Cont, value))
                {
                    if (_Encabezados_Cierres_Docs_Cont != null)
                    {
                        _Encabezados_Cierres_Docs_Cont.CollectionChanged -= FixupEncabezados_Cierres_Docs_Cont;
                    }
                    _Encabezados_Cierres_Docs_Cont = value;
                    if (_Encabezados_Cierres_Docs_Cont != null)
                    {
                        _Encabezados_Cierres_Docs_Cont.CollectionChanged += FixupEncabezados_Cierres_Docs_Cont;
                    }
                    OnPropertyChanged("Encabezados_Cierres_Docs_Cont");
                }
            }
        }
        private TrackableCollection<Encabezados_Cierres_Docs_Cont> _Encabezados_Cierres_Docs_Cont;

        /// <summary>
        /// Every caller passes the property name explicitly; CallerMemberName fills it only when
        /// the argument is omitted.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are kept as they are, so editing an object already in one of those
            // states does not turn it into Modified. Any other state becomes Modified. This method
            // does not consult ChangeTrackingEnabled, and reading ChangeTracker creates a tracker
            // when none exists.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local before the null test prevents a null invocation if
            // another thread removes the last handler between the test and the call.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// The event itself is private and exposed only through this explicit implementation, so
        /// subscribers must go through INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }

        private event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The tracker is a DataMember, so its state travels with the entity. The getter never
        /// returns null; setting null makes the next read build a new tracker.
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
            set
            {
                _changeTracker = value;
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// True only between the two serialization callbacks below. The key setters and every Fixup
        /// method check it to skip relationship work while members are still being filled in.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The serializer calls this before it sets any member of this object, so later setter
        /// calls during reading skip the linking logic.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called after all members are set, when relationship upkeep resumes. Nothing in this
        /// class reconciles the keys and references read during deserialization, so they stay as
        /// received.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// skipKeys, false by default, lets a caller detach the reference without clearing
        /// IdCentroCosto. The CentroCostos setter passes only previousValue, so it takes the
        /// default.
        /// </summary>
        private void FixupCentroCostos(CentroCostos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                // This is just fixup. Don't run any other code.
                return;
            }
        
            // Removal is attempted only when the old parent's collection still holds this object.
            if (previousValue != null
                && previousValue.Encabezados_Cont.Contains(this))
            {
                previousValue.Encabezados_Cont.Remove(this);
            }
        
            if (CentroCostos != null)
            {
                // The parent's key is copied after the Add, so when the IdCentroCosto setter runs,
                // the reference it checks already carries the same key and is kept.
                CentroCostos.Encabezados_Cont.Add(this);
                IdCentroCosto = CentroCostos.IdCentroCosto;
            }
            else if (!skipKeys)
            {
                // Example: with skipKeys false, setting CentroCostos to null turns IdCentroCosto
                // from 3 into null.
                IdCentroCosto = default(Nullable<int>);
            }
        }
    
        /// <summary>
        /// IdCuenta is an int, and this fixup has no skipKeys parameter and no branch for a null
        /// reference. Detaching only removes this object from the old account's collection.
        /// </summary>
        private void FixupCuentas(Cuentas previousValue)
        {
            if (IsDeserializing)
            {
                // This is just fixup. Don't run any other code.
                return;
            }
        
            if (previousValue != null
                && previousValue.Encabezados_Cont.Contains(this))
            {
                previousValue.Encabezados_Cont.Remove(this);
            }
        
            if (Cuentas != null)
            {
                Cuentas.Encabezados_Cont.Add(this);
                IdCuenta = Cuentas.IdCuenta;
            }
        }
    
        private void FixupMonedas(Monedas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                // This is just fixup. Don't run any other code.
                return;
            }
        
            if (previousValue != null
                && previousValue.Encabezados_Cont.Contains(this))
            {
                previousValue.Encabezados_Cont.Remove(this);
            }
        
            if (Monedas != null)
            {
                Monedas.Encabezados_Cont.Add(this);
                // The currency's IdMon is written into IdMoneda. Because the reference already
                // carries that key, the IdMoneda setter leaves Monedas in place.
                IdMoneda = Monedas.IdMon;
            }
            else if (!skipKeys)
            {
                IdMoneda = default(Nullable<int>);
            }
        }
    
        private void FixupPH_Inmuebles(PH_Inmuebles previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                // This is just fixup. Don't run any other code.
                return;
            }
        
            if (previousValue != null
                && previousValue.Encabezados_Cont.Contains(this))
            {
                previousValue.Encabezados_Cont.Remove(this);
            }
        
            if (PH_Inmuebles != null)
            {
                PH_Inmuebles.Encabezados_Cont.Add(this);
                // The property's IdInmueble is copied into this object's key of the same name.
                IdInmueble = PH_Inmuebles.IdInmueble;
            }
            else if (!skipKeys)
            {
                IdInmueble = default(Nullable<int>);
            }
        }
    
        private void FixupEncabezados_Mov(Encabezados_Mov previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                // This is just fixup. Don't run any other code.
                return;
            }
        
            if (previousValue != null
                && previousValue.Encabezados_Cont.Contains(this))
            {
                previousValue.Encabezados_Cont.Remove(this);
            }
        
            if (Encabezados_Mov != null)
            {
                Encabezados_Mov.Encabezados_Cont.Add(this);
                // With a new Encabezados_Mov, its IdEncabMov becomes this object's key; with null,
                // the key is cleared unless skipKeys is set.
                IdEncabMov = Encabezados_Mov.IdEncabMov;
            }
            else if (!skipKeys)
            {
                IdEncabMov = default(Nullable<int>);
            }
        }
    
        /// <summary>
        /// Same shape as FixupCuentas: IdCliente is copied from a new client and is not reset when
        /// the reference becomes null.
        /// </summary>
        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                // This is just fixup. Don't run any other code.
                return;
            }
        
            if (previousValue != null
                && previousValue.Encabezados_Cont.Contains(this))
            {
                previousValue.Encabezados_Cont.Remove(this);
            }
        
            if (Clientes != null)
            {
                Clientes.Encabezados_Cont.Add(this);
                IdCliente = Clientes.IdCliente;
            }
        }
    
        private void FixupClientes1(Clientes previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                // This is just fixup. Don't run any other code.
                return;
            }
        
            // This relationship lives in the client's Encabezados_Cont2, separate from the
            // Encabezados_Cont used by Clientes. The same client instance can therefore list this
            // object in both collections, once for each role.
            if (previousValue != null
                && previousValue.Encabezados_Cont2.Contains(this))
            {
                previousValue.Encabezados_Cont2.Remove(this);
            }
        
            if (Clientes1 != null)
            {
                Clientes1.Encabezados_Cont2.Add(this);
                // The client's IdCliente, not a field named after the bank, is what IdClienteBanco
                // receives.
                IdClienteBanco = Clientes1.IdCliente;
            }
            else if (!skipKeys)
            {
                IdClienteBanco = default(Nullable<int>);
            }
        }
    
        private void FixupClientes2(Clientes previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                // This is just fixup. Don't run any other code.
                return;
            }
        
            // Clientes2 is kept in the client's Encabezados_Cont1 collection, and its IdCliente
            // becomes IdEmpleado.
            if (previousValue != null
                && previousValue.Encabezados_Cont1.Contains(this))
            {
                previousValue.Encabezados_Cont1.Remove(this);
            }
        
            if (Clientes2 != null)
            {
                Clientes2.Encabezados_Cont1.Add(this);
                IdEmpleado = Clientes2.IdCliente;
            }
            else if (!skipKeys)
            {
                IdEmpleado = default(Nullable<int>);
            }
        }
    
        /// <summary>
        /// Like FixupCuentas: IdEncab is copied from a new parent, and a null reference leaves it
        /// untouched.
        /// </summary>
        private void FixupEncabezados(Encabezados previousValue)
        {
            if (IsDeserializing)
            {
                // This is just fixup. Don't run any other code.
                return;
            }
        
            if (previousValue != null
                && previousValue.Encabezados_Cont.Contains(this))
            {
                previousValue.Encabezados_Cont.Remove(this);
            }
        
            if (Encabezados != null)
            {
                Encabezados.Encabezados_Cont.Add(this);
                IdEncab = Encabezados.IdEncab;
            }
        }
    
        private void FixupConciliacionBanc_MovContable(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, collection changes leave each item's Encabezados_Cont as it was
            // read.
            if (IsDeserializing)
            {
                return;
            }
        
            // NewItems and OldItems are null when the event carries no list of items, so such a
            // change updates no back references.
            if (e.NewItems != null)
            {
                foreach (ConciliacionBanc_MovContable item in e.NewItems)
                {
                    // Each added item is pointed at this object, so adding it to the collection is
                    // enough to set its back reference.
                    item.Encabezados_Cont = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (ConciliacionBanc_MovContable item in e.OldItems)
                {
                    // A removed item may already belong to another entry. It is cleared only if it
                    // still points at this object, so a newer link made elsewhere survives.
                    if (ReferenceEquals(item.Encabezados_Cont, this))
                    {
                        item.Encabezados_Cont = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same rules as FixupConciliacionBanc_MovContable, applied to this collection's items.
        /// </summary>
        private void FixupInventarios_ActivosFijos_MovContable(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Inventarios_ActivosFijos_MovContable item in e.NewItems)
                {
                    item.Encabezados_Cont = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Inventarios_ActivosFijos_MovContable item in e.OldItems)
                {
                    // The identity check stops the removal from this collection from undoing a
                    // move of the item to another entry.
                    if (ReferenceEquals(item.Encabezados_Cont, this))
                    {
                        item.Encabezados_Cont = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Added items get this object as their Encabezados_Cont; removed ones lose it only if they
        /// still point here.
        /// </summary>
        private void FixupMediosMag_IncluirMovContables(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (MediosMag_IncluirMovContables item in e.NewItems)
                {
                    item.Encabezados_Cont = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (MediosMag_IncluirMovContables item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados_Cont, this))
                    {
                        item.Encabezados_Cont = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove handling for this collection, skipped entirely during
        /// deserialization.
        /// </summary>
        private void FixupEncabezados_Cierres_Docs_Cont(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Encabezados_Cierres_Docs_Cont item in e.NewItems)
                {
                    item.Encabezados_Cont = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados_Cierres_Docs_Cont item in e.OldItems)
                {
                    // Only items still attached to this object are cleared, so an item already
                    // moved to another entry keeps its new link.
                    if (ReferenceEquals(item.Encabezados_Cont, this))
                    {
                        item.Encabezados_Cont = null;
                    }
                }
            }
        }
    }
}
