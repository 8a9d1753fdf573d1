/*
 * Holds one property record as a data-contract entity that tracks its own edits and keeps both
 * ends of its relationships matched. Each setter stores a changed value and calls
 * OnPropertyChanged, which marks the change tracker Modified unless it is Added or Deleted, then
 * raises PropertyChanged. Reference setters pass the old value to a Fixup method that moves this
 * entity between the related objects' inverse collections and copies or clears the matching key.
 * Key setters drop a reference whose key no longer matches, and collection handlers set or clear
 * back-references. The IsDeserializing flag turns all of this syncing off while the object is
 * being read.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
	[DataContract(IsReference = true)]
	public partial class PH_Inmuebles : IObjectWithEstate, INotifyPropertyChanged
	{
		// Primitive properties
		[DataMember]
		public int IdInmueble
		{
			get {
				return this._idInmueble;
			}
			set {
				// A value is stored and reported only when it differs, so assigning the same id
				// again raises no PropertyChanged and leaves the change tracker state as it was.
				if (value != this._idInmueble)
				{
					this._idInmueble = value;
					this.OnPropertyChanged("IdInmueble");
				}
			}
		}

		[DataMember]
		public string NumMatricula
		{
			get {
				return this._numMatricula;
			}
			set {
				// The string != operator compares by content, so an equal string from another
				// instance counts as no change, while null and an empty string count as different
				// values.
				if (value != this._numMatricula)
				{
					this._numMatricula = value;
					this.OnPropertyChanged("NumMatricula");
				}
			}
		}

		[DataMember]
		public string NumChip
		{
			get {
				return this._numChip;
			}
			set {
				if (value != this._numChip)
				{
					this._numChip = value;
					this.OnPropertyChanged("NumChip");
				}
			}
		}

		[DataMember]
		public string Direccion
		{
			get {
				return this._direccion;
			}
			set {
				if (value != this._direccion)
				{
					this._direccion = value;
					this.OnPropertyChanged("Direccion");
				}
			}
		}

		[DataMember]
		public string NumInterior
		{
			get {
				return this._numInterior;
			}
			set {
				if (value != this._numInterior)
				{
					this._numInterior = value;
					this.OnPropertyChanged("NumInterior");
				}
			}
		}

		[DataMember]
		public string NumApto
		{
			get {
				return this._numApto;
			}
			set {
				if (value != this._numApto)
				{
					this._numApto = value;
					this.OnPropertyChanged("NumApto");
				}
			}
		}

		[DataMember]
		public decimal? AreaConstruida
		{
			get {
				return this._areaConstruida;
			}
			set {
				// With a nullable decimal, null against any number is a change and two nulls are
				// equal, so clearing an area that is already empty does nothing.
				if (value != this._areaConstruida)
				{
					this._areaConstruida = value;
					this.OnPropertyChanged("AreaConstruida");
				}
			}
		}

		[DataMember]
		public decimal? AutoAvaluo
		{
			get {
				return this._autoAvaluo;
			}
			set {
				if (value != this._autoAvaluo)
				{
					this._autoAvaluo = value;
					this.OnPropertyChanged("AutoAvaluo");
				}
			}
		}

		[DataMember]
		public short? Estrato
		{
			get {
				return this._estrato;
			}
			set {
				if (value != this._estrato)
				{
					this._estrato = value;
					this.OnPropertyChanged("Estrato");
				}
			}
		}

		[DataMember]
		public short? NumAlcobas
		{
			get {
				return this._numAlcobas;
			}
			set {
				if (value != this._numAlcobas)
				{
					this._numAlcobas = value;
					this.OnPropertyChanged("NumAlcobas");
				}
			}
		}

		[DataMember]
		public short? NumBanos
		{
			get {
				return this._numBanos;
			}
			set {
				if (value != this._numBanos)
				{
					this._numBanos = value;
					this.OnPropertyChanged("NumBanos");
				}
			}
		}

		[DataMember]
		public int? IdTipo
		{
			get {
				return this._idTipo;
			}
			set {
				if (value != this._idTipo)
				{
					// While deserializing, the key and the reference arrive separately, so the
					// reference is kept even if its key differs at that moment.
					if (!this.IsDeserializing)
					{
						// Example: with PH_Tipos loaded for key 5, setting IdTipo to 7 clears
						// PH_Tipos; its fixup removes this entity from that object's PH_Inmuebles
						// and writes IdTipo = null back through this setter, which stores null and
						// notifies; control then returns here and stores 7, so listeners see
						// IdTipo change twice.
						if (this.PH_Tipos != null && this.PH_Tipos.IdTipo != value)
						{
							this.PH_Tipos = null;
						}
					}
					// The field is written only after the reference is dropped, because the
					// fixup's own clearing of the key runs inside that call and would otherwise
					// overwrite the new value with null.
					this._idTipo = value;
					this.OnPropertyChanged("IdTipo");
				}
			}
		}

		[DataMember]
		public int? IdPropietario
		{
			get {
				return this._idPropietario;
			}
			set {
				if (value != this._idPropietario)
				{
					// Same pattern as IdTipo, paired with the Clientes reference; the key compared
					// is the client's IdCliente.
					if (!this.IsDeserializing)
					{
						if (this.Clientes != null && this.Clientes.IdCliente != value)
						{
							this.Clientes = null;
						}
					}
					this._idPropietario = value;
					this.OnPropertyChanged("IdPropietario");
				}
			}
		}

		[DataMember]
		public int? IdInquilinio
		{
			get {
				return this._idInquilinio;
			}
			set {
				if (value != this._idInquilinio)
				{
					// Same pattern, paired with Clientes1; a mismatch clears Clientes1, whose
					// fixup clears this key before the new value is stored.
					if (!this.IsDeserializing)
					{
						if (this.Clientes1 != null && this.Clientes1.IdCliente != value)
						{
							this.Clientes1 = null;
						}
					}
					this._idInquilinio = value;
					this.OnPropertyChanged("IdInquilinio");
				}
			}
		}

		[DataMember]
		public int? IdCodeudor
		{
			get {
				return this._idCodeudor;
			}
			set {
				if (value != this._idCodeudor)
				{
					// Same pattern, paired with Clientes2 and its IdCliente.
					if (!this.IsDeserializing)
					{
						if (this.Clientes2 != null && this.Clientes2.IdCliente != value)
						{
							this.Clientes2 = null;
						}
					}
					this._idCodeudor = value;
					this.OnPropertyChanged("IdCodeudor");
				}
			}
		}

		[DataMember]
		public int? IdConjunto
		{
			get {
				return this._idConjunto;
			}
			set {
				if (value != this._idConjunto)
				{
					// Same pattern, paired with PH_Conjuntos and its IdConjunto.
					if (!this.IsDeserializing)
					{
						if (this.PH_Conjuntos != null && this.PH_Conjuntos.IdConjunto != value)
						{
							this.PH_Conjuntos = null;
						}
					}
					this._idConjunto = value;
					this.OnPropertyChanged("IdConjunto");
				}
			}
		}

		[DataMember]
		public decimal? ArriendoValor
		{
			get {
				return this._arriendoValor;
			}
			set {
				if (value != this._arriendoValor)
				{
					this._arriendoValor = value;
					this.OnPropertyChanged("ArriendoValor");
				}
			}
		}

		[DataMember]
		public bool EsArriendoComis
		{
			get {
				return this._esArriendoComis;
			}
			set {
				// A bool cannot be null, so this flag always holds a value and starts false.
				if (value != this._esArriendoComis)
				{
					this._esArriendoComis = value;
					this.OnPropertyChanged("EsArriendoComis");
				}
			}
		}

		[DataMember]
		public short? ArriendoComisTipo
		{
			get {
				return this._arriendoComisTipo;
			}
			set {
				if (value != this._arriendoComisTipo)
				{
					this._arriendoComisTipo = value;
					this.OnPropertyChanged("ArriendoComisTipo");
				}
			}
		}

		[DataMember]
		public decimal? ArriendoComisValor
		{
			get {
				return this._arriendoComisValor;
			}
			set {
				if (value != this._arriendoComisValor)
				{
					this._arriendoComisValor = value;
					this.OnPropertyChanged("ArriendoComisValor");
				}
			}
		}

		[DataMember]
		public bool EsAdminValor
		{
			get {
				return this._esAdminValor;
			}
			set {
				if (value != this._esAdminValor)
				{
					this._esAdminValor = value;
					this.OnPropertyChanged("EsAdminValor");
				}
			}
		}

		[DataMember]
		public decimal? AdminValor
		{
			get {
				return this._adminValor;
			}
			set {
				if (value != this._adminValor)
				{
					this._adminValor = value;
					this.OnPropertyChanged("AdminValor");
				}
			}
		}

		[DataMember]
		public bool EsAdminComis
		{
			get {
				return this._esAdminComis;
			}
			set {
				if (value != this._esAdminComis)
				{
					this._esAdminComis = value;
					this.OnPropertyChanged("EsAdminComis");
				}
			}
		}

		[DataMember]
		public short? AdminComisTipo
		{
			get {
				return this._adminComisTipo;
			}
			set {
				if (value != this._adminComisTipo)
				{
					this._adminComisTipo = value;
					this.OnPropertyChanged("AdminComisTipo");
				}
			}
		}

		[DataMember]
		public decimal? AdminComisValor
		{
			get {
				return this._adminComisValor;
			}
			set {
				if (value != this._adminComisValor)
				{
					this._adminComisValor = value;
					this.OnPropertyChanged("AdminComisValor");
				}
			}
		}

		[DataMember]
		public decimal? SeguroBase
		{
			get {
				return this._seguroBase;
			}
			set {
				if (value != this._seguroBase)
				{
					this._seguroBase = value;
					this.OnPropertyChanged("SeguroBase");
				}
			}
		}

		[DataMember]
		public bool EsSeguroBaseComis
		{
			get {
				return this._esSeguroBaseComis;
			}
			set {
				if (value != this._esSeguroBaseComis)
				{
					this._esSeguroBaseComis = value;
					this.OnPropertyChanged("EsSeguroBaseComis");
				}
			}
		}

		[DataMember]
		public short? SeguroBaseComisTipo
		{
			get {
				return this._seguroBaseComisTipo;
			}
			set {
				if (value != this._seguroBaseComisTipo)
				{
					this._seguroBaseComisTipo = value;
					this.OnPropertyChanged("SeguroBaseComisTipo");
				}
			}
		}

		[DataMember]
		public decimal? SeguroBaseComisValor
		{
			get {
				return this._seguroBaseComisValor;
			}
			set {
				if (value != this._seguroBaseComisValor)
				{
					this._seguroBaseComisValor = value;
					this.OnPropertyChanged("SeguroBaseComisValor");
				}
			}
		}

		[DataMember]
		public int? IdCiudad
		{
			get {
				return this._idCiudad;
			}
			set {
				if (value != this._idCiudad)
				{
					// Same pattern as the other keys, paired with the Ciudades reference and its
					// IdCiudad.
					if (!this.IsDeserializing)
					{
						if (this.Ciudades != null && this.Ciudades.IdCiudad != value)
						{
							this.Ciudades = null;
						}
					}
					this._idCiudad = value;
					this.OnPropertyChanged("IdCiudad");
				}
			}
		}

		[DataMember]
		public string Nota
		{
			get {
				return this._nota;
			}
			set {
				if (value != this._nota)
				{
					this._nota = value;
					this.OnPropertyChanged("Nota");
				}
			}
		}

		[DataMember]
		public int? IdTipoViv
		{
			get {
				return this._idTipoViv;
			}
			set {
				if (value != this._idTipoViv)
				{
					// Same pattern, paired with PH_TiposViv and its IdTipoViv.
					if (!this.IsDeserializing)
					{
						if (this.PH_TiposViv != null && this.PH_TiposViv.IdTipoViv != value)
						{
							this.PH_TiposViv = null;
						}
					}
					this._idTipoViv = value;
					this.OnPropertyChanged("IdTipoViv");
				}
			}
		}

		[DataMember]
		public decimal? ValorIva
		{
			get {
				return this._valorIva;
			}
			set {
				if (value != this._valorIva)
				{
					this._valorIva = value;
					this.OnPropertyChanged("ValorIva");
				}
			}
		}

		[DataMember]
		public DateTime? FechaIniContrato
		{
			get {
				return this._fechaIniContrato;
			}
			set {
				// DateTime equality compares ticks only, so a value equal in time but with a
				// different Kind counts as no change and is not stored.
				if (value != this._fechaIniContrato)
				{
					this._fechaIniContrato = value;
					this.OnPropertyChanged("FechaIniContrato");
				}
			}
		}

		[DataMember]
		public DateTime? FechaFinContrato
		{
			get {
				return this._fechaFinContrato;
			}
			set {
				if (value != this._fechaFinContrato)
				{
					this._fechaFinContrato = value;
					this.OnPropertyChanged("FechaFinContrato");
				}
			}
		}

		// Navigation properties
		[DataMember]
		public Ciudades Ciudades
		{
			get {
				return this._ciudades;
			}
			set {
				// Identity, not equality, decides a change, so assigning the same instance again
				// does not run the fixup a second time.
				if (!object.ReferenceEquals(this._ciudades, value))
				{
					var previousValue = this._ciudades;
					// The field is set before the fixup so the fixup reads the new value through
					// the getter, and so that when it copies the key, the IdCiudad setter finds a
					// matching Ciudades and keeps it.
					this._ciudades = value;
					// Example: moving from city A to city B removes this entity from
					// A.PH_Inmuebles, adds it to B.PH_Inmuebles and sets IdCiudad to B's IdCiudad;
					// assigning null instead only removes it from A and sets IdCiudad to null.
					this.FixupCiudades(previousValue);
					this.OnPropertyChanged("Ciudades");
				}
			}
		}

		[DataMember]
		public PH_Conjuntos PH_Conjuntos
		{
			get {
				return this._pH_Conjuntos;
			}
			set {
				if (!object.ReferenceEquals(this._pH_Conjuntos, value))
				{
					var previousValue = this._pH_Conjuntos;
					this._pH_Conjuntos = value;
					// Same ordering as Ciudades: field first, then the fixup against
					// PH_Conjuntos.PH_Inmuebles and IdConjunto.
					this.FixupPH_Conjuntos(previousValue);
					this.OnPropertyChanged("PH_Conjuntos");
				}
			}
		}

		[DataMember]
		public PH_Tipos PH_Tipos
		{
			get {
				return this._pH_Tipos;
			}
			set {
				if (!object.ReferenceEquals(this._pH_Tipos, value))
				{
					var previousValue = this._pH_Tipos;
					this._pH_Tipos = value;
					// Same ordering; the fixup updates PH_Tipos.PH_Inmuebles and IdTipo.
					this.FixupPH_Tipos(previousValue);
					this.OnPropertyChanged("PH_Tipos");
				}
			}
		}

		[DataMember]
		public PH_TiposViv PH_TiposViv
		{
			get {
				return this._pH_TiposViv;
			}
			set {
				if (!object.ReferenceEquals(this._pH_TiposViv, value))
				{
					var previousValue = this._pH_TiposViv;
					this._pH_TiposViv = value;
					// Same ordering; the fixup updates PH_TiposViv.PH_Inmuebles and IdTipoViv.
					this.FixupPH_TiposViv(previousValue);
					this.OnPropertyChanged("PH_TiposViv");
				}
			}
		}

		[DataMember]
		public Clientes Clientes
		{
			get {
				return this._clientes;
			}
			set {
				if (!object.ReferenceEquals(this._clientes, value))
				{
					var previousValue = this._clientes;
					this._clientes = value;
					// The three references of type Clientes are kept apart by their fixups: this
					// one uses the client's PH_Inmuebles list and the IdPropietario key.
					this.FixupClientes(previousValue);
					this.OnPropertyChanged("Clientes");
				}
			}
		}

		[DataMember]
		public Clientes Clientes1
		{
			get {
				return this._clientes1;
			}
			set {
				if (!object.ReferenceEquals(this._clientes1, value))
				{
					var previousValue = this._clientes1;
					this._clientes1 = value;
					// This fixup uses the client's PH_Inmuebles1 list and the IdInquilinio key, so
					// the same client can sit in more than one role without the lists mixing.
					this.FixupClientes1(previousValue);
					this.OnPropertyChanged("Clientes1");
				}
			}
		}

		[DataMember]
		public Clientes Clientes2
		{
			get {
				return this._clientes2;
			}
			set {
				if (!object.ReferenceEquals(this._clientes2, value))
				{
					var previousValue = this._clientes2;
					this._clientes2 = value;
					// This fixup uses the client's PH_Inmuebles2 list and the IdCodeudor key.
					this.FixupClientes2(previousValue);
					this.OnPropertyChanged("Clientes2");
				}
			}
		}

		[DataMember]
		public TrackableCollection<Encabezados_Cont> Encabezados_Cont
		{
			get
			{
				// Created on first read, so the getter never returns null, and the handler is
				// attached at creation so that adds and removes reach
				// Encabezados_ContCollectionChanged.
				if (this._encabezados_Cont == null)
				{
					this._encabezados_Cont = new TrackableCollection<Encabezados_Cont>();
					this._encabezados_Cont.CollectionChanged += this.Encabezados_ContCollectionChanged;
				}
				return this._encabezados_Cont;
			}
			set
			{
				if (!object.ReferenceEquals(this._encabezados_Cont, value))
				{
					var previousValue = this._encabezados_Cont;
					// The old collection is unhooked, so edits made to it after replacement no
					// longer touch the back-references of its items.
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= this.Encabezados_ContCollectionChanged;
					}
					// Items already inside the assigned collection are not passed to the handler
					// here; only later adds and removes are, so their PH_Inmuebles references stay
					// as they were. Assigning null is allowed, and the next read creates a new
					// empty collection.
					this._encabezados_Cont = value;
					if (this._encabezados_Cont != null)
					{
						this._encabezados_Cont.CollectionChanged += this.Encabezados_ContCollectionChanged;
					}
					// Replacing the collection goes through OnPropertyChanged, so it also marks an
					// Unchanged entity Modified.
					this.OnPropertyChanged("Encabezados_Cont");
				}
			}
		}

		[DataMember]
		public TrackableCollection<PH_Inmuebles_DocRecursos> PH_Inmuebles_DocRecursos
		{
			get
			{
				if (this._pH_Inmuebles_DocRecursos == null)
				{
					// Same lazy creation and handler hookup as Encabezados_Cont, for document
					// items.
					this._pH_Inmuebles_DocRecursos = new TrackableCollection<PH_Inmuebles_DocRecursos>();
					this._pH_Inmuebles_DocRecursos.CollectionChanged += this.PH_Inmuebles_DocRecursosCollectionChanged;
				}
				return this._pH_Inmuebles_DocRecursos;
			}
			set
			{
				if (!object.ReferenceEquals(this._pH_Inmuebles_DocRecursos, value))
				{
					var previousValue = this._pH_Inmuebles_DocRecursos;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= this.PH_Inmuebles_DocRecursosCollectionChanged;
					}
					this._pH_Inmuebles_DocRecursos = value;
					if (this._pH_Inmuebles_DocRecursos != null)
					{
						this._pH_Inmuebles_DocRecursos.CollectionChanged += this.PH_Inmuebles_DocRecursosCollectionChanged;
					}
					this.OnPropertyChanged("PH_Inmuebles_DocRecursos");
				}
			}
		}

		[DataMember]
		public TrackableCollection<PH_Inmuebles_Propietarios> PH_Inmuebles_Propietarios
		{
			get
			{
				if (this._pH_Inmuebles_Propietarios == null)
				{
					// Same lazy creation; the handler sets each added item's PH_Inmuebles to this
					// entity.
					this._pH_Inmuebles_Propietarios = new TrackableCollection<PH_Inmuebles_Propietarios>();
					this._pH_Inmuebles_Propietarios.CollectionChanged += this.PH_Inmuebles_PropietariosCollectionChanged;
				}
				return this._pH_Inmuebles_Propietarios;
			}
			set
			{
				if (!object.ReferenceEquals(this._pH_Inmuebles_Propietarios, value))
				{
					var previousValue = this._pH_Inmuebles_Propietarios;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= this.PH_Inmuebles_PropietariosCollectionChanged;
					}
					this._pH_Inmuebles_Propietarios = value;
					if (this._pH_Inmuebles_Propietarios != null)
					{
						this._pH_Inmuebles_Propietarios.CollectionChanged += this.PH_Inmuebles_PropietariosCollectionChanged;
					}
					this.OnPropertyChanged("PH_Inmuebles_Propietarios");
				}
			}
		}

		[DataMember]
		public TrackableCollection<Encabezados_Mov> Encabezados_Mov
		{
			get
			{
				if (this._encabezados_Mov == null)
				{
					// Same lazy creation and hookup for Encabezados_Mov.
					this._encabezados_Mov = new TrackableCollection<Encabezados_Mov>();
					this._encabezados_Mov.CollectionChanged += this.Encabezados_MovCollectionChanged;
				}
				return this._encabezados_Mov;
			}
			set
			{
				if (!object.ReferenceEquals(this._encabezados_Mov, value))
				{
					var previousValue = this._encabezados_Mov;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= this.Encabezados_MovCollectionChanged;
					}
					this._encabezados_Mov = value;
					if (this._encabezados_Mov != null)
					{
						this._encabezados_Mov.CollectionChanged += this.Encabezados_MovCollectionChanged;
					}
					this.OnPropertyChanged("Encabezados_Mov");
				}
			}
		}

		[DataMember]
		public TrackableCollection<Clientes> Clientes3
		{
			get
			{
				if (this._clientes3 == null)
				{
					// Clientes3 and Clientes4 link to Clientes from both sides as lists, so their
					// handlers edit the clients' PH_Inmuebles3 and PH_Inmuebles4 lists instead of
					// setting one back-reference.
					this._clientes3 = new TrackableCollection<Clientes>();
					this._clientes3.CollectionChanged += this.Clientes3CollectionChanged;
				}
				return this._clientes3;
			}
			set
			{
				if (!object.ReferenceEquals(this._clientes3, value))
				{
					var previousValue = this._clientes3;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= this.Clientes3CollectionChanged;
					}
					this._clientes3 = value;
					if (this._clientes3 != null)
					{
						this._clientes3.CollectionChanged += this.Clientes3CollectionChanged;
					}
					this.OnPropertyChanged("Clientes3");
				}
			}
		}

		[DataMember]
		public TrackableCollection<Clientes> Clientes4
		{
			get
			{
				if (this._clientes4 == null)
				{
					this._clientes4 = new TrackableCollection<Clientes>();
					this._clientes4.CollectionChanged += this.Clientes4CollectionChanged;
				}
				return this._clientes4;
			}
			set
			{
				if (!object.ReferenceEquals(this._clientes4, value))
				{
					var previousValue = this._clientes4;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= this.Clientes4CollectionChanged;
					}
					this._clientes4 = value;
					if (this._clientes4 != null)
					{
						// The handler is moved to the new collection, so only the current list
						// syncs the clients' PH_Inmuebles4.
						this._clientes4.CollectionChanged += this.Clientes4CollectionChanged;
					}
					this.OnPropertyChanged("Clientes4");
				}
			}
		}

		[DataMember]
		public TrackableCollection<Encabezados> Encabezados
		{
			get
			{
				if (this._encabezados == null)
				{
					// Same lazy creation and hookup for Encabezados.
					this._encabezados = new TrackableCollection<Encabezados>();
					this._encabezados.CollectionChanged += this.EncabezadosCollectionChanged;
				}
				return this._encabezados;
			}
			set
			{
				if (!object.ReferenceEquals(this._encabezados, value))
				{
					var previousValue = this._encabezados;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= this.EncabezadosCollectionChanged;
					}
					this._encabezados = value;
					if (this._encabezados != null)
					{
						this._encabezados.CollectionChanged += this.EncabezadosCollectionChanged;
					}
					this.OnPropertyChanged("Encabezados");
				}
			}
		}

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Reading ChangeTracker here creates a tracker if none exists. Added and Deleted are
            // kept, and any other state becomes Modified: an Unchanged entity whose Direccion is
            // edited becomes Modified, while an Added one stays Added.
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (this.INotifyPropertyChanged_PropertyChanged != null)
            {
                // Every setter here passes the property name explicitly; when the name is left
                // out, CallerMemberName supplies the caller's member name.
                this.INotifyPropertyChanged_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Backing event for the explicitly implemented INotifyPropertyChanged.PropertyChanged, so
        /// a subscriber must go through the interface type to attach a handler.
        /// </summary>
        private event PropertyChangedEventHandler INotifyPropertyChanged_PropertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { this.INotifyPropertyChanged_PropertyChanged += value; }
            remove { this.INotifyPropertyChanged_PropertyChanged -= value; }
        }

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so a null assigned through the setter is replaced by a
                // fresh tracker on the next read.
                if (this._changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                }
                return this._changeTracker;
            }
            set
            {
                this._changeTracker = value;
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. While it is true,
        /// key setters keep their references and every fixup and collection handler returns at
        /// once, so members are stored as serialized without rewriting each other.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The serializer calls this before it assigns any member, so the setters that run
            // during reading see the flag already set.
            this.IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is switched on, so syncing resumes for later
            // edits and change tracking starts only after this object has been read.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Methods
        private void FixupCiudades(Ciudades previousValue, bool skipKeys = false)
        {
            // Returning early leaves the inverse collections and IdCiudad exactly as read from the
            // stream.
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                // Contains is checked first, so removal happens only if this entity is still
                // listed in the old city's collection.
                if (previousValue.PH_Inmuebles.Contains(this))
                {
                    previousValue.PH_Inmuebles.Remove(this);
                }
            }
            var currentValue = this.Ciudades;
            if (currentValue != null)
            {
                currentValue.PH_Inmuebles.Add(this);
                // The key is copied through the IdCiudad setter; because Ciudades already holds
                // currentValue and its key matches, that setter keeps the reference.
                this.IdCiudad = currentValue.IdCiudad;
            }
            else if (!skipKeys)
            {
                // Reached when the reference is cleared. Example: IdCiudad 12 with Ciudades set to
                // null becomes null here, unless skipKeys is true, which leaves the key in place
                // without its reference.
                this.IdCiudad = default(int?);
            }
        }

        // Methods
        private void FixupPH_Conjuntos(PH_Conjuntos previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if (previousValue.PH_Inmuebles.Contains(this))
                {
                    previousValue.PH_Inmuebles.Remove(this);
                }
            }
            var currentValue = this.PH_Conjuntos;
            if (currentValue != null)
            {
                currentValue.PH_Inmuebles.Add(this);
                // The new group's IdConjunto becomes this entity's key, and the matching reference
                // keeps the IdConjunto setter from clearing it.
                this.IdConjunto = currentValue.IdConjunto;
            }
            else if (!skipKeys)
            {
                this.IdConjunto = default(int?);
            }
        }

        // Methods
        private void FixupPH_Tipos(PH_Tipos previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if (previousValue.PH_Inmuebles.Contains(this))
                {
                    previousValue.PH_Inmuebles.Remove(this);
                }
            }
            var currentValue = this.PH_Tipos;
            if (currentValue != null)
            {
                currentValue.PH_Inmuebles.Add(this);
                // The key copy goes through IdTipo, whose mismatch check passes because PH_Tipos
                // now matches.
                this.IdTipo = currentValue.IdTipo;
            }
            else if (!skipKeys)
            {
                this.IdTipo = default(int?);
            }
        }

        // Methods
        private void FixupPH_TiposViv(PH_TiposViv previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if (previousValue.PH_Inmuebles.Contains(this))
                {
                    previousValue.PH_Inmuebles.Remove(this);
                }
            }
            var currentValue = this.PH_TiposViv;
            if (currentValue != null)
            {
                currentValue.PH_Inmuebles.Add(this);
                // Same key copy for IdTipoViv from the new PH_TiposViv.
                this.IdTipoViv = currentValue.IdTipoViv;
            }
            else if (!skipKeys)
            {
                this.IdTipoViv = default(int?);
            }
        }

        // Methods
        private void FixupClientes(Clientes previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if (previousValue.PH_Inmuebles.Contains(this))
                {
                    previousValue.PH_Inmuebles.Remove(this);
                }
            }
            var currentValue = this.Clientes;
            if (currentValue != null)
            {
                currentValue.PH_Inmuebles.Add(this);
                // The key copied is the client's IdCliente, stored under IdPropietario.
                this.IdPropietario = currentValue.IdCliente;
            }
            else if (!skipKeys)
            {
                this.IdPropietario = default(int?);
            }
        }

        // Methods
        private void FixupClientes1(Clientes previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if (previousValue.PH_Inmuebles1.Contains(this))
                {
                    previousValue.PH_Inmuebles1.Remove(this);
                }
            }
            var currentValue = this.Clientes1;
            if (currentValue != null)
            {
                currentValue.PH_Inmuebles1.Add(this);
                // The client's IdCliente is stored under IdInquilinio, paired with the
                // PH_Inmuebles1 list.
                this.IdInquilinio = currentValue.IdCliente;
            }
            else if (!skipKeys)
            {
                this.IdInquilinio = default(int?);
            }
        }

        // Methods
        private void FixupClientes2(Clientes previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if (previousValue.PH_Inmuebles2.Contains(this))
                {
                    previousValue.PH_Inmuebles2.Remove(this);
                }
            }
            var currentValue = this.Clientes2;
            if (currentValue != null)
            {
                currentValue.PH_Inmuebles2.Add(this);
                // The client's IdCliente is stored under IdCodeudor, paired with the PH_Inmuebles2
                // list.
                this.IdCodeudor = currentValue.IdCliente;
            }
            else if (!skipKeys)
            {
                this.IdCodeudor = default(int?);
            }
        }

        // Methods
        private void Encabezados_ContCollectionChanged(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            // New items get this entity as their PH_Inmuebles, whatever they pointed to before, so
            // the child side follows the collection.
            if (e.NewItems != null)
            {
                foreach (Encabezados_Cont item in e.NewItems)
                {
                    item.PH_Inmuebles = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados_Cont item in e.OldItems)
                {
                    // An old item is detached only if it still points here, so an item whose
                    // PH_Inmuebles was already set to another entity keeps that owner.
                    if (object.ReferenceEquals(item.PH_Inmuebles, this))
                    {
                        item.PH_Inmuebles = null;
                    }
                }
            }
        }

        // Methods
        private void PH_Inmuebles_DocRecursosCollectionChanged(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (PH_Inmuebles_DocRecursos item in e.NewItems)
                {
                    // Same rule for document items: an add sets the back-reference, and a remove
                    // clears it only if it still points here.
                    item.PH_Inmuebles = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (PH_Inmuebles_DocRecursos item in e.OldItems)
                {
                    if (object.ReferenceEquals(item.PH_Inmuebles, this))
                    {
                        item.PH_Inmuebles = null;
                    }
                }
            }
        }

        // Methods
        private void PH_Inmuebles_PropietariosCollectionChanged(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (PH_Inmuebles_Propietarios item in e.NewItems)
                {
                    item.PH_Inmuebles = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (PH_Inmuebles_Propietarios item in e.OldItems)
                {
                    // The ReferenceEquals guard keeps a removal from clearing a reference that now
                    // points elsewhere.
                    if (object.ReferenceEquals(item.PH_Inmuebles, this))
                    {
                        item.PH_Inmuebles = null;
                    }
                }
            }
        }

        // Methods
        private void Encabezados_MovCollectionChanged(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados_Mov item in e.NewItems)
                {
                    // Each added Encabezados_Mov item is pointed at this entity through its own
                    // setter.
                    item.PH_Inmuebles = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados_Mov item in e.OldItems)
                {
                    if (object.ReferenceEquals(item.PH_Inmuebles, this))
                    {
                        item.PH_Inmuebles = null;
                    }
                }
            }
        }

        // Methods
        private void Clientes3CollectionChanged(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Clientes item in e.NewItems)
                {
                    // Each added client gets this entity appended to its PH_Inmuebles3 list
                    // instead of having a single reference set.
                    item.PH_Inmuebles3.Add(this);
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes item in e.OldItems)
                {
                    // The Contains check makes removal a no-op when the client's list no longer
                    // holds this entity.
                    if (item.PH_Inmuebles3.Contains(this))
                    {
                        item.PH_Inmuebles3.Remove(this);
                    }
                }
            }
        }

        // Methods
        private void Clientes4CollectionChanged(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Clientes item in e.NewItems)
                {
                    // Same as Clientes3, but against each client's PH_Inmuebles4 list.
                    item.PH_Inmuebles4.Add(this);
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes item in e.OldItems)
                {
                    // Removal from PH_Inmuebles4 happens only when this entity is still listed
                    // there.
                    if (item.PH_Inmuebles4.Contains(this))
                    {
                        item.PH_Inmuebles4.Remove(this);
                    }
                }
            }
        }

        // Methods
        private void EncabezadosCollectionChanged(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados item in e.NewItems)
                {
                    // Each added Encabezados item is pointed at this entity through its own
                    // setter.
                    item.PH_Inmuebles = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados item in e.OldItems)
                {
                    // Only items still pointing here are cleared on removal.
                    if (object.ReferenceEquals(item.PH_Inmuebles, this))
                    {
                        item.PH_Inmuebles = null;
                    }
                }
            }
        }

        /// <summary>
        /// Backing fields start at their type defaults: zero for this id, false for the flags and
        /// null for every nullable value, reference and collection.
        /// </summary>
        private int _idInmueble;
        private string _numMatricula;
        private string _numChip;
        private string _direccion;
        private string _numInterior;
        private string _numApto;
        private decimal? _areaConstruida;
        private decimal? _autoAvaluo;
        private short? _estrato;
        private short? _numAlcobas;
        private short? _numBanos;
        private int? _idTipo;
        private int? _idPropietario;
        private int? _idInquilinio;
        private int? _idCodeudor;
        private int? _idConjunto;
        private decimal? _arriendoValor;
        private bool _esArriendoComis;
        private short? _arriendoComisTipo;
        private decimal? _arriendoComisValor;
        private bool _esAdminValor;
        private decimal? _adminValor;
        private bool _esAdminComis;
        private short? _adminComisTipo;
        private decimal? _adminComisValor;
        private decimal? _seguroBase;
        private bool _esSeguroBaseComis;
        private short? _seguroBaseComisTipo;
        private decimal? _seguroBaseComisValor;
        private int? _idCiudad;
        private string _nota;
        private int? _idTipoViv;
        private decimal? _valorIva;
        private DateTime? _fechaIniContrato;
        private DateTime? _fechaFinContrato;
        /// <summary>
        /// Writing these reference fields directly would skip the fixups and change tracking that
        /// their property setters run.
        /// </summary>
        private Ciudades _ciudades;
        private PH_Conjuntos _pH_Conjuntos;
        private PH_Tipos _pH_Tipos;
        private PH_TiposViv _pH_TiposViv;
        private Clientes _clientes;
        private Clientes _clientes1;
        private Clientes _clientes2;
        /// <summary>
        /// Collections stay null until their getter first runs or a value is assigned.
        /// </summary>
        private TrackableCollection<Encabezados_Cont> _encabezados_Cont;
        private TrackableCollection<PH_Inmuebles_DocRecursos> _pH_Inmuebles_DocRecursos;
        private TrackableCollection<PH_Inmuebles_Propietarios> _pH_Inmuebles_Propietarios;
        private TrackableCollection<Encabezados_Mov> _encabezados_Mov;
        private TrackableCollection<Clientes> _clientes3;
        private TrackableCollection<Clientes> _clientes4;
        private TrackableCollection<Encabezados> _encabezados;
        /// <summary>
        /// Null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    }
}
