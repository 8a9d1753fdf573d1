/*
 * Defines a serializable record of identifiers, codes, names, flags, dates, amounts and twenty
 * free-text slots, each exposed as a property with its own private field. Every setter compares
 * the incoming value with the stored one and, only when they differ, stores it and calls
 * OnPropertyChanged. OnPropertyChanged moves the attached change tracker to Modified unless it
 * reads Added or Deleted, then raises PropertyChanged. The tracker is created the first time it is
 * read and is serialized with the data. Serialization callbacks set a flag while an instance is
 * being read and switch change tracking on once it has been rebuilt.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write each instance once and refer
    /// back to it by id. An object reachable twice in a graph therefore comes back as one shared
    /// instance, and circular references do not recurse endlessly. The contract covers every
    /// property marked DataMember, including the change tracker, and nothing else.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VActivosFijos : IObjectWithEstate , global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Nothing is set here, so fields start at their defaults (0, false or null) and the
        /// tracker stays null until ChangeTracker is first read. The data contract serializer does
        /// not run constructors when it rebuilds an instance, so work added here would not apply to
        /// deserialized objects.
        /// </summary>
        public VActivosFijos()
        {}
    
        [DataMember]
        public int IdInventario
        {
            get
            {
                return this._idInventario;
            }
            set
            {
                // The field starts at 0, so assigning 0 to a fresh instance does nothing: no event
                // fires and the tracker is not touched. Assigning 5 stores it, raises
                // PropertyChanged for IdInventario and marks the object Modified unless it is
                // Added or Deleted. Assigning 5 again is then ignored.
                if (value != this._idInventario)
                {
                    this._idInventario = value;
                    // The name is passed as a literal rather than left to CallerMemberName, so it
                    // has to be kept in step with the property by hand; if the property is renamed
                    // and this string is not, listeners are told about a name that no longer
                    // exists.
                    this.OnPropertyChanged("IdInventario");
                }
            }
        }
        private int _idInventario;
    
        [DataMember]
        public string CodInventario
        {
            get
            {
                return this._codInventario;
            }
            set
            {
                // String inequality compares characters ordinally, not references, so assigning a
                // different string instance with the same text raises nothing. A change of case
                // alone, such as "ab" to "AB", does count and marks the object Modified.
                if (value != this._codInventario)
                {
                    this._codInventario = value;
                    this.OnPropertyChanged("CodInventario");
                }
            }
        }
        private string _codInventario;
    
        [DataMember]
        public string NomInventario
        {
            get
            {
                return this._nomInventario;
            }
            set
            {
                if (value != this._nomInventario)
                {
                    this._nomInventario = value;
                    this.OnPropertyChanged("NomInventario");
                }
            }
        }
        private string _nomInventario;
    
        [DataMember]
        public bool EsActivo
        {
            get
            {
                return this._esActivo;
            }
            set
            {
                // EsActivo starts false, so a fresh object only notifies when it is first set to
                // true; assigning false first is silently ignored.
                if (value != this._esActivo)
                {
                    this._esActivo = value;
                    this.OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _esActivo;
    
        [DataMember]
        public Nullable<int> IdContab
        {
            get
            {
                return this._idContab;
            }
            set
            {
                // The lifted comparison treats two nulls as equal and null against any number as
                // different. Clearing 7 to null, or setting null to 0, both count as changes and
                // notify, while null to null does nothing.
                if (value != this._idContab)
                {
                    this._idContab = value;
                    this.OnPropertyChanged("IdContab");
                }
            }
        }
        private Nullable<int> _idContab;
    
        [DataMember]
        public string Serial1
        {
            get
            {
                return this._serial1;
            }
            set
            {
                if (value != this._serial1)
                {
                    this._serial1 = value;
                    this.OnPropertyChanged("Serial1");
                }
            }
        }
        private string _serial1;
    
        [DataMember]
        public string Serial2
        {
            get
            {
                return this._serial2;
            }
            set
            {
                if (value != this._serial2)
                {
                    this._serial2 = value;
                    this.OnPropertyChanged("Serial2");
                }
            }
        }
        private string _serial2;
    
        [DataMember]
        public Nullable<int> IdCentroCosto
        {
            get
            {
                return this._idCentroCosto;
            }
            set
            {
                if (value != this._idCentroCosto)
                {
                    this._idCentroCosto = value;
                    this.OnPropertyChanged("IdCentroCosto");
                }
            }
        }
        private Nullable<int> _idCentroCosto;
    
        [DataMember]
        public Nullable<int> IdEmpresa
        {
            get
            {
                return this._idEmpresa;
            }
            set
            {
                if (value != this._idEmpresa)
                {
                    this._idEmpresa = value;
                    this.OnPropertyChanged("IdEmpresa");
                }
            }
        }
        private Nullable<int> _idEmpresa;
    
        [DataMember]
        public Nullable<int> IdClienteEncargado
        {
            get
            {
                return this._idClienteEncargado;
            }
            set
            {
                if (value != this._idClienteEncargado)
                {
                    this._idClienteEncargado = value;
                    this.OnPropertyChanged("IdClienteEncargado");
                }
            }
        }
        private Nullable<int> _idClienteEncargado;
    
        [DataMember]
        public Nullable<bool> EsHipoteca
        {
            get
            {
                return this._esHipoteca;
            }
            set
            {
                // EsHipoteca has three states. A move between null, false and true in any
                // direction counts as a change; assigning the value already held does not.
                if (value != this._esHipoteca)
                {
                    this._esHipoteca = value;
                    this.OnPropertyChanged("EsHipoteca");
                }
            }
        }
        private Nullable<bool> _esHipoteca;
    
        [DataMember]
        public Nullable<System.DateTime> SeguroVence
        {
            get
            {
                return this._seguroVence;
            }
            set
            {
                // Nullable DateTime comparison looks only at ticks and ignores DateTimeKind.
                // Replacing a value with the same instant under a different Kind is therefore not
                // seen as a change: the old value, with its old Kind, stays stored and the tracker
                // is left as it was.
                if (value != this._seguroVence)
                {
                    this._seguroVence = value;
                    this.OnPropertyChanged("SeguroVence");
                }
            }
        }
        private Nullable<System.DateTime> _seguroVence;
    
        [DataMember]
        public string SeguroNumero
        {
            get
            {
                return this._seguroNumero;
            }
            set
            {
                if (value != this._seguroNumero)
                {
                    this._seguroNumero = value;
                    this.OnPropertyChanged("SeguroNumero");
                }
            }
        }
        private string _seguroNumero;
    
        [DataMember]
        public Nullable<int> SeguroIdEmpresa
        {
            get
            {
                return this._seguroIdEmpresa;
            }
            set
            {
                if (value != this._seguroIdEmpresa)
                {
                    this._seguroIdEmpresa = value;
                    this.OnPropertyChanged("SeguroIdEmpresa");
                }
            }
        }
        private Nullable<int> _seguroIdEmpresa;
    
        [DataMember]
        public Nullable<System.DateTime> GarantiaVence
        {
            get
            {
                return this._garantiaVence;
            }
            set
            {
                if (value != this._garantiaVence)
                {
                    this._garantiaVence = value;
                    this.OnPropertyChanged("GarantiaVence");
                }
            }
        }
        private Nullable<System.DateTime> _garantiaVence;
    
        [DataMember]
        public string GarantiaDescrip
        {
            get
            {
                return this._garantiaDescrip;
            }
            set
            {
                if (value != this._garantiaDescrip)
                {
                    this._garantiaDescrip = value;
                    this.OnPropertyChanged("GarantiaDescrip");
                }
            }
        }
        private string _garantiaDescrip;
    
        [DataMember]
        public Nullable<decimal> ValorCompraGAAP
        {
            get
            {
                return this._valorCompraGAAP;
            }
            set
            {
                // Decimal equality compares numeric value and ignores scale. Replacing 100.0 with
                // 100.00 raises nothing, and the stored value keeps its old scale of one digit.
                if (value != this._valorCompraGAAP)
                {
                    this._valorCompraGAAP = value;
                    this.OnPropertyChanged("ValorCompraGAAP");
                }
            }
        }
        private Nullable<decimal> _valorCompraGAAP;
    
        [DataMember]
        public Nullable<decimal> ValorCompraIFRS
        {
            get
            {
                return this._valorCompraIFRS;
            }
            set
            {
                // Each GAAP and IFRS pair is held in two independent fields. Setting one never
                // touches the other, and each raises its own notification.
                if (value != this._valorCompraIFRS)
                {
                    this._valorCompraIFRS = value;
                    this.OnPropertyChanged("ValorCompraIFRS");
                }
            }
        }
        private Nullable<decimal> _valorCompraIFRS;
    
        [DataMember]
        public Nullable<decimal> ValorRescateGAAP
        {
            get
            {
                return this._valorRescateGAAP;
            }
            set
            {
                if (value != this._valorRescateGAAP)
                {
                    this._valorRescateGAAP = value;
                    this.OnPropertyChanged("ValorRescateGAAP");
                }
            }
        }
        private Nullable<decimal> _valorRescateGAAP;
    
        [DataMember]
        public Nullable<decimal> ValorRescateIFRS
        {
            get
            {
                return this._valorRescateIFRS;
            }
            set
            {
                if (value != this._valorRescateIFRS)
                {
                    this._valorRescateIFRS = value;
                    this.OnPropertyChanged("ValorRescateIFRS");
                }
            }
        }
        private Nullable<decimal> _valorRescateIFRS;
    
        [DataMember]
        public Nullable<int> IdAgrupAF
        {
            get
            {
                return this._idAgrupAF;
            }
            set
            {
                if (value != this._idAgrupAF)
                {
                    this._idAgrupAF = value;
                    this.OnPropertyChanged("IdAgrupAF");
                }
            }
        }
        private Nullable<int> _idAgrupAF;
    
        [DataMember]
        public Nullable<short> VidaUtilGAAP
        {
            get
            {
                return this._vidaUtilGAAP;
            }
            set
            {
                // The value is a nullable 16-bit integer, so a caller converting from int must
                // keep it within -32768 to 32767 before assigning it.
                if (value != this._vidaUtilGAAP)
                {
                    this._vidaUtilGAAP = value;
                    this.OnPropertyChanged("VidaUtilGAAP");
                }
            }
        }
        private Nullable<short> _vidaUtilGAAP;
    
        [DataMember]
        public Nullable<short> VidaUtilIFRS
        {
            get
            {
                return this._vidaUtilIFRS;
            }
            set
            {
                if (value != this._vidaUtilIFRS)
                {
                    this._vidaUtilIFRS = value;
                    this.OnPropertyChanged("VidaUtilIFRS");
                }
            }
        }
        private Nullable<short> _vidaUtilIFRS;
    
        [DataMember]
        public Nullable<int> IdInventario2
        {
            get
            {
                return this._idInventario2;
            }
            set
            {
                // IdInventario2 is nullable, unlike IdInventario, so it can be left empty. The two
                // are stored and notified independently, and nothing in this class keeps them
                // consistent with each other.
                if (value != this._idInventario2)
                {
                    this._idInventario2 = value;
                    this.OnPropertyChanged("IdInventario2");
                }
            }
        }
        private Nullable<int> _idInventario2;
    
        [DataMember]
        public Nullable<int> IdMetodoGAAP
        {
            get
            {
                return this._idMetodoGAAP;
            }
            set
            {
                if (value != this._idMetodoGAAP)
                {
                    this._idMetodoGAAP = value;
                    this.OnPropertyChanged("IdMetodoGAAP");
                }
            }
        }
        private Nullable<int> _idMetodoGAAP;
    
        [DataMember]
        public Nullable<int> IdMetodoIFRS
        {
            get
            {
                return this._idMetodoIFRS;
            }
            set
            {
                if (value != this._idMetodoIFRS)
                {
                    this._idMetodoIFRS = value;
                    this.OnPropertyChanged("IdMetodoIFRS");
                }
            }
        }
        private Nullable<int> _idMetodoIFRS;
    
        [DataMember]
        public string Especial_01
        {
            get
            {
                return this._especial01;
            }
            set
            {
                // The twenty Especial_NN properties share one pattern. The event carries the
                // property name with its underscore, such as Especial_01, while the field drops it
                // (_especial01), so a search by field name will not find the event string.
                if (value != this._especial01)
                {
                    this._especial01 = value;
                    this.OnPropertyChanged("Especial_01");
                }
            }
        }
        private string _especial01;
    
        [DataMember]
        public string Especial_02
        {
            get
            {
                return this._especial02;
            }
            set
            {
                if (value != this._especial02)
                {
                    this._especial02 = value;
                    this.OnPropertyChanged("Especial_02");
                }
            }
        }
        private string _especial02;
    
        [DataMember]
        public string Especial_03
        {
            get
            {
                return this._especial03;
            }
            set
            {
                if (value != this._especial03)
                {
                    this._especial03 = value;
                    this.OnPropertyChanged("Especial_03");
                }
            }
        }
        private string _especial03;
    
        [DataMember]
        public string Especial_04
        {
            get
            {
                return this._especial04;
            }
            set
            {
                if (value != this._especial04)
                {
                    this._especial04 = value;
                    this.OnPropertyChanged("Especial_04");
                }
            }
        }
        private string _especial04;
    
        [DataMember]
        public string Especial_05
        {
            get
            {
                return this._especial05;
            }
            set
            {
                if (value != this._especial05)
                {
                    this._especial05 = value;
                    this.OnPropertyChanged("Especial_05");
                }
            }
        }
        private string _especial05;
    
        [DataMember]
        public string Especial_06
        {
            get
            {
                return this._especial06;
            }
            set
            {
                if (value != this._especial06)
                {
                    this._especial06 = value;
                    this.OnPropertyChanged("Especial_06");
                }
            }
        }
        private string _especial06;
    
        [DataMember]
        public string Especial_07
        {
            get
            {
                return this._especial07;
            }
            set
            {
                if (value != this._especial07)
                {
                    this._especial07 = value;
                    this.OnPropertyChanged("Especial_07");
                }
            }
        }
        private string _especial07;
    
        [DataMember]
        public string Especial_08
        {
            get
            {
                return this._especial08;
            }
            set
            {
                if (value != this._especial08)
                {
                    this._especial08 = value;
                    this.OnPropertyChanged("Especial_08");
                }
            }
        }
        private string _especial08;
    
        [DataMember]
        public string Especial_09
        {
            get
            {
                return this._especial09;
            }
            set
            {
                if (value != this._especial09)
                {
                    this._especial09 = value;
                    this.OnPropertyChanged("Especial_09");
                }
            }
        }
        private string _especial09;
    
        [DataMember]
        public string Especial_10
        {
            get
            {
                return this._especial10;
            }
            set
            {
                if (value != this._especial10)
                {
                    this._especial10 = value;
                    this.OnPropertyChanged("Especial_10");
                }
            }
        }
        private string _especial10;
    
        [DataMember]
        public string Especial_11
        {
            get
            {
                return this._especial11;
            }
            set
            {
                if (value != this._especial11)
                {
                    this._especial11 = value;
                    this.OnPropertyChanged("Especial_11");
                }
            }
        }
        private string _especial11;
    
        [DataMember]
        public string Especial_12
        {
            get
            {
                return this._especial12;
            }
            set
            {
                if (value != this._especial12)
                {
                    this._especial12 = value;
                    this.OnPropertyChanged("Especial_12");
                }
            }
        }
        private string _especial12;
    
        [DataMember]
        public string Especial_13
        {
            get
            {
                return this._especial13;
            }
            set
            {
                if (value != this._especial13)
                {
                    this._especial13 = value;
                    this.OnPropertyChanged("Especial_13");
                }
            }
        }
        private string _especial13;
    
        [DataMember]
        public string Especial_14
        {
            get
            {
                return this._especial14;
            }
            set
            {
                if (value != this._especial14)
                {
                    this._especial14 = value;
                    this.OnPropertyChanged("Especial_14");
                }
            }
        }
        private string _especial14;
    
        [DataMember]
        public string Especial_15
        {
            get
            {
                return this._especial15;
            }
            set
            {
                if (value != this._especial15)
                {
                    this._especial15 = value;
                    this.OnPropertyChanged("Especial_15");
                }
            }
        }
        private string _especial15;
    
        [DataMember]
        public string Especial_16
        {
            get
            {
                return this._especial16;
            }
            set
            {
                if (value != this._especial16)
                {
                    this._especial16 = value;
                    this.OnPropertyChanged("Especial_16");
                }
            }
        }
        private string _especial16;
    
        [DataMember]
        public string Especial_17
        {
            get
            {
                return this._especial17;
            }
            set
            {
                if (value != this._especial17)
                {
                    this._especial17 = value;
                    this.OnPropertyChanged("Especial_17");
                }
            }
        }
        private string _especial17;
    
        [DataMember]
        public string Especial_18
        {
            get
            {
                return this._especial18;
            }
            set
            {
                if (value != this._especial18)
                {
                    this._especial18 = value;
                    this.OnPropertyChanged("Especial_18");
                }
            }
        }
        private string _especial18;
    
        [DataMember]
        public string Especial_19
        {
            get
            {
                return this._especial19;
            }
            set
            {
                if (value != this._especial19)
                {
                    this._especial19 = value;
                    this.OnPropertyChanged("Especial_19");
                }
            }
        }
        private string _especial19;
    
        [DataMember]
        public string Especial_20
        {
            get
            {
                return this._especial20;
            }
            set
            {
                if (value != this._especial20)
                {
                    this._especial20 = value;
                    this.OnPropertyChanged("Especial_20");
                }
            }
        }
        private string _especial20;
    
        [DataMember]
        public bool EsEspecial
        {
            get
            {
                return this._esEspecial;
            }
            set
            {
                if (value != this._esEspecial)
                {
                    this._esEspecial = value;
                    this.OnPropertyChanged("EsEspecial");
                }
            }
        }
        private bool _esEspecial;
    
        [DataMember]
        public int IdUnidad
        {
            get
            {
                return this._idUnidad;
            }
            set
            {
                // Unlike most identifiers here, IdUnidad, IdTipoInv and IdClasifImpto are plain
                // ints. They cannot be empty and read 0 until assigned, and assigning 0 to a fresh
                // object raises nothing.
                if (value != this._idUnidad)
                {
                    this._idUnidad = value;
                    this.OnPropertyChanged("IdUnidad");
                }
            }
        }
        private int _idUnidad;
    
        [DataMember]
        public decimal ValorIva
        {
            get
            {
                return this._valorIva;
            }
            set
            {
                // ValorIva is a non-nullable decimal that reads 0 until set. As with the other
                // decimals, 5.0 and 5.00 compare equal, so switching between them is not reported.
                if (value != this._valorIva)
                {
                    this._valorIva = value;
                    this.OnPropertyChanged("ValorIva");
                }
            }
        }
        private decimal _valorIva;
    
        [DataMember]
        public int IdTipoInv
        {
            get
            {
                return this._idTipoInv;
            }
            set
            {
                if (value != this._idTipoInv)
                {
                    this._idTipoInv = value;
                    this.OnPropertyChanged("IdTipoInv");
                }
            }
        }
        private int _idTipoInv;
    
        [DataMember]
        public int IdClasifImpto
        {
            get
            {
                return this._idClasifImpto;
            }
            set
            {
                if (value != this._idClasifImpto)
                {
                    this._idClasifImpto = value;
                    this.OnPropertyChanged("IdClasifImpto");
                }
            }
        }
        private int _idClasifImpto;
    
        [DataMember]
        public Nullable<decimal> CapacidadProdGAAP
        {
            get
            {
                return this._capacidadProdGAAP;
            }
            set
            {
                if (value != this._capacidadProdGAAP)
                {
                    this._capacidadProdGAAP = value;
                    this.OnPropertyChanged("CapacidadProdGAAP");
                }
            }
        }
        private Nullable<decimal> _capacidadProdGAAP;
    
        [DataMember]
        public Nullable<decimal> CapacidadProdIFRS
        {
            get
            {
                return this._capacidadProdIFRS;
            }
            set
            {
                if (value != this._capacidadProdIFRS)
                {
                    this._capacidadProdIFRS = value;
                    this.OnPropertyChanged("CapacidadProdIFRS");
                }
            }
        }
        private Nullable<decimal> _capacidadProdIFRS;
    
        [DataMember]
        public string Observacion
        {
            get
            {
                return this._observacion;
            }
            set
            {
                if (value != this._observacion)
                {
                    this._observacion = value;
                    this.OnPropertyChanged("Observacion");
                }
            }
        }
        private string _observacion;
    
        [DataMember]
        public Nullable<System.DateTime> FechaCreacion
        {
            get
            {
                return this._fechaCreacion;
            }
            set
            {
                // Nothing in this class fills the creation or last-change dates. They change only
                // when a caller assigns them, and OnPropertyChanged does not update
                // FechaUltModificacion when other properties change.
                if (value != this._fechaCreacion)
                {
                    this._fechaCreacion = value;
                    this.OnPropertyChanged("FechaCreacion");
                }
            }
        }
        private Nullable<System.DateTime> _fechaCreacion;
    
        [DataMember]
        public Nullable<System.DateTime> FechaUltModificacion
        {
            get
            {
                return this._fechaUltModificacion;
            }
            set
            {
                if (value != this._fechaUltModificacion)
                {
                    this._fechaUltModificacion = value;
                    this.OnPropertyChanged("FechaUltModificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fechaUltModificacion;
    
        [DataMember]
        public Nullable<int> IdAgrup1
        {
            get
            {
                return this._idAgrup1;
            }
            set
            {
                if (value != this._idAgrup1)
                {
                    this._idAgrup1 = value;
                    this.OnPropertyChanged("IdAgrup1");
                }
            }
        }
        private Nullable<int> _idAgrup1;
    
        [DataMember]
        public Nullable<int> IdAgrup2
        {
            get
            {
                return this._idAgrup2;
            }
            set
            {
                if (value != this._idAgrup2)
                {
                    this._idAgrup2 = value;
                    this.OnPropertyChanged("IdAgrup2");
                }
            }
        }
        private Nullable<int> _idAgrup2;
    
        [DataMember]
        public Nullable<int> IdBodega
        {
            get
            {
                return this._idBodega;
            }
            set
            {
                // IdBodega follows the nullable identifier rule: null and a number always differ,
                // so clearing it notifies and marks the object Modified.
                if (value != this._idBodega)
                {
                    this._idBodega = value;
                    this.OnPropertyChanged("IdBodega");
                }
            }
        }
        private Nullable<int> _idBodega;

        /// <summary>
        /// Every setter calls this after storing the new value, so handlers read the updated
        /// property. The tracker state is set before the event fires, so a handler already sees
        /// Modified. Added and Deleted are left as they are; any other state becomes Modified, and
        /// an object that is already Modified stays so. When this is called with no argument from
        /// inside a property, CallerMemberName supplies that property's name.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Reading ChangeTracker here creates a tracker if none exists yet, so the first change
            // on a new object allocates one before its state is tested.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local before the null check means a handler removed on
            // another thread between the check and the call cannot cause a null reference.
            var handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The interface event is implemented explicitly and its backing event is private. Code
        /// must therefore hold the object as INotifyPropertyChanged to subscribe, and add and
        /// remove only forward to the private event.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.PropertyChanged += value;
            }
            remove
            {
                this.PropertyChanged -= value;
            }
        }
        /// <summary>
        /// Holds the subscriber list. It is not a data member, so subscriptions are never
        /// serialized and a deserialized copy starts with no handlers.
        /// </summary>
        private event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    #region ChangeTracking
    
        /// <summary>
        /// The tracker is part of the data contract, so it is written and read along with the
        /// property values. After deserialization it is whatever the stream carried, or a new one
        /// made on first read if the stream had none.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker { get {
            // Because of this lazy creation the getter never returns null. Setting ChangeTracker
            // to null only means a fresh tracker is made on the next read, and the state held by
            // the previous one is lost.
            if ((_changeTracker == null))
            {
                _changeTracker = new ObjectChangeTracker();
            }
            return _changeTracker;
        } set {
            _changeTracker = value;
        } }
        private ObjectChangeTracker _changeTracker;
    #endregion
    #region Code to Support Property Change Tracking
    	/// <summary>
    	/// IsDeserializing is true from when the serializer starts filling this instance until it
    	/// finishes, and derived types can read it through the protected getter. The OnDeserialized
    	/// handler runs after all members are set. It clears the flag and turns
    	/// ChangeTrackingEnabled on, and because it reads ChangeTracker, it creates a tracker if
    	/// the stream supplied none. Both handlers are public and take the StreamingContext
    	/// parameter, the signature the serialization attributes require.
    	/// </summary>
    	protected bool IsDeserializing {      get {        return _isDeserializing;      }      private set {          _isDeserializing = value;      }  }[System.Runtime.Serialization.OnDeserializing()]    public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)    {      IsDeserializing = true;    }    [System.Runtime.Serialization.OnDeserialized()]    public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)    {      IsDeserializing = false;      ChangeTracker.ChangeTrackingEnabled = true;    }    private bool _isDeserializing;
    #endregion
    }
}
