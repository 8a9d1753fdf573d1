/*
 * Adds financing, date, foreign-key and electronic-invoice fields to the partial Encabezados
 * entity. Each field is a DataMember property over a private field declared elsewhere in the
 * class. Every setter returns early when the new value equals the stored one, so OnPropertyChanged
 * is raised only on a real change. Setters for ids that pair with a related object also set that
 * object reference to null when its id no longer matches the new value, unless IsDeserializing is
 * true. After a normal assignment, the reference left in place therefore carries the same id. The
 * notification always comes after the field write, so handlers read the new value.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
 
    public partial class Encabezados: IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Nullable DateTime equality is lifted. Assigning null while the field is null, or
        /// assigning the same date and time, hits the early return and raises nothing. Null against
        /// any date counts as a change.
        /// </summary>
        [DataMember]
        public System.DateTime? FechaIni
        {
            get {return this.fechaIni;}
            set
            {
                if (value == fechaIni)
                    return;
 
                this.fechaIni = value;
                OnPropertyChanged("FechaIni");
             }
        }
        [DataMember]
        public System.DateTime? FechaFin
        {
            get {return this.fechaFin;}
            set
            {
                if (value == fechaFin)
                    return;
 
                this.fechaFin = value;
                OnPropertyChanged("FechaFin");
             }
        }
        /// <summary>
        /// No range check is made. Zero or negative instalment counts are stored and announced like
        /// any other value.
        /// </summary>
        [DataMember]
        public int? FinanNumCuotas
        {
            get {return this.finanNumCuotas;}
            set
            {
                if (value == finanNumCuotas)
                    return;
 
                this.finanNumCuotas = value;
                OnPropertyChanged("FinanNumCuotas");
             }
        }
        /// <summary>
        /// Decimal equality ignores scale. If the field holds 1.5m and 1.50m is assigned, the
        /// values compare equal, so the field keeps 1.5m and no notification fires.
        /// </summary>
        [DataMember]
        public decimal? FinanInteres
        {
            get {return this.finanInteres;}
            set
            {
                if (value == finanInteres)
                    return;
 
                this.finanInteres = value;
                OnPropertyChanged("FinanInteres");
             }
        }
        [DataMember]
        public System.DateTime? FinanFechaIni
        {
            get {return this.finanFechaIni;}
            set
            {
                if (value == finanFechaIni)
                    return;
 
                this.finanFechaIni = value;
                OnPropertyChanged("FinanFechaIni");
             }
        }
        /// <summary>
        /// Non-nullable flag. While the field holds false, assigning false raises nothing. Only a
        /// flip between true and false notifies.
        /// </summary>
        [DataMember]
        public bool FinanDebe
        {
            get {return this.finanDebe;}
            set
            {
                if (value == finanDebe)
                    return;
 
                this.finanDebe = value;
                OnPropertyChanged("FinanDebe");
             }
        }
        /// <summary>
        /// Id setter paired with Encabezados_Estados. For example, if that object has IdEstado 3
        /// and 5 is assigned, the reference is set to null, then 5 is stored and IdEstado is
        /// announced. Assigning 3 keeps the object. Assigning null while the object's id has a
        /// value also compares unequal and clears it.
        /// </summary>
        [DataMember]
        public int? IdEstado
        {
            get {return this.idEstado;}
            set
            {
                if (value == idEstado)
                    return;
 
                // While IsDeserializing is true, the related object is left as it is, whatever its
                // id. Only normal assignments drop a mismatched reference.
                if (!this.IsDeserializing && Encabezados_Estados != null && Encabezados_Estados.IdEstado != value)
                {
                    // The reference is cleared before the field write and before
                    // OnPropertyChanged("IdEstado"). Handlers of that notification therefore
                    // already see Encabezados_Estados as null.
                    Encabezados_Estados = null;
                 }
                this.idEstado = value;
                OnPropertyChanged("IdEstado");
            }
        }
        /// <summary>
        /// IdClienteProp and IdClienteVend2 both compare against a client's IdCliente, but through
        /// separate references, Clientes3 and Clientes4. Changing one id never clears the other
        /// reference.
        /// </summary>
        [DataMember]
        public int? IdClienteProp
        {
            get {return this.idClienteProp;}
            set
            {
                if (value == idClienteProp)
                    return;
 
                if (!this.IsDeserializing && Clientes3 != null && Clientes3.IdCliente != value)
                {
                    Clientes3 = null;
                 }
                this.idClienteProp = value;
                OnPropertyChanged("IdClienteProp");
            }
        }
        [DataMember]
        public int? IdInmueble
        {
            get {return this.idInmueble;}
            set
            {
                if (value == idInmueble)
                    return;
 
                if (!this.IsDeserializing && PH_Inmuebles != null && PH_Inmuebles.IdInmueble != value)
                {
                    PH_Inmuebles = null;
                 }
                this.idInmueble = value;
                OnPropertyChanged("IdInmueble");
            }
        }
        /// <summary>
        /// Same pattern against Sucursales.IdSucursal. A matching id keeps the loaded branch
        /// object.
        /// </summary>
        [DataMember]
        public int? IdSucursal
        {
            get {return this.idSucursal;}
            set
            {
                if (value == idSucursal)
                    return;
 
                if (!this.IsDeserializing && Sucursales != null && Sucursales.IdSucursal != value)
                {
                    Sucursales = null;
                 }
                this.idSucursal = value;
                OnPropertyChanged("IdSucursal");
            }
        }
        /// <summary>
        /// Same pattern against Encabezados_Mesas.IdMesa.
        /// </summary>
        [DataMember]
        public int? IdMesa
        {
            get {return this.idMesa;}
            set
            {
                if (value == idMesa)
                    return;
 
                if (!this.IsDeserializing && Encabezados_Mesas != null && Encabezados_Mesas.IdMesa != value)
                {
                    Encabezados_Mesas = null;
                 }
                this.idMesa = value;
                OnPropertyChanged("IdMesa");
            }
        }
        /// <summary>
        /// Unlike the neighbouring amounts, this decimal is not nullable, so it cannot be cleared
        /// to null. Zero is an ordinary stored value, and scale-only differences do not notify.
        /// </summary>
        [DataMember]
        public decimal ValorTRM
        {
            get {return this.valorTRM;}
            set
            {
                if (value == valorTRM)
                    return;
 
                this.valorTRM = value;
                OnPropertyChanged("ValorTRM");
             }
        }
        [DataMember]
        public decimal? ValorNegoc
        {
            get {return this.valorNegoc;}
            set
            {
                if (value == valorNegoc)
                    return;
 
                this.valorNegoc = value;
                OnPropertyChanged("ValorNegoc");
             }
        }
        [DataMember]
        public decimal? CantMin
        {
            get {return this.cantMin;}
            set
            {
                if (value == cantMin)
                    return;
 
                this.cantMin = value;
                OnPropertyChanged("CantMin");
             }
        }
        /// <summary>
        /// Plain amount setter with no sign or range check. Negative payments are stored as given.
        /// </summary>
        [DataMember]
        public decimal? ValorPago
        {
            get {return this.valorPago;}
            set
            {
                if (value == valorPago)
                    return;
 
                this.valorPago = value;
                OnPropertyChanged("ValorPago");
             }
        }
        /// <summary>
        /// FechaCreacion and FechaUltModificacion are plain setters. Nothing in this code stamps
        /// them, so callers must assign them.
        /// </summary>
        [DataMember]
        public System.DateTime? FechaCreacion
        {
            get {return this.fechaCreacion;}
            set
            {
                if (value == fechaCreacion)
                    return;
 
                this.fechaCreacion = value;
                OnPropertyChanged("FechaCreacion");
             }
        }
        [DataMember]
        public System.DateTime? FechaUltModificacion
        {
            get {return this.fechaUltModificacion;}
            set
            {
                if (value == fechaUltModificacion)
                    return;
 
                this.fechaUltModificacion = value;
                OnPropertyChanged("FechaUltModificacion");
             }
        }
        [DataMember]
        public int? IdClienteVend2
        {
            get {return this.idClienteVend2;}
            set
            {
                if (value == idClienteVend2)
                    return;
 
                if (!this.IsDeserializing && Clientes4 != null && Clientes4.IdCliente != value)
                {
                    Clientes4 = null;
                 }
                this.idClienteVend2 = value;
                OnPropertyChanged("IdClienteVend2");
            }
        }
        /// <summary>
        /// Compares against IdEstado on Encabezados_Estados1, a reference separate from
        /// Encabezados_Estados. Changing IdEstadoMesa never touches the object behind IdEstado, and
        /// the reverse also holds.
        /// </summary>
        [DataMember]
        public int? IdEstadoMesa
        {
            get {return this.idEstadoMesa;}
            set
            {
                if (value == idEstadoMesa)
                    return;
 
                if (!this.IsDeserializing && Encabezados_Estados1 != null && Encabezados_Estados1.IdEstado != value)
                {
                    Encabezados_Estados1 = null;
                 }
                this.idEstadoMesa = value;
                OnPropertyChanged("IdEstadoMesa");
            }
        }
        /// <summary>
        /// Same pattern against Clientes_Historia_Clinica.IdHistoriaClinica.
        /// </summary>
        [DataMember]
        public int? IdHistoriaClinica
        {
            get {return this.idHistoriaClinica;}
            set
            {
                if (value == idHistoriaClinica)
                    return;
 
                if (!this.IsDeserializing && Clientes_Historia_Clinica != null && Clientes_Historia_Clinica.IdHistoriaClinica != value)
                {
                    Clientes_Historia_Clinica = null;
                 }
                this.idHistoriaClinica = value;
                OnPropertyChanged("IdHistoriaClinica");
            }
        }
        /// <summary>
        /// Same pattern against FacturacionElectronica_Proveedores.IdProveedor. A different
        /// provider id drops the loaded provider object.
        /// </summary>
        [DataMember]
        public int? FeIdProveedor
        {
            get {return this.feIdProveedor;}
            set
            {
                if (value == feIdProveedor)
                    return;
 
                if (!this.IsDeserializing && FacturacionElectronica_Proveedores != null && FacturacionElectronica_Proveedores.IdProveedor != value)
                {
                    FacturacionElectronica_Proveedores = null;
                 }
                this.feIdProveedor = value;
                OnPropertyChanged("FeIdProveedor");
            }
        }
        /// <summary>
        /// FeIdEstadoDian and FeIdEstadoProveedor both compare an IdEstado, but on two separate
        /// references: FacturacionElectronica_Proveedores_Estados and
        /// FacturacionElectronica_Proveedores_Estados1. Each setter clears only its own reference.
        /// </summary>
        [DataMember]
        public int? FeIdEstadoDian
        {
            get {return this.feIdEstadoDian;}
            set
            {
                if (value == feIdEstadoDian)
                    return;
 
                if (!this.IsDeserializing && FacturacionElectronica_Proveedores_Estados != null && FacturacionElectronica_Proveedores_Estados.IdEstado != value)
                {
                    FacturacionElectronica_Proveedores_Estados = null;
                 }
                this.feIdEstadoDian = value;
                OnPropertyChanged("FeIdEstadoDian");
            }
        }
        /// <summary>
        /// Same lifted nullable comparison as the other dates. Re-assigning an identical timestamp
        /// raises nothing.
        /// </summary>
        [DataMember]
        public System.DateTime? FeFechaAutorizacion
        {
            get {return this.feFechaAutorizacion;}
            set
            {
                if (value == feFechaAutorizacion)
                    return;
 
                this.feFechaAutorizacion = value;
                OnPropertyChanged("FeFechaAutorizacion");
             }
        }
        /// <summary>
        /// String == compares contents ordinally, so an equal string from another instance hits the
        /// early return. Case differences and null versus any string count as changes. No trimming
        /// or validation is applied.
        /// </summary>
        [DataMember]
        public string FeCUFE
        {
            get {return this.feCufe;}
            set
            {
                if (value == feCufe)
                    return;
 
                this.feCufe = value;
                OnPropertyChanged("FeCUFE");
             }
        }
        [DataMember]
        public int? FeIdEstadoProveedor
        {
            get {return this.feIdEstadoProveedor;}
            set
            {
                if (value == feIdEstadoProveedor)
                    return;
 
                if (!this.IsDeserializing && FacturacionElectronica_Proveedores_Estados1 != null && FacturacionElectronica_Proveedores_Estados1.IdEstado != value)
                {
                    FacturacionElectronica_Proveedores_Estados1 = null;
                 }
                this.feIdEstadoProveedor = value;
                OnPropertyChanged("FeIdEstadoProveedor");
            }
        }
        /// <summary>
        /// Unlike the other Fe ids, this setter only stores and notifies. No related reference is
        /// checked or cleared.
        /// </summary>
        [DataMember]
        public int? FeIdConcepto
        {
            get {return this.feIdConcepto;}
            set
            {
                if (value == feIdConcepto)
                    return;
 
                this.feIdConcepto = value;
                OnPropertyChanged("FeIdConcepto");
             }
        }
        /// <summary>
        /// Non-nullable flag. Only a change between true and false raises EsFeSincronizada.
        /// </summary>
        [DataMember]
        public bool EsFeSincronizada
        {
            get {return this.esFeSincronizada;}
            set
            {
                if (value == esFeSincronizada)
                    return;
 
                this.esFeSincronizada = value;
                OnPropertyChanged("EsFeSincronizada");
             }
        }
        /// <summary>
        /// Same pattern against FacturacionElectronica_TipoOperacion.IdOperacion.
        /// </summary>
        [DataMember]
        public int? FeIdOperacion
        {
            get {return this.feIdOperacion;}
            set
            {
                if (value == feIdOperacion)
                    return;
 
                if (!this.IsDeserializing && FacturacionElectronica_TipoOperacion != null && FacturacionElectronica_TipoOperacion.IdOperacion != value)
                {
                    FacturacionElectronica_TipoOperacion = null;
                 }
                this.feIdOperacion = value;
                OnPropertyChanged("FeIdOperacion");
            }
        }
        /// <summary>
        /// Same pattern against FacturacionElectronica_MediosPagoContado.IdMedPago.
        /// </summary>
        [DataMember]
        public int? FeIdMedPago
        {
            get {return this.feIdMedPago;}
            set
            {
                if (value == feIdMedPago)
                    return;
 
                if (!this.IsDeserializing && FacturacionElectronica_MediosPagoContado != null && FacturacionElectronica_MediosPagoContado.IdMedPago != value)
                {
                    FacturacionElectronica_MediosPagoContado = null;
                 }
                this.feIdMedPago = value;
                OnPropertyChanged("FeIdMedPago");
            }
        }
        /// <summary>
        /// Same ordinal string comparison as FeCUFE. This value is independent of FeCUFE, and
        /// setting one never changes the other.
        /// </summary>
        [DataMember]
        public string FeCufeND
        {
            get {return this.feCufeNd;}
            set
            {
                if (value == feCufeNd)
                    return;
 
                this.feCufeNd = value;
                OnPropertyChanged("FeCufeND");
             }
        }
        /// <summary>
        /// The prefix is stored exactly as given, with no length or format check. Only a differing
        /// string raises FePrefijoND.
        /// </summary>
        [DataMember]
        public string FePrefijoND
        {
            get {return this.fePrefijoNd;}
            set
            {
                if (value == fePrefijoNd)
                    return;
 
                this.fePrefijoNd = value;
                OnPropertyChanged("FePrefijoND");
             }
        }
    }

}
