/*
 * Adds a block of string and bool columns to Clientes_Historia_Clinica, each kept in a private
 * field and announced through OnPropertyChanged only when the stored value really changes. Its
 * reference navigations to contacts, clients and inventory units store the new object first, then
 * hand the previous one to a fixup or sync method, then raise OnNavigationPropertyChanged. The
 * fixups shown here keep both ends in step: unless IsDeserializing is set, they take this record
 * out of the old referent's inverse list, put it once into the new referent's list, and copy the
 * referent's key into a foreign key. When the reference becomes null, that key is cleared unless
 * skipKeys is true. setKey gives the same store-and-notify step for unit slots, with no list or
 * key work.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// The members of Clientes_Historia_Clinica that its part Clientes_Historia_Clinica.EcologiaAlimentacion.cs holds:
    /// that file hides its strings and constants (StringLookup, ConstantProvider) and stays out of
    /// the build, so its columns and navigations are written here in the form of the other parts.
    /// The navigation fixups follow those of the other parts: leave the old record's list, join
    /// the new one, then copy its key (the unit keys as Clientes_Historia_Clinica.ExamenFisico.Desencadenantes.cs pairs them).
    /// Also the helpers the other parts call (setKey, SendPropertyChanging,
    /// OnNavigationPropertyChanged, FixupInventarios_Unidades21-23).
    /// </summary>
    public partial class Clientes_Historia_Clinica : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Every column in this region follows one pattern: the setter compares with != and, only
        /// on a difference, stores the value and then calls OnPropertyChanged with the property's
        /// name as text. For strings != compares contents, so assigning a new string equal to the
        /// current one raises nothing, while null over any text does raise. The text must match the
        /// property's name, since listeners receive it as the name of the changed member.
        /// [DataMember] puts the property into the data contract, so it travels when the entity is
        /// serialized.
        /// </summary>
        [DataMember]
        public string EcoOtroDormitorio
        {
            get { return _ecoOtroDormitorio; }
            set
            {
                if (_ecoOtroDormitorio != value)
                {
                    _ecoOtroDormitorio = value;
                    OnPropertyChanged("EcoOtroDormitorio");
                }
            }
        }
        private string _ecoOtroDormitorio;

        /// <summary>
        /// A bool field starts false, so on a fresh object setting false raises no notice; only
        /// setting true does.
        /// </summary>
        [DataMember]
        public bool EcoPerro
        {
            get { return _ecoPerro; }
            set
            {
                if (_ecoPerro != value)
                {
                    _ecoPerro = value;
                    OnPropertyChanged("EcoPerro");
                }
            }
        }
        private bool _ecoPerro;

        [DataMember]
        public bool EcoGato
        {
            get { return _ecoGato; }
            set
            {
                if (_ecoGato != value)
                {
                    _ecoGato = value;
                    OnPropertyChanged("EcoGato");
                }
            }
        }
        private bool _ecoGato;

        [DataMember]
        public bool EcoPaloma
        {
            get { return _ecoPaloma; }
            set
            {
                if (_ecoPaloma != value)
                {
                    _ecoPaloma = value;
                    OnPropertyChanged("EcoPaloma");
                }
            }
        }
        private bool _ecoPaloma;

        [DataMember]
        public string EcoOtrosAnimales
        {
            get { return _ecoOtrosAnimales; }
            set
            {
                if (_ecoOtrosAnimales != value)
                {
                    _ecoOtrosAnimales = value;
                    OnPropertyChanged("EcoOtrosAnimales");
                }
            }
        }
        private string _ecoOtrosAnimales;

        [DataMember]
        public bool EcoTapetes
        {
            get { return _ecoTapetes; }
            set
            {
                if (_ecoTapetes != value)
                {
                    _ecoTapetes = value;
                    OnPropertyChanged("EcoTapetes");
                }
            }
        }
        private bool _ecoTapetes;

        [DataMember]
        public bool EcoCobijas
        {
            get { return _ecoCobijas; }
            set
            {
                if (_ecoCobijas != value)
                {
                    _ecoCobijas = value;
                    OnPropertyChanged("EcoCobijas");
                }
            }
        }
        private bool _ecoCobijas;

        [DataMember]
        public bool EcoCortinas
        {
            get { return _ecoCortinas; }
            set
            {
                if (_ecoCortinas != value)
                {
                    _ecoCortinas = value;
                    OnPropertyChanged("EcoCortinas");
                }
            }
        }
        private bool _ecoCortinas;

        [DataMember]
        public bool EcoHumoTabaco
        {
            get { return _ecoHumoTabaco; }
            set
            {
                if (_ecoHumoTabaco != value)
                {
                    _ecoHumoTabaco = value;
                    OnPropertyChanged("EcoHumoTabaco");
                }
            }
        }
        private bool _ecoHumoTabaco;

        [DataMember]
        public bool EcoDesodAmb
        {
            get { return _ecoDesodAmb; }
            set
            {
                if (_ecoDesodAmb != value)
                {
                    _ecoDesodAmb = value;
                    OnPropertyChanged("EcoDesodAmb");
                }
            }
        }
        private bool _ecoDesodAmb;

        [DataMember]
        public bool EcoPolvoApre
        {
            get { return _ecoPolvoApre; }
            set
            {
                if (_ecoPolvoApre != value)
                {
                    _ecoPolvoApre = value;
                    OnPropertyChanged("EcoPolvoApre");
                }
            }
        }
        private bool _ecoPolvoApre;

        [DataMember]
        public bool EcoHabHumedo
        {
            get { return _ecoHabHumedo; }
            set
            {
                if (_ecoHabHumedo != value)
                {
                    _ecoHabHumedo = value;
                    OnPropertyChanged("EcoHabHumedo");
                }
            }
        }
        private bool _ecoHabHumedo;

        [DataMember]
        public string EcoOtrosInhalantes
        {
            get { return _ecoOtrosInhalantes; }
            set
            {
                if (_ecoOtrosInhalantes != value)
                {
                    _ecoOtrosInhalantes = value;
                    OnPropertyChanged("EcoOtrosInhalantes");
                }
            }
        }
        private string _ecoOtrosInhalantes;

        [DataMember]
        public string EcoOtrosContFrec
        {
            get { return _ecoOtrosContFrec; }
            set
            {
                if (_ecoOtrosContFrec != value)
                {
                    _ecoOtrosContFrec = value;
                    OnPropertyChanged("EcoOtrosContFrec");
                }
            }
        }
        private string _ecoOtrosContFrec;

        /// <summary>
        /// These columns use the same compare, store and notify steps as those above; the sequence
        /// of store before notify means a listener reading the property inside its handler already
        /// sees the new value.
        /// </summary>
        [DataMember]
        public bool CroSenoMaterno
        {
            get { return _croSenoMaterno; }
            set
            {
                if (_croSenoMaterno != value)
                {
                    _croSenoMaterno = value;
                    OnPropertyChanged("CroSenoMaterno");
                }
            }
        }
        private bool _croSenoMaterno;

        [DataMember]
        public bool CroCitricos
        {
            get { return _croCitricos; }
            set
            {
                if (_croCitricos != value)
                {
                    _croCitricos = value;
                    OnPropertyChanged("CroCitricos");
                }
            }
        }
        private bool _croCitricos;

        [DataMember]
        public bool CroCereales
        {
            get { return _croCereales; }
            set
            {
                if (_croCereales != value)
                {
                    _croCereales = value;
                    OnPropertyChanged("CroCereales");
                }
            }
        }
        private bool _croCereales;

        [DataMember]
        public bool CroHuevo
        {
            get { return _croHuevo; }
            set
            {
                if (_croHuevo != value)
                {
                    _croHuevo = value;
                    OnPropertyChanged("CroHuevo");
                }
            }
        }
        private bool _croHuevo;

        [DataMember]
        public bool CroCarne
        {
            get { return _croCarne; }
            set
            {
                if (_croCarne != value)
                {
                    _croCarne = value;
                    OnPropertyChanged("CroCarne");
                }
            }
        }
        private bool _croCarne;

        [DataMember]
        public bool CroAversAlimentaria
        {
            get { return _croAversAlimentaria; }
            set
            {
                if (_croAversAlimentaria != value)
                {
                    _croAversAlimentaria = value;
                    OnPropertyChanged("CroAversAlimentaria");
                }
            }
        }
        private bool _croAversAlimentaria;

        [DataMember]
        public bool CroPrefAlimentaria
        {
            get { return _croPrefAlimentaria; }
            set
            {
                if (_croPrefAlimentaria != value)
                {
                    _croPrefAlimentaria = value;
                    OnPropertyChanged("CroPrefAlimentaria");
                }
            }
        }
        private bool _croPrefAlimentaria;

        /// <summary>
        /// A string field starts null; setting null again is no change and raises nothing.
        /// </summary>
        [DataMember]
        public string CroOtrasLeches
        {
            get { return _croOtrasLeches; }
            set
            {
                if (_croOtrasLeches != value)
                {
                    _croOtrasLeches = value;
                    OnPropertyChanged("CroOtrasLeches");
                }
            }
        }
        private string _croOtrasLeches;

        [DataMember]
        public string CroOtrosAblactacion
        {
            get { return _croOtrosAblactacion; }
            set
            {
                if (_croOtrosAblactacion != value)
                {
                    _croOtrosAblactacion = value;
                    OnPropertyChanged("CroOtrosAblactacion");
                }
            }
        }
        private string _croOtrosAblactacion;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// ReferenceEquals tests identity, so two distinct objects with equal content still count
        /// as a change, and setting the object already held returns at once, which ends any
        /// re-entry that sets this property back to the same object. The new value is stored before
        /// AssignContact runs, so that method sees the new contact through the property and the old
        /// one through its argument; the notice is raised last.
        /// </summary>
        [DataMember]
        public Clientes_Contactos Clientes_Contactos
        {
            get { return _navClientes_Contactos; }
            set
            {
                if (!ReferenceEquals(_navClientes_Contactos, value))
                {
                    var previousValue = _navClientes_Contactos;
                    _navClientes_Contactos = value;
                    AssignContact(previousValue);
                    OnNavigationPropertyChanged("Clientes_Contactos");
                }
            }
        }
        private Clientes_Contactos _navClientes_Contactos;

        /// <summary>
        /// Pairs with FixupClientes_Contactos1, which keeps the contact's
        /// Clientes_Historia_Clinica1 list and IdResponsable in step with this reference.
        /// </summary>
        [DataMember]
        public Clientes_Contactos Clientes_Contactos1
        {
            get { return _navClientes_Contactos1; }
            set
            {
                if (!ReferenceEquals(_navClientes_Contactos1, value))
                {
                    var previousValue = _navClientes_Contactos1;
                    _navClientes_Contactos1 = value;
                    FixupClientes_Contactos1(previousValue);
                    OnNavigationPropertyChanged("Clientes_Contactos1");
                }
            }
        }
        private Clientes_Contactos _navClientes_Contactos1;

        /// <summary>
        /// Pairs with FixupClientes: this record moves to the new client's
        /// Clientes_Historia_Clinica list and IdCliente follows that client.
        /// </summary>
        [DataMember]
        public Clientes Clientes
        {
            get { return _navClientes; }
            set
            {
                if (!ReferenceEquals(_navClientes, value))
                {
                    var previousValue = _navClientes;
                    _navClientes = value;
                    FixupClientes(previousValue);
                    OnNavigationPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _navClientes;

        /// <summary>
        /// Pairs with FixupClientes1, working on Clientes_Historia_Clinica1 and IdCliente1, apart
        /// from the Clientes and Clientes2 links.
        /// </summary>
        [DataMember]
        public Clientes Clientes1
        {
            get { return _navClientes1; }
            set
            {
                if (!ReferenceEquals(_navClientes1, value))
                {
                    var previousValue = _navClientes1;
                    _navClientes1 = value;
                    FixupClientes1(previousValue);
                    OnNavigationPropertyChanged("Clientes1");
                }
            }
        }
        private Clientes _navClientes1;

        /// <summary>
        /// Pairs with FixupClientes2, working on Clientes_Historia_Clinica2 and IdCliente2.
        /// </summary>
        [DataMember]
        public Clientes Clientes2
        {
            get { return _navClientes2; }
            set
            {
                if (!ReferenceEquals(_navClientes2, value))
                {
                    var previousValue = _navClientes2;
                    _navClientes2 = value;
                    FixupClientes2(previousValue);
                    OnNavigationPropertyChanged("Clientes2");
                }
            }
        }
        private Clientes _navClientes2;

        /// <summary>
        /// Each unit slot passes its previous unit to its own sync method before the notice; the
        /// order is the same as for the client links, store first, then sync, then notify.
        /// </summary>
        [DataMember]
        public Inventarios_Unidades Inventarios_Unidades
        {
            get { return _navInventarios_Unidades; }
            set
            {
                if (!ReferenceEquals(_navInventarios_Unidades, value))
                {
                    var previousValue = _navInventarios_Unidades;
                    _navInventarios_Unidades = value;
                    SyncInventoryUnitReference(previousValue);
                    OnNavigationPropertyChanged("Inventarios_Unidades");
                }
            }
        }
        private Inventarios_Unidades _navInventarios_Unidades;

        [DataMember]
        public Inventarios_Unidades Inventarios_Unidades1
        {
            get { return _navInventarios_Unidades1; }
            set
            {
                if (!ReferenceEquals(_navInventarios_Unidades1, value))
                {
                    var previousValue = _navInventarios_Unidades1;
                    _navInventarios_Unidades1 = value;
                    SyncInventoryUnitBinding(previousValue);
                    OnNavigationPropertyChanged("Inventarios_Unidades1");
                }
            }
        }
        private Inventarios_Unidades _navInventarios_Unidades1;

        [DataMember]
        public Inventarios_Unidades Inventarios_Unidades2
        {
            get { return _navInventarios_Unidades2; }
            set
            {
                if (!ReferenceEquals(_navInventarios_Unidades2, value))
                {
                    var previousValue = _navInventarios_Unidades2;
                    _navInventarios_Unidades2 = value;
                    SyncInventoryUnitOwner(previousValue);
                    OnNavigationPropertyChanged("Inventarios_Unidades2");
                }
            }
        }
        private Inventarios_Unidades _navInventarios_Unidades2;

        [DataMember]
        public Inventarios_Unidades Inventarios_Unidades3
        {
            get { return _navInventarios_Unidades3; }
            set
            {
                if (!ReferenceEquals(_navInventarios_Unidades3, value))
                {
                    var previousValue = _navInventarios_Unidades3;
                    _navInventarios_Unidades3 = value;
                    SyncInventoryUnitLink(previousValue);
                    OnNavigationPropertyChanged("Inventarios_Unidades3");
                }
            }
        }
        private Inventarios_Unidades _navInventarios_Unidades3;

        /// <summary>
        /// Pairs with FixupInventarios_Unidades4, which keeps the unit's Clientes_Historia_Clinica4
        /// list and IdUnidadBusto in step.
        /// </summary>
        [DataMember]
        public Inventarios_Unidades Inventarios_Unidades4
        {
            get { return _navInventarios_Unidades4; }
            set
            {
                if (!ReferenceEquals(_navInventarios_Unidades4, value))
                {
                    var previousValue = _navInventarios_Unidades4;
                    _navInventarios_Unidades4 = value;
                    FixupInventarios_Unidades4(previousValue);
                    OnNavigationPropertyChanged("Inventarios_Unidades4");
                }
            }
        }
        private Inventarios_Unidades _navInventarios_Unidades4;

        #endregion

        #region Association Fixup

        /// <summary>
        /// Runs after the setter has stored the new contact. Example: moving from contact A to
        /// contact B whose IdContacto is 12 removes this record from A.Clientes_Historia_Clinica1,
        /// adds it to B.Clientes_Historia_Clinica1 and sets IdResponsable to 12; setting null
        /// instead only removes it from A's list and sets IdResponsable to null, or leaves the old
        /// number when skipKeys is true.
        /// </summary>
        private void FixupClientes_Contactos1(Clientes_Contactos previousValue, bool skipKeys = false)
        {
            // While IsDeserializing is set the method returns before touching anything, so lists
            // and keys stay as the stream restores them.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains test lets this step pass quietly when the old contact's list has
            // already dropped the record.
            if (previousValue != null && previousValue.Clientes_Historia_Clinica1.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica1.Remove(this);
            }

            if (Clientes_Contactos1 != null)
            {
                // The Contains guard keeps the record from being listed twice when the contact's
                // side has already added it.
                if (!Clientes_Contactos1.Clientes_Historia_Clinica1.Contains(this))
                {
                    Clientes_Contactos1.Clientes_Historia_Clinica1.Add(this);
                }

                // The key is copied from the contact now held, so IdResponsable always names the
                // same contact as the reference after this step.
                IdResponsable = Clientes_Contactos1.IdContacto;
            }
            else if (!skipKeys)
            {
                // Reached only when the reference is null and skipKeys is false; with skipKeys
                // true the key keeps its earlier value while the reference is gone.
                IdResponsable = null;
            }
        }

        /// <summary>
        /// Same steps for the client link over Clientes_Historia_Clinica and IdCliente. Example:
        /// changing Clientes from a client with IdCliente 7 to one with IdCliente 9 moves the
        /// record from the first client's list to the second's and IdCliente goes from 7 to 9.
        /// </summary>
        private void FixupClientes(Clientes previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clientes_Historia_Clinica.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica.Remove(this);
            }

            if (Clientes != null)
            {
                if (!Clientes.Clientes_Historia_Clinica.Contains(this))
                {
                    Clientes.Clientes_Historia_Clinica.Add(this);
                }

                IdCliente = Clientes.IdCliente;
            }
            else if (!skipKeys)
            {
                // IdCliente takes null here, so a record with no client reference and skipKeys
                // false carries no client key.
                IdCliente = null;
            }
        }

        /// <summary>
        /// Same steps over Clientes_Historia_Clinica1 and IdCliente1; this link is kept apart from
        /// Clientes and Clientes2, so one client may hold the record in more than one of its lists.
        /// </summary>
        private void FixupClientes1(Clientes previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clientes_Historia_Clinica1.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica1.Remove(this);
            }

            if (Clientes1 != null)
            {
                if (!Clientes1.Clientes_Historia_Clinica1.Contains(this))
                {
                    Clientes1.Clientes_Historia_Clinica1.Add(this);
                }

                IdCliente1 = Clientes1.IdCliente;
            }
            else if (!skipKeys)
            {
                IdCliente1 = null;
            }
        }

        /// <summary>
        /// Same steps over Clientes_Historia_Clinica2 and IdCliente2.
        /// </summary>
        private void FixupClientes2(Clientes previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clientes_Historia_Clinica2.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica2.Remove(this);
            }

            if (Clientes2 != null)
            {
                if (!Clientes2.Clientes_Historia_Clinica2.Contains(this))
                {
                    Clientes2.Clientes_Historia_Clinica2.Add(this);
                }

                IdCliente2 = Clientes2.IdCliente;
            }
            else if (!skipKeys)
            {
                IdCliente2 = null;
            }
        }

        /// <summary>
        /// Same steps for unit slot 4: the record joins the unit's Clientes_Historia_Clinica4 list
        /// and the unit's IdUnidad is copied into IdUnidadBusto, so a unit with IdUnidad 3 leaves
        /// IdUnidadBusto at 3.
        /// </summary>
        private void FixupInventarios_Unidades4(Inventarios_Unidades previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clientes_Historia_Clinica4.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica4.Remove(this);
            }

            if (Inventarios_Unidades4 != null)
            {
                if (!Inventarios_Unidades4.Clientes_Historia_Clinica4.Contains(this))
                {
                    Inventarios_Unidades4.Clientes_Historia_Clinica4.Add(this);
                }

                IdUnidadBusto = Inventarios_Unidades4.IdUnidad;
            }
            else if (!skipKeys)
            {
                IdUnidadBusto = null;
            }
        }

        /// <summary>
        /// Same steps over the Inventarios_Unidades21 link and the unit's
        /// Clientes_Historia_Clinica21 list; the unit's IdUnidad is written into IdUnidadPeso, or
        /// null when the link is cleared and skipKeys is false.
        /// </summary>
        private void FixupInventarios_Unidades21(Inventarios_Unidades previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clientes_Historia_Clinica21.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica21.Remove(this);
            }

            if (Inventarios_Unidades21 != null)
            {
                if (!Inventarios_Unidades21.Clientes_Historia_Clinica21.Contains(this))
                {
                    Inventarios_Unidades21.Clientes_Historia_Clinica21.Add(this);
                }

                IdUnidadPeso = Inventarios_Unidades21.IdUnidad;
            }
            else if (!skipKeys)
            {
                IdUnidadPeso = null;
            }
        }

        /// <summary>
        /// Same steps over the Inventarios_Unidades22 link and Clientes_Historia_Clinica22; the key
        /// written is IdUnidadPeso.
        /// </summary>
        private void FixupInventarios_Unidades22(Inventarios_Unidades previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clientes_Historia_Clinica22.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica22.Remove(this);
            }

            if (Inventarios_Unidades22 != null)
            {
                if (!Inventarios_Unidades22.Clientes_Historia_Clinica22.Contains(this))
                {
                    Inventarios_Unidades22.Clientes_Historia_Clinica22.Add(this);
                }

                IdUnidadPeso = Inventarios_Unidades22.IdUnidad;
            }
            else if (!skipKeys)
            {
                IdUnidadPeso = null;
            }
        }

        /// <summary>
        /// Same steps over the Inventarios_Unidades23 link and Clientes_Historia_Clinica23; the key
        /// written is IdUnidadPeso.
        /// </summary>
        private void FixupInventarios_Unidades23(Inventarios_Unidades previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clientes_Historia_Clinica23.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica23.Remove(this);
            }

            if (Inventarios_Unidades23 != null)
            {
                if (!Inventarios_Unidades23.Clientes_Historia_Clinica23.Contains(this))
                {
                    Inventarios_Unidades23.Clientes_Historia_Clinica23.Add(this);
                }

                IdUnidadPeso = Inventarios_Unidades23.IdUnidad;
            }
            else if (!skipKeys)
            {
                IdUnidadPeso = null;
            }
        }

        #endregion

        #region Helpers the other parts call

        /// <summary>
        /// Sets one of the unit slots 5-20 of Clientes_Historia_Clinica.Navigation.Unidades.cs and raises its change
        /// notice under the slot's property name. The slots keep no reverse list or key of their
        /// own here: which key column each stands for is not written anywhere.
        /// </summary>
        private void setKey(ref Inventarios_Unidades field, Inventarios_Unidades value, bool skipKeys, [CallerMemberName] string propertyName = null)
        {
            // field comes by ref, so the store lands in the caller's own backing field. When a
            // slot's setter calls this without a name, CallerMemberName fills in that setter's
            // property name, and the notice carries it; setting the unit already held changes
            // nothing and raises nothing.
            if (!ReferenceEquals(field, value))
            {
                field = value;
                OnNavigationPropertyChanged(propertyName);
            }
        }

        /// <summary>
        /// The change notice under the name Clientes_Historia_Clinica.ExamenFisico.Desencadenantes.cs calls, raised after the
        /// value is stored.
        /// </summary>
        private void SendPropertyChanging(string propertyName)
        {
            // Forwards straight to OnPropertyChanged, so callers get the same handling as the
            // primitive columns above rather than the navigation-only notice.
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// A navigation change is raised to the listeners but does not mark the record Modified:
        /// the keys that go with it do that.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            // Copying the handler to a local first means a listener that unsubscribes on another
            // thread between the null test and the call cannot leave a null delegate to invoke.
            var handler = propertyChangedHandler;
            if (handler != null)
            {
                // With no listeners the notice is simply dropped; the method is virtual, so a
                // subclass can add its own handling around it.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The field behind DesFrio (Clientes_Historia_Clinica.ExamenFisico.Desencadenantes.cs).
        /// </summary>
        private bool desFrio;

        #endregion
    }
}
