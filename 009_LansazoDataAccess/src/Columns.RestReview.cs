using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // The fixed-asset report columns that the REST wrappers of LansazoServiceRest_ActivosConta.Informes.cs copy from
    // each row (x.Column) into its _NoRef copy and no class held: columns of the version those wrappers come from,
    // added on both sides in the form of the other added report columns (Columns.RestReports.cs). They are no
    // columns of this version's procedures (the model's GetActivosFijosAgrup_Result and GetActivosFijosDet_Result),
    // so EF does not map them. Where this version's row has the same column under its own name (Fecha, Inventario),
    // the wrapper reads that one instead.

    // LansazoServiceRest_ActivosConta.Informes.cs (GetActivosFijosAgrupados)
    public partial class GetActivosFijosAgrup_Result
    {
        [DataMember] public Nullable<DateTime> Fecha { get; set; }
        [DataMember] public string Agrupador { get; set; }
        [DataMember] public Nullable<int> CantAgrup { get; set; }
        [DataMember] public Nullable<decimal> CompraAct { get; set; }
        [DataMember] public Nullable<decimal> DeprAcum { get; set; }
        [DataMember] public Nullable<decimal> Recl { get; set; }
        [DataMember] public Nullable<decimal> CompPreop { get; set; }
        [DataMember] public Nullable<decimal> Balance { get; set; }
        [DataMember] public Nullable<decimal> DecretoPreOp { get; set; }
        [DataMember] public Nullable<int> idProy { get; set; }
        [DataMember] public Nullable<decimal> Preopera { get; set; }
        [DataMember] public Nullable<decimal> ANIIF { get; set; }
        [DataMember] public Nullable<decimal> FAQ { get; set; }
        [DataMember] public Nullable<decimal> AD { get; set; }
        [DataMember] public Nullable<decimal> Balance_Prev { get; set; }
        [DataMember] public Nullable<decimal> Reexpresion { get; set; }
        [DataMember] public Nullable<decimal> VNG_Reexpresionadas { get; set; }
        [DataMember] public Nullable<decimal> VNG_NO_Reexpresionadas { get; set; }
    }

    public partial class GetActivosFijosAgrup_Result_NoRef
    {
        public Nullable<DateTime> Fecha { get; set; }
        public string Agrupador { get; set; }
        public Nullable<int> CantAgrup { get; set; }
        public Nullable<decimal> CompraAct { get; set; }
        public Nullable<decimal> DeprAcum { get; set; }
        public Nullable<decimal> Recl { get; set; }
        public Nullable<decimal> CompPreop { get; set; }
        public Nullable<decimal> Balance { get; set; }
        public Nullable<decimal> DecretoPreOp { get; set; }
        public Nullable<int> idProy { get; set; }
        public Nullable<decimal> Preopera { get; set; }
        public Nullable<decimal> ANIIF { get; set; }
        public Nullable<decimal> FAQ { get; set; }
        public Nullable<decimal> AD { get; set; }
        public Nullable<decimal> Balance_Prev { get; set; }
        public Nullable<decimal> Reexpresion { get; set; }
        public Nullable<decimal> VNG_Reexpresionadas { get; set; }
        public Nullable<decimal> VNG_NO_Reexpresionadas { get; set; }
    }

    // LansazoServiceRest_ActivosConta.Informes.cs (GetActivosFijosDet)
    public partial class GetActivosFijosDet_Result
    {
        [DataMember] public Nullable<int> idCuenta { get; set; }
        [DataMember] public string nitcuenta { get; set; }
        [DataMember] public Nullable<int> idtercero { get; set; }
        [DataMember] public string descripcion { get; set; }
        [DataMember] public Nullable<decimal> saldo { get; set; }
        [DataMember] public string agrupador { get; set; }
        [DataMember] public string nombreagrup { get; set; }
        [DataMember] public Nullable<int> idPlantillaAg { get; set; }
        [DataMember] public string descripPlantAg { get; set; }
        [DataMember] public string cuentAgrup { get; set; }
        [DataMember] public Nullable<int> TBalance { get; set; }
        [DataMember] public string descTipoBalance { get; set; }
        [DataMember] public Nullable<int> TResultados { get; set; }
        [DataMember] public string descTipoResulta { get; set; }
        [DataMember] public Nullable<int> OTrosRes { get; set; }
        [DataMember] public string descTipoOResul { get; set; }
        [DataMember] public Nullable<int> CObligaciones { get; set; }
        [DataMember] public string descTipoCObli { get; set; }
        [DataMember] public Nullable<int> Estadoral { get; set; }
        [DataMember] public string descEstado { get; set; }
        [DataMember] public Nullable<int> NIIF { get; set; }
        [DataMember] public string descNiif { get; set; }
        [DataMember] public string Comentarios { get; set; }
        [DataMember] public Nullable<int> idActivoFijo { get; set; }
        [DataMember] public Nullable<int> Liquidacion { get; set; }
        [DataMember] public string descLiquidacion { get; set; }
        [DataMember] public Nullable<decimal> Activos { get; set; }
        [DataMember] public Nullable<decimal> Pre { get; set; }
        [DataMember] public Nullable<decimal> DeprPeriodo { get; set; }
        [DataMember] public Nullable<decimal> VSalvamento { get; set; }
        [DataMember] public Nullable<int> VidaUtil { get; set; }
        [DataMember] public Nullable<int> VidaUtilNIIF { get; set; }
        [DataMember] public Nullable<DateTime> FAdquisicion { get; set; }
        [DataMember] public Nullable<DateTime> FAdquisicionNIIF { get; set; }
        [DataMember] public Nullable<DateTime> FInicioDep { get; set; }
        [DataMember] public Nullable<DateTime> FInicioDepNIIF { get; set; }
        [DataMember] public Nullable<DateTime> FultimaDep { get; set; }
        [DataMember] public Nullable<decimal> Gas { get; set; }
        [DataMember] public Nullable<decimal> Ajust { get; set; }
        [DataMember] public string Registro7a { get; set; }
        [DataMember] public Nullable<bool> Cargada { get; set; }
        [DataMember] public string ObserLansazo { get; set; }
        [DataMember] public Nullable<int> Clase { get; set; }
        [DataMember] public string descClase { get; set; }
        [DataMember] public Nullable<int> MetCalculo { get; set; }
        [DataMember] public string descMetCalculo { get; set; }
        [DataMember] public Nullable<int> Deter { get; set; }
        [DataMember] public string descDeter { get; set; }
        [DataMember] public Nullable<int> NitInicialPre { get; set; }
        [DataMember] public string descNitIniPre { get; set; }
        [DataMember] public Nullable<int> NitPreop { get; set; }
        [DataMember] public string descNitPrePer { get; set; }
        [DataMember] public Nullable<bool> ConPrecioBase { get; set; }
        [DataMember] public Nullable<decimal> ValorIntangible { get; set; }
        [DataMember] public Nullable<int> Porcentaje { get; set; }
        [DataMember] public string descPorcent { get; set; }
        [DataMember] public Nullable<int> TipoAct { get; set; }
        [DataMember] public string descTipoAct { get; set; }
        [DataMember] public Nullable<bool> Depreciable { get; set; }
        [DataMember] public Nullable<decimal> DimP { get; set; }
        [DataMember] public Nullable<decimal> DimL { get; set; }
        [DataMember] public Nullable<int> UMedida { get; set; }
        [DataMember] public string descUMed { get; set; }
        [DataMember] public Nullable<int> Establecimiento { get; set; }
        [DataMember] public string descEstableci { get; set; }
        [DataMember] public string DepartCiudad { get; set; }
        [DataMember] public string CodigoCiudad { get; set; }
        [DataMember] public string ModeloVehic { get; set; }
        [DataMember] public string Color { get; set; }
        [DataMember] public string Marca { get; set; }
        [DataMember] public string Tipo { get; set; }
        [DataMember] public string Placa { get; set; }
        [DataMember] public string Serie { get; set; }
        [DataMember] public string Chasis { get; set; }
        [DataMember] public string NoMotor { get; set; }
        [DataMember] public string NoLicenciaTran { get; set; }
        [DataMember] public string cilindraje { get; set; }
        [DataMember] public Nullable<bool> enPrestamo { get; set; }
        [DataMember] public string Marca_Matricula { get; set; }
        [DataMember] public string Placa_SeriKit { get; set; }
        [DataMember] public Nullable<decimal> Reaval_Acumulada { get; set; }
        [DataMember] public Nullable<decimal> Reaval_Ejercicio { get; set; }
        [DataMember] public Nullable<DateTime> Ult_Fecha_Reaval { get; set; }
        [DataMember] public Nullable<decimal> DeprAcumFecha { get; set; }
        [DataMember] public Nullable<int> Resp_Proy1Id { get; set; }
        [DataMember] public Nullable<decimal> AsigProy1 { get; set; }
        [DataMember] public Nullable<int> Resp_Proy2Id { get; set; }
        [DataMember] public Nullable<decimal> AsigProy2 { get; set; }
        [DataMember] public Nullable<int> cptoinventario { get; set; }
        [DataMember] public Nullable<int> IdDoc { get; set; }
        [DataMember] public Nullable<DateTime> Fec_Transaccion { get; set; }
        [DataMember] public Nullable<int> Numero { get; set; }
        [DataMember] public string DescripCtoInv { get; set; }
        [DataMember] public Nullable<bool> ManejarEnProy { get; set; }
        [DataMember] public Nullable<decimal> b_1_MT { get; set; }
        [DataMember] public Nullable<decimal> b_2_MT { get; set; }
        [DataMember] public Nullable<decimal> b_3_MT { get; set; }
        [DataMember] public Nullable<decimal> b_4_MT { get; set; }
        [DataMember] public Nullable<decimal> b_5_MT { get; set; }
        [DataMember] public Nullable<decimal> b_6_MT { get; set; }
        [DataMember] public Nullable<decimal> b_7_MT { get; set; }
        [DataMember] public Nullable<decimal> b_8_MT { get; set; }
        [DataMember] public Nullable<decimal> b_9_MT { get; set; }
        [DataMember] public Nullable<decimal> b_10_MT { get; set; }
        [DataMember] public Nullable<decimal> b_11_MT { get; set; }
        [DataMember] public Nullable<decimal> b_12_MT { get; set; }
        [DataMember] public Nullable<decimal> b_13_MT { get; set; }
        [DataMember] public Nullable<decimal> b_14_MT { get; set; }
        [DataMember] public Nullable<decimal> b_15_MT { get; set; }
        [DataMember] public Nullable<decimal> b_16_MT { get; set; }
        [DataMember] public Nullable<decimal> b_17_MT { get; set; }
        [DataMember] public Nullable<decimal> b_18_MT { get; set; }
        [DataMember] public Nullable<decimal> b_19_MT { get; set; }
        [DataMember] public Nullable<decimal> b_20_MT { get; set; }
        [DataMember] public Nullable<decimal> Val_TotalesMensuales { get; set; }
        [DataMember] public Nullable<decimal> Val_TotalesAnuales { get; set; }
        [DataMember] public Nullable<decimal> Val_TotalesDifAct { get; set; }
        [DataMember] public Nullable<decimal> Val_TotalesDifDep { get; set; }
        [DataMember] public Nullable<decimal> Val_DifAct { get; set; }
        [DataMember] public Nullable<decimal> Val_DifDep { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Enero { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Febrero { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Marzo { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Abril { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Mayo { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Junio { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Julio { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Agosto { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Septiembre { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Octubre { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Noviembre { get; set; }
        [DataMember] public Nullable<decimal> b_balance_Diciembre { get; set; }
    }

    public partial class GetActivosFijosDet_Result_NoRef
    {
        public Nullable<int> idCuenta { get; set; }
        public string nitcuenta { get; set; }
        public Nullable<int> idtercero { get; set; }
        public string descripcion { get; set; }
        public Nullable<decimal> saldo { get; set; }
        public string agrupador { get; set; }
        public string nombreagrup { get; set; }
        public Nullable<int> idPlantillaAg { get; set; }
        public string descripPlantAg { get; set; }
        public string cuentAgrup { get; set; }
        public Nullable<int> TBalance { get; set; }
        public string descTipoBalance { get; set; }
        public Nullable<int> TResultados { get; set; }
        public string descTipoResulta { get; set; }
        public Nullable<int> OTrosRes { get; set; }
        public string descTipoOResul { get; set; }
        public Nullable<int> CObligaciones { get; set; }
        public string descTipoCObli { get; set; }
        public Nullable<int> Estadoral { get; set; }
        public string descEstado { get; set; }
        public Nullable<int> NIIF { get; set; }
        public string descNiif { get; set; }
        public string Comentarios { get; set; }
        public Nullable<int> idActivoFijo { get; set; }
        public Nullable<int> Liquidacion { get; set; }
        public string descLiquidacion { get; set; }
        public Nullable<decimal> Activos { get; set; }
        public Nullable<decimal> Pre { get; set; }
        public Nullable<decimal> DeprPeriodo { get; set; }
        public Nullable<decimal> VSalvamento { get; set; }
        public Nullable<int> VidaUtil { get; set; }
        public Nullable<int> VidaUtilNIIF { get; set; }
        public Nullable<DateTime> FAdquisicion { get; set; }
        public Nullable<DateTime> FAdquisicionNIIF { get; set; }
        public Nullable<DateTime> FInicioDep { get; set; }
        public Nullable<DateTime> FInicioDepNIIF { get; set; }
        public Nullable<DateTime> FultimaDep { get; set; }
        public Nullable<decimal> Gas { get; set; }
        public Nullable<decimal> Ajust { get; set; }
        public string Registro7a { get; set; }
        public Nullable<bool> Cargada { get; set; }
        public string ObserLansazo { get; set; }
        public Nullable<int> Clase { get; set; }
        public string descClase { get; set; }
        public Nullable<int> MetCalculo { get; set; }
        public string descMetCalculo { get; set; }
        public Nullable<int> Deter { get; set; }
        public string descDeter { get; set; }
        public Nullable<int> NitInicialPre { get; set; }
        public string descNitIniPre { get; set; }
        public Nullable<int> NitPreop { get; set; }
        public string descNitPrePer { get; set; }
        public Nullable<bool> ConPrecioBase { get; set; }
        public Nullable<decimal> ValorIntangible { get; set; }
        public Nullable<int> Porcentaje { get; set; }
        public string descPorcent { get; set; }
        public Nullable<int> TipoAct { get; set; }
        public string descTipoAct { get; set; }
        public Nullable<bool> Depreciable { get; set; }
        public Nullable<decimal> DimP { get; set; }
        public Nullable<decimal> DimL { get; set; }
        public Nullable<int> UMedida { get; set; }
        public string descUMed { get; set; }
        public Nullable<int> Establecimiento { get; set; }
        public string descEstableci { get; set; }
        public string DepartCiudad { get; set; }
        public string CodigoCiudad { get; set; }
        public string ModeloVehic { get; set; }
        public string Color { get; set; }
        public string Marca { get; set; }
        public string Tipo { get; set; }
        public string Placa { get; set; }
        public string Serie { get; set; }
        public string Chasis { get; set; }
        public string NoMotor { get; set; }
        public string NoLicenciaTran { get; set; }
        public string cilindraje { get; set; }
        public Nullable<bool> enPrestamo { get; set; }
        public string Marca_Matricula { get; set; }
        public string Placa_SeriKit { get; set; }
        public Nullable<decimal> Reaval_Acumulada { get; set; }
        public Nullable<decimal> Reaval_Ejercicio { get; set; }
        public Nullable<DateTime> Ult_Fecha_Reaval { get; set; }
        public Nullable<decimal> DeprAcumFecha { get; set; }
        public Nullable<int> Resp_Proy1Id { get; set; }
        public Nullable<decimal> AsigProy1 { get; set; }
        public Nullable<int> Resp_Proy2Id { get; set; }
        public Nullable<decimal> AsigProy2 { get; set; }
        public Nullable<int> cptoinventario { get; set; }
        public Nullable<int> IdDoc { get; set; }
        public Nullable<DateTime> Fec_Transaccion { get; set; }
        public Nullable<int> Numero { get; set; }
        public string DescripCtoInv { get; set; }
        public Nullable<bool> ManejarEnProy { get; set; }
        public Nullable<decimal> b_1_MT { get; set; }
        public Nullable<decimal> b_2_MT { get; set; }
        public Nullable<decimal> b_3_MT { get; set; }
        public Nullable<decimal> b_4_MT { get; set; }
        public Nullable<decimal> b_5_MT { get; set; }
        public Nullable<decimal> b_6_MT { get; set; }
        public Nullable<decimal> b_7_MT { get; set; }
        public Nullable<decimal> b_8_MT { get; set; }
        public Nullable<decimal> b_9_MT { get; set; }
        public Nullable<decimal> b_10_MT { get; set; }
        public Nullable<decimal> b_11_MT { get; set; }
        public Nullable<decimal> b_12_MT { get; set; }
        public Nullable<decimal> b_13_MT { get; set; }
        public Nullable<decimal> b_14_MT { get; set; }
        public Nullable<decimal> b_15_MT { get; set; }
        public Nullable<decimal> b_16_MT { get; set; }
        public Nullable<decimal> b_17_MT { get; set; }
        public Nullable<decimal> b_18_MT { get; set; }
        public Nullable<decimal> b_19_MT { get; set; }
        public Nullable<decimal> b_20_MT { get; set; }
        public Nullable<decimal> Val_TotalesMensuales { get; set; }
        public Nullable<decimal> Val_TotalesAnuales { get; set; }
        public Nullable<decimal> Val_TotalesDifAct { get; set; }
        public Nullable<decimal> Val_TotalesDifDep { get; set; }
        public Nullable<decimal> Val_DifAct { get; set; }
        public Nullable<decimal> Val_DifDep { get; set; }
        public Nullable<decimal> b_balance_Enero { get; set; }
        public Nullable<decimal> b_balance_Febrero { get; set; }
        public Nullable<decimal> b_balance_Marzo { get; set; }
        public Nullable<decimal> b_balance_Abril { get; set; }
        public Nullable<decimal> b_balance_Mayo { get; set; }
        public Nullable<decimal> b_balance_Junio { get; set; }
        public Nullable<decimal> b_balance_Julio { get; set; }
        public Nullable<decimal> b_balance_Agosto { get; set; }
        public Nullable<decimal> b_balance_Septiembre { get; set; }
        public Nullable<decimal> b_balance_Octubre { get; set; }
        public Nullable<decimal> b_balance_Noviembre { get; set; }
        public Nullable<decimal> b_balance_Diciembre { get; set; }
    }

    // LansazoServiceRest.27.ParametrosRecursosDisenadorGet.cs: each resource's TrmAncho and TrmAlto, decimals as its
    // documented answer shows them ("TrmAncho":0.00000,"TrmAlto":0.00000): columns of another version's resources
    // table that this version's doesn't hold, so EF doesn't map them. Its Id, Nom and Dsc are this version's
    // IdRecurso, NomRecurso and Descripcion, which the wrapper reads instead.
    public partial class Parametros_Recursos
    {
        [NotMapped] [DataMember] public decimal TrmAncho { get { return _TrmAncho; } set { if (!Equals(_TrmAncho, value)) { _TrmAncho = value; OnPropertyChanged("TrmAncho"); } } } private decimal _TrmAncho;
        [NotMapped] [DataMember] public decimal TrmAlto { get { return _TrmAlto; } set { if (!Equals(_TrmAlto, value)) { _TrmAlto = value; OnPropertyChanged("TrmAlto"); } } } private decimal _TrmAlto;
    }

    public partial class Parametros_Recursos_NoRef
    {
        public decimal TrmAncho { get; set; }
        public decimal TrmAlto { get; set; }
    }
}
