/*
 * Holds one contract record as a serializable object: integer keys to related records, dates,
 * salary values, flags, and names and identifiers for the related parties stored beside those
 * keys. Every property setter does the same thing. It compares the new value with the stored field
 * and, only when they differ, stores it and calls OnPropertyChanged. OnPropertyChanged moves the
 * shared ChangeTracker to Modified unless the record is already Added or Deleted, then raises
 * PropertyChanged for any subscribers. Two serialization callbacks bracket deserialization: they
 * raise IsDeserializing while members are read, then clear it and switch tracking on. The tracker
 * is created lazily on first access, so it always exists when a setter or callback reaches it.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
	public partial class VNominaContratos: IObjectWithEstate, INotifyPropertyChanged
    {
		#region Primitive Properties
	
		/// <summary>
		/// IdContrato is a non-nullable int, so a new instance holds 0 until it is assigned.
		/// Assigning 0 to a fresh instance is therefore not a change: it raises no notification and
		/// leaves the tracker state as it was.
		/// </summary>
		[DataMember]
        public int IdContrato
        {
            get { return _IdContrato; }
            set
            {
                // This inequality guard stops repeated assignments of the same value from marking
                // the record Modified. Without it, any code that writes back unchanged values,
                // such as a form re-saving every field, would flag an untouched record as changed
                // and notify listeners for nothing.
                if (_IdContrato != value)
                {
                    _IdContrato = value;
                    // The literal must match the property name exactly, because PropertyChanged
                    // listeners match on this string. A misspelt name would still change the
                    // tracker state but would not refresh anything bound to IdContrato.
                    OnPropertyChanged("IdContrato");
                }
            }
        }
    	private int _IdContrato;
    	
		[DataMember]
        public int IdCliente
        {
            get { return _IdCliente; }
            set
            {
                if (_IdCliente != value)
                {
                    _IdCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
    	private int _IdCliente;
    	
		/// <summary>
		/// For Nullable&lt;int&gt;, the != operator is lifted. Null against null counts as equal,
		/// null against 5 as different, and 5 against 5 as equal. So clearing an IdCargo that is
		/// already null does nothing, while changing 5 to null stores null and notifies.
		/// </summary>
		[DataMember]
        public global::System.Nullable<int> IdCargo
        {
            get { return _IdCargo; }
            set
            {
                if (_IdCargo != value)
                {
                    _IdCargo = value;
                    OnPropertyChanged("IdCargo");
                }
            }
        }
    	private global::System.Nullable<int> _IdCargo;
    	
		/// <summary>
		/// FechaIni starts at DateTime.MinValue when it has never been set. DateTime inequality
		/// compares ticks only and ignores Kind. Assigning the same instant with a different Kind
		/// counts as unchanged, so the Kind already stored is kept and no notification is raised.
		/// </summary>
		[DataMember]
        public global::System.DateTime FechaIni
        {
            get { return _FechaIni; }
            set
            {
                if (_FechaIni != value)
                {
                    _FechaIni = value;
                    OnPropertyChanged("FechaIni");
                }
            }
        }
    	private global::System.DateTime _FechaIni;
    	
		/// <summary>
		/// FechaFin uses the lifted nullable comparison together with the tick-only DateTime rule.
		/// Null can be stored here, unlike in FechaIni, and moving between null and a date always
		/// counts as a change.
		/// </summary>
		[DataMember]
        public global::System.Nullable<global::System.DateTime> FechaFin
        {
            get { return _FechaFin; }
            set
            {
                if (_FechaFin != value)
                {
                    _FechaFin = value;
                    OnPropertyChanged("FechaFin");
                }
            }
        }
    	private global::System.Nullable<global::System.DateTime> _FechaFin;
    	
		/// <summary>
		/// FechaFinPrueba and FechaRetiro follow the same nullable DateTime rule. Nothing in this
		/// class checks how these dates relate to FechaIni or FechaFin, so any ordering between
		/// them is left to the callers.
		/// </summary>
		[DataMember]
        public global::System.Nullable<global::System.DateTime> FechaFinPrueba
        {
            get { return _FechaFinPrueba; }
            set
            {
                if (_FechaFinPrueba != value)
                {
                    _FechaFinPrueba = value;
                    OnPropertyChanged("FechaFinPrueba");
                }
            }
        }
    	private global::System.Nullable<global::System.DateTime> _FechaFinPrueba;
    	
		[DataMember]
        public global::System.Nullable<global::System.DateTime> FechaRetiro
        {
            get { return _FechaRetiro; }
            set
            {
                if (_FechaRetiro != value)
                {
                    _FechaRetiro = value;
                    OnPropertyChanged("FechaRetiro");
                }
            }
        }
    	private global::System.Nullable<global::System.DateTime> _FechaRetiro;
    	
		/// <summary>
		/// Decimal comparison is numeric and ignores scale. If SueldoIni holds 1500.0m and 1500.00m
		/// is assigned, the setter sees equal values: it stores nothing, and the field keeps the
		/// scale of 1500.0m. Code that needs a particular number of decimal places must not count
		/// on the setter to change the stored scale.
		/// </summary>
		[DataMember]
        public decimal SueldoIni
        {
            get { return _SueldoIni; }
            set
            {
                if (_SueldoIni != value)
                {
                    _SueldoIni = value;
                    OnPropertyChanged("SueldoIni");
                }
            }
        }
    	private decimal _SueldoIni;
    	
		/// <summary>
		/// For strings, != compares contents with a case-sensitive, ordinal comparison. A different
		/// string object with the same characters is unchanged, but changing "abc" to "ABC" counts
		/// as a change and notifies.
		/// </summary>
		[DataMember]
        public string Nota
        {
            get { return _Nota; }
            set
            {
                if (_Nota != value)
                {
                    _Nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
    	private string _Nota;
    	
		/// <summary>
		/// EsActivo is false on a new instance, so assigning false first produces no notification.
		/// Only a real flip between true and false changes the tracker state.
		/// </summary>
		[DataMember]
        public bool EsActivo
        {
            get { return _EsActivo; }
            set
            {
                if (_EsActivo != value)
                {
                    _EsActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
    	private bool _EsActivo;
    	
		/// <summary>
		/// IdTipo, IdGrupo and the three template keys below are independent nullable ints. Setting
		/// one never clears or adjusts the others, so any rule about which of them may be filled
		/// together has to be enforced outside this class.
		/// </summary>
		[DataMember]
        public global::System.Nullable<int> IdTipo
        {
            get { return _IdTipo; }
            set
            {
                if (_IdTipo != value)
                {
                    _IdTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
    	private global::System.Nullable<int> _IdTipo;
    	
		[DataMember]
        public global::System.Nullable<int> IdGrupo
        {
            get { return _IdGrupo; }
            set
            {
                if (_IdGrupo != value)
                {
                    _IdGrupo = value;
                    OnPropertyChanged("IdGrupo");
                }
            }
        }
    	private global::System.Nullable<int> _IdGrupo;
    	
		[DataMember]
        public global::System.Nullable<int> IdPlantilla
        {
            get { return _IdPlantilla; }
            set
            {
                if (_IdPlantilla != value)
                {
                    _IdPlantilla = value;
                    OnPropertyChanged("IdPlantilla");
                }
            }
        }
    	private global::System.Nullable<int> _IdPlantilla;
    	
		[DataMember]
        public global::System.Nullable<int> IdPlantillaQuincena
        {
            get { return _IdPlantillaQuincena; }
            set
            {
                if (_IdPlantillaQuincena != value)
                {
                    _IdPlantillaQuincena = value;
                    OnPropertyChanged("IdPlantillaQuincena");
                }
            }
        }
    	private global::System.Nullable<int> _IdPlantillaQuincena;
    	
		[DataMember]
        public global::System.Nullable<int> IdPlantillaMensual
        {
            get { return _IdPlantillaMensual; }
            set
            {
                if (_IdPlantillaMensual != value)
                {
                    _IdPlantillaMensual = value;
                    OnPropertyChanged("IdPlantillaMensual");
                }
            }
        }
    	private global::System.Nullable<int> _IdPlantillaMensual;
    	
		/// <summary>
		/// This run of IdCli_ keys is nullable, and each one is compared and notified on its own.
		/// Each has matching name and identifier strings further down, but setting a key does not
		/// fill them in.
		/// </summary>
		[DataMember]
        public global::System.Nullable<int> IdCli_Eps
        {
            get { return _IdCli_Eps; }
            set
            {
                if (_IdCli_Eps != value)
                {
                    _IdCli_Eps = value;
                    OnPropertyChanged("IdCli_Eps");
                }
            }
        }
    	private global::System.Nullable<int> _IdCli_Eps;
    	
		[DataMember]
        public global::System.Nullable<int> IdCli_Pension
        {
            get { return _IdCli_Pension; }
            set
            {
                if (_IdCli_Pension != value)
                {
                    _IdCli_Pension = value;
                    OnPropertyChanged("IdCli_Pension");
                }
            }
        }
    	private global::System.Nullable<int> _IdCli_Pension;
    	
		[DataMember]
        public global::System.Nullable<int> IdCli_Arp
        {
            get { return _IdCli_Arp; }
            set
            {
                if (_IdCli_Arp != value)
                {
                    _IdCli_Arp = value;
                    OnPropertyChanged("IdCli_Arp");
                }
            }
        }
    	private global::System.Nullable<int> _IdCli_Arp;
    	
		[DataMember]
        public global::System.Nullable<int> IdCli_Cesantia
        {
            get { return _IdCli_Cesantia; }
            set
            {
                if (_IdCli_Cesantia != value)
                {
                    _IdCli_Cesantia = value;
                    OnPropertyChanged("IdCli_Cesantia");
                }
            }
        }
    	private global::System.Nullable<int> _IdCli_Cesantia;
    	
		[DataMember]
        public global::System.Nullable<int> IdCli_Caja
        {
            get { return _IdCli_Caja; }
            set
            {
                if (_IdCli_Caja != value)
                {
                    _IdCli_Caja = value;
                    OnPropertyChanged("IdCli_Caja");
                }
            }
        }
    	private global::System.Nullable<int> _IdCli_Caja;
    	
		/// <summary>
		/// ARPTarifa is a nullable decimal and follows the same scale-blind comparison as
		/// SueldoIni. Changing 0.5m to 0.50m is no change, while changing 0.5m to null is one. It
		/// sits beside IdArpTarifa, but neither setter updates the other.
		/// </summary>
		[DataMember]
        public global::System.Nullable<decimal> ARPTarifa
        {
            get { return _ARPTarifa; }
            set
            {
                if (_ARPTarifa != value)
                {
                    _ARPTarifa = value;
                    OnPropertyChanged("ARPTarifa");
                }
            }
        }
    	private global::System.Nullable<decimal> _ARPTarifa;
    	
		[DataMember]
        public global::System.Nullable<int> IdCli_Sena
        {
            get { return _IdCli_Sena; }
            set
            {
                if (_IdCli_Sena != value)
                {
                    _IdCli_Sena = value;
                    OnPropertyChanged("IdCli_Sena");
                }
            }
        }
    	private global::System.Nullable<int> _IdCli_Sena;
    	
		[DataMember]
        public global::System.Nullable<int> IdCli_ICBF
        {
            get { return _IdCli_ICBF; }
            set
            {
                if (_IdCli_ICBF != value)
                {
                    _IdCli_ICBF = value;
                    OnPropertyChanged("IdCli_ICBF");
                }
            }
        }
    	private global::System.Nullable<int> _IdCli_ICBF;
    	
		[DataMember]
        public global::System.Nullable<int> IdCentroCosto
        {
            get { return _IdCentroCosto; }
            set
            {
                if (_IdCentroCosto != value)
                {
                    _IdCentroCosto = value;
                    OnPropertyChanged("IdCentroCosto");
                }
            }
        }
    	private global::System.Nullable<int> _IdCentroCosto;
    	
		[DataMember]
        public global::System.Nullable<int> IdEmpresa
        {
            get { return _IdEmpresa; }
            set
            {
                if (_IdEmpresa != value)
                {
                    _IdEmpresa = value;
                    OnPropertyChanged("IdEmpresa");
                }
            }
        }
    	private global::System.Nullable<int> _IdEmpresa;
    	
		/// <summary>
		/// NombreEmpleado and the name and identifier strings that follow are plain stored values.
		/// No setter derives one from another, so changing IdCargo leaves NomCargo holding the old
		/// text. Whoever loads or edits the record must keep these strings in line with the keys.
		/// </summary>
		[DataMember]
        public string NombreEmpleado
        {
            get { return _NombreEmpleado; }
            set
            {
                if (_NombreEmpleado != value)
                {
                    _NombreEmpleado = value;
                    OnPropertyChanged("NombreEmpleado");
                }
            }
        }
    	private string _NombreEmpleado;
    	
		[DataMember]
        public string IdentiEmpleado
        {
            get { return _IdentiEmpleado; }
            set
            {
                if (_IdentiEmpleado != value)
                {
                    _IdentiEmpleado = value;
                    OnPropertyChanged("IdentiEmpleado");
                }
            }
        }
    	private string _IdentiEmpleado;
    	
		/// <summary>
		/// NomCargo, NomTipo, NomGrupo and NomPlantilla are display strings stored beside IdCargo,
		/// IdTipo, IdGrupo and IdPlantilla. A change to either side raises a notification only for
		/// the property that was set.
		/// </summary>
		[DataMember]
        public string NomCargo
        {
            get { return _NomCargo; }
            set
            {
                if (_NomCargo != value)
                {
                    _NomCargo = value;
                    OnPropertyChanged("NomCargo");
                }
            }
        }
    	private string _NomCargo;
    	
		[DataMember]
        public string NomTipo
        {
            get { return _NomTipo; }
            set
            {
                if (_NomTipo != value)
                {
                    _NomTipo = value;
                    OnPropertyChanged("NomTipo");
                }
            }
        }
    	private string _NomTipo;
    	
		[DataMember]
        public string NombreEps
        {
            get { return _NombreEps; }
            set
            {
                if (_NombreEps != value)
                {
                    _NombreEps = value;
                    OnPropertyChanged("NombreEps");
                }
            }
        }
    	private string _NombreEps;
    	
		[DataMember]
        public string IdentiEps
        {
            get { return _IdentiEps; }
            set
            {
                if (_IdentiEps != value)
                {
                    _IdentiEps = value;
                    OnPropertyChanged("IdentiEps");
                }
            }
        }
    	private string _IdentiEps;
    	
		[DataMember]
        public string NombreArp
        {
            get { return _NombreArp; }
            set
            {
                if (_NombreArp != value)
                {
                    _NombreArp = value;
                    OnPropertyChanged("NombreArp");
                }
            }
        }
    	private string _NombreArp;
    	
		[DataMember]
        public string IdentiArp
        {
            get { return _IdentiArp; }
            set
            {
                if (_IdentiArp != value)
                {
                    _IdentiArp = value;
                    OnPropertyChanged("IdentiArp");
                }
            }
        }
    	private string _IdentiArp;
    	
		[DataMember]
        public string NombrePension
        {
            get { return _NombrePension; }
            set
            {
                if (_NombrePension != value)
                {
                    _NombrePension = value;
                    OnPropertyChanged("NombrePension");
                }
            }
        }
    	private string _NombrePension;
    	
		[DataMember]
        public string IdentiPension
        {
            get { return _IdentiPension; }
            set
            {
                if (_IdentiPension != value)
                {
                    _IdentiPension = value;
                    OnPropertyChanged("IdentiPension");
                }
            }
        }
    	private string _IdentiPension;
    	
		[DataMember]
        public string NombreCaja
        {
            get { return _NombreCaja; }
            set
            {
                if (_NombreCaja != value)
                {
                    _NombreCaja = value;
                    OnPropertyChanged("NombreCaja");
                }
            }
        }
    	private string _NombreCaja;
    	
		[DataMember]
        public string IdentiCaja
        {
            get { return _IdentiCaja; }
            set
            {
                if (_IdentiCaja != value)
                {
                    _IdentiCaja = value;
                    OnPropertyChanged("IdentiCaja");
                }
            }
        }
    	private string _IdentiCaja;
    	
		[DataMember]
        public string NombreCesant
        {
            get { return _NombreCesant; }
            set
            {
                if (_NombreCesant != value)
                {
                    _NombreCesant = value;
                    OnPropertyChanged("NombreCesant");
                }
            }
        }
    	private string _NombreCesant;
    	
		[DataMember]
        public string IdentiCesant
        {
            get { return _IdentiCesant; }
            set
            {
                if (_IdentiCesant != value)
                {
                    _IdentiCesant = value;
                    OnPropertyChanged("IdentiCesant");
                }
            }
        }
    	private string _IdentiCesant;
    	
		[DataMember]
        public string NombreSena
        {
            get { return _NombreSena; }
            set
            {
                if (_NombreSena != value)
                {
                    _NombreSena = value;
                    OnPropertyChanged("NombreSena");
                }
            }
        }
    	private string _NombreSena;
    	
		[DataMember]
        public string IdentiSena
        {
            get { return _IdentiSena; }
            set
            {
                if (_IdentiSena != value)
                {
                    _IdentiSena = value;
                    OnPropertyChanged("IdentiSena");
                }
            }
        }
    	private string _IdentiSena;
    	
		[DataMember]
        public string NombreIcbf
        {
            get { return _NombreIcbf; }
            set
            {
                if (_NombreIcbf != value)
                {
                    _NombreIcbf = value;
                    OnPropertyChanged("NombreIcbf");
                }
            }
        }
    	private string _NombreIcbf;
    	
		[DataMember]
        public string IdentiIcbf
        {
            get { return _IdentiIcbf; }
            set
            {
                if (_IdentiIcbf != value)
                {
                    _IdentiIcbf = value;
                    OnPropertyChanged("IdentiIcbf");
                }
            }
        }
    	private string _IdentiIcbf;
    	
		/// <summary>
		/// EmpresaNombre pairs with IdEmpresa, and NomCentroCosto with IdCentroCosto. As with the
		/// other pairs, each setter notifies only under its own name.
		/// </summary>
		[DataMember]
        public string EmpresaNombre
        {
            get { return _EmpresaNombre; }
            set
            {
                if (_EmpresaNombre != value)
                {
                    _EmpresaNombre = value;
                    OnPropertyChanged("EmpresaNombre");
                }
            }
        }
    	private string _EmpresaNombre;
    	
		[DataMember]
        public string NomCentroCosto
        {
            get { return _NomCentroCosto; }
            set
            {
                if (_NomCentroCosto != value)
                {
                    _NomCentroCosto = value;
                    OnPropertyChanged("NomCentroCosto");
                }
            }
        }
    	private string _NomCentroCosto;
    	
		[DataMember]
        public string NomGrupo
        {
            get { return _NomGrupo; }
            set
            {
                if (_NomGrupo != value)
                {
                    _NomGrupo = value;
                    OnPropertyChanged("NomGrupo");
                }
            }
        }
    	private string _NomGrupo;
    	
		[DataMember]
        public string NomPlantilla
        {
            get { return _NomPlantilla; }
            set
            {
                if (_NomPlantilla != value)
                {
                    _NomPlantilla = value;
                    OnPropertyChanged("NomPlantilla");
                }
            }
        }
    	private string _NomPlantilla;
    	
		/// <summary>
		/// IdTipoExt is Nullable&lt;short&gt;. Both operands are widened to int before the lifted
		/// comparison, so the outcome is the same as for the nullable int keys, and the range of
		/// short still limits what can be stored.
		/// </summary>
		[DataMember]
        public global::System.Nullable<short> IdTipoExt
        {
            get { return _IdTipoExt; }
            set
            {
                if (_IdTipoExt != value)
                {
                    _IdTipoExt = value;
                    OnPropertyChanged("IdTipoExt");
                }
            }
        }
    	private global::System.Nullable<short> _IdTipoExt;
    	
		[DataMember]
        public global::System.Nullable<int> IdTipoCot
        {
            get { return _IdTipoCot; }
            set
            {
                if (_IdTipoCot != value)
                {
                    _IdTipoCot = value;
                    OnPropertyChanged("IdTipoCot");
                }
            }
        }
    	private global::System.Nullable<int> _IdTipoCot;
    	
		[DataMember]
        public global::System.Nullable<int> IdSubTipoCot
        {
            get { return _IdSubTipoCot; }
            set
            {
                if (_IdSubTipoCot != value)
                {
                    _IdSubTipoCot = value;
                    OnPropertyChanged("IdSubTipoCot");
                }
            }
        }
    	private global::System.Nullable<int> _IdSubTipoCot;
    	
		/// <summary>
		/// CodAFP, CodEPS and CodCCF are stored as free strings with no length or format check in
		/// the setter. Whatever is assigned, including null, is kept as long as it differs from the
		/// current value.
		/// </summary>
		[DataMember]
        public string CodAFP
        {
            get { return _CodAFP; }
            set
            {
                if (_CodAFP != value)
                {
                    _CodAFP = value;
                    OnPropertyChanged("CodAFP");
                }
            }
        }
    	private string _CodAFP;
    	
		[DataMember]
        public string CodEPS
        {
            get { return _CodEPS; }
            set
            {
                if (_CodEPS != value)
                {
                    _CodEPS = value;
                    OnPropertyChanged("CodEPS");
                }
            }
        }
    	private string _CodEPS;
    	
		[DataMember]
        public string CodCCF
        {
            get { return _CodCCF; }
            set
            {
                if (_CodCCF != value)
                {
                    _CodCCF = value;
                    OnPropertyChanged("CodCCF");
                }
            }
        }
    	private string _CodCCF;
    	
		/// <summary>
		/// IdDptoCaja and CodMunicipioCaja are separate nullable ints. Setting one leaves the other
		/// as it was, so a caller changing both must assign each, which raises two notifications
		/// and sets the tracker state twice.
		/// </summary>
		[DataMember]
        public global::System.Nullable<int> IdDptoCaja
        {
            get { return _IdDptoCaja; }
            set
            {
                if (_IdDptoCaja != value)
                {
                    _IdDptoCaja = value;
                    OnPropertyChanged("IdDptoCaja");
                }
            }
        }
    	private global::System.Nullable<int> _IdDptoCaja;
    	
		[DataMember]
        public global::System.Nullable<int> CodMunicipioCaja
        {
            get { return _CodMunicipioCaja; }
            set
            {
                if (_CodMunicipioCaja != value)
                {
                    _CodMunicipioCaja = value;
                    OnPropertyChanged("CodMunicipioCaja");
                }
            }
        }
    	private global::System.Nullable<int> _CodMunicipioCaja;
    	
		/// <summary>
		/// EsDistribuirCC, EsAltoRiesgo and EsExoneradoAportes are non-nullable flags that start
		/// false, so only assigning true to a fresh instance counts as a change.
		/// </summary>
		[DataMember]
        public bool EsDistribuirCC
        {
            get { return _EsDistribuirCC; }
            set
            {
                if (_EsDistribuirCC != value)
                {
                    _EsDistribuirCC = value;
                    OnPropertyChanged("EsDistribuirCC");
                }
            }
        }
    	private bool _EsDistribuirCC;
    	
		/// <summary>
		/// IdProcReteFte is a non-nullable short with a default of 0. Unlike most of the keys here
		/// it cannot hold null, so a record serialized without it being set carries 0.
		/// </summary>
		[DataMember]
        public short IdProcReteFte
        {
            get { return _IdProcReteFte; }
            set
            {
                if (_IdProcReteFte != value)
                {
                    _IdProcReteFte = value;
                    OnPropertyChanged("IdProcReteFte");
                }
            }
        }
    	private short _IdProcReteFte;
    	
		[DataMember]
        public bool EsAltoRiesgo
        {
            get { return _EsAltoRiesgo; }
            set
            {
                if (_EsAltoRiesgo != value)
                {
                    _EsAltoRiesgo = value;
                    OnPropertyChanged("EsAltoRiesgo");
                }
            }
        }
    	private bool _EsAltoRiesgo;
    	
		/// <summary>
		/// IdMovRetiro is separate from FechaRetiro. Setting the date does not set this key, and
		/// setting the key does not set the date.
		/// </summary>
		[DataMember]
        public global::System.Nullable<int> IdMovRetiro
        {
            get { return _IdMovRetiro; }
            set
            {
                if (_IdMovRetiro != value)
                {
                    _IdMovRetiro = value;
                    OnPropertyChanged("IdMovRetiro");
                }
            }
        }
    	private global::System.Nullable<int> _IdMovRetiro;
    	
		[DataMember]
        public global::System.Nullable<int> IdArpTarifa
        {
            get { return _IdArpTarifa; }
            set
            {
                if (_IdArpTarifa != value)
                {
                    _IdArpTarifa = value;
                    OnPropertyChanged("IdArpTarifa");
                }
            }
        }
    	private global::System.Nullable<int> _IdArpTarifa;
    	
		[DataMember]
        public bool EsExoneradoAportes
        {
            get { return _EsExoneradoAportes; }
            set
            {
                if (_EsExoneradoAportes != value)
                {
                    _EsExoneradoAportes = value;
                    OnPropertyChanged("EsExoneradoAportes");
                }
            }
        }
    	private bool _EsExoneradoAportes;
    	
		/// <summary>
		/// IdTipoSalario has two strings beside it, DesTipoSalario and PreTipoSalario. All three
		/// are written on their own, so replacing the key leaves both strings holding their earlier
		/// values.
		/// </summary>
		[DataMember]
        public global::System.Nullable<int> IdTipoSalario
        {
            get { return _IdTipoSalario; }
            set
            {
                if (_IdTipoSalario != value)
                {
                    _IdTipoSalario = value;
                    OnPropertyChanged("IdTipoSalario");
                }
            }
        }
    	private global::System.Nullable<int> _IdTipoSalario;
    	
		[DataMember]
        public string DesTipoSalario
        {
            get { return _DesTipoSalario; }
            set
            {
                if (_DesTipoSalario != value)
                {
                    _DesTipoSalario = value;
                    OnPropertyChanged("DesTipoSalario");
                }
            }
        }
    	private string _DesTipoSalario;
    	
		[DataMember]
        public string PreTipoSalario
        {
            get { return _PreTipoSalario; }
            set
            {
                if (_PreTipoSalario != value)
                {
                    _PreTipoSalario = value;
                    OnPropertyChanged("PreTipoSalario");
                }
            }
        }
    	private string _PreTipoSalario;

        #endregion
    	

        #region ChangeTracking
    
        /// <summary>
        /// The serializer calls this before it assigns any member of the incoming object. It raises
        /// IsDeserializing so that the deserialization window can be detected while the property
        /// setters run.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The setters do not consult this flag, so the property assignments made during
            // deserialization still go through OnPropertyChanged.
            IsDeserializing = true;
        }
    
        /// <summary>
        /// The serializer calls this after every data member, including ChangeTracker, has been
        /// read. Clearing the flag here ends the deserialization window.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // If no tracker arrived in the data, the lazy getter creates a fresh one, so enabling
            // tracking here never meets a null tracker.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    	
    	/// <summary>
    	/// Every setter in this class calls this only after its field has been updated, so
    	/// listeners that read the property see the new value. CallerMemberName fills in the
    	/// caller's name only when no argument is passed, but every setter here passes its name
    	/// explicitly.
    	/// </summary>
    	protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // This is the state rule. Added stays Added and Deleted stays Deleted, and any other
            // state becomes Modified. For example, an Unchanged record whose Nota is edited ends
            // up Modified, while a new Added record edited the same way stays Added and so is
            // still treated as an insert.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
               // Reading ChangeTracker in the condition already created a tracker if none existed,
               // so this assignment always has a target.
               ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The delegate is null when no one has subscribed, so this check skips raising the
            // event for an object that nobody is watching.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    	
    	/// <summary>
    	/// The event is implemented explicitly, so subscribers must go through an
    	/// INotifyPropertyChanged reference, which is how data binding uses it. All handlers are
    	/// kept in the private _propertyChanged delegate.
    	/// </summary>
    	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
    	/// <summary>
    	/// This backing delegate carries no DataMember attribute, so subscribers are not serialized
    	/// with the record. A deserialized copy starts with no listeners.
    	/// </summary>
    	private event PropertyChangedEventHandler _propertyChanged;
    	
        /// <summary>
        /// The tracker is a DataMember, so its state travels with the record across serialization.
        /// The receiving side therefore sees whether the record was Added, Modified or Deleted.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily on first read, so callers never see null. A record
            // that is never touched never allocates one until something asks for it.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            // Assigning null is allowed. The next read then builds a new default tracker, dropping
            // whatever state the previous one held.
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Only the two serialization callbacks change this flag, because its setter is private.
        /// Derived types can read it to tell when they are inside the deserialization window.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        #endregion
    }
}
