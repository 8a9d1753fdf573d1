/*
 * Declares result-row classes as partial pairs: a `_Result` class whose members carry
 * `[DataMember]`, and a `_NoRef` class with the same members and no attribute. In each pair shown,
 * both sides list the same names, types and order. A wrapper can therefore copy a row member by
 * member with plain assignments. Every member is an auto-property with no logic, and value-typed
 * columns are nullable, so a column that is never set reads as null rather than zero. Because the
 * classes are partial, a member added here joins the other declarations of the class, and a second
 * member with the same name anywhere in that class fails to compile.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // The report columns that the REST wrappers of LansazoServiceRest.Generales.EstadoResultados.cs and .MayorYBalances.cs copy from each row
    // (x.Column) into its _NoRef copy: columns of the version those wrappers come from,
    // added on both sides in the form of the other added columns (Columns.ArqueoCaja.EncabezadosMov.cs). Where this
    // version's row has the same column under its own name, the wrapper reads that one instead.

    // LansazoServiceRest.Generales.EstadoResultados.cs (GetVentasPorMes)
    public partial class GetVentasPorMes_Result
    {
        /// <summary>
        /// On a new row these int?, decimal? and DateTime? members start as null, and a set value
        /// is read back unchanged, because nothing here checks or converts it.
        /// </summary>
        [DataMember] public Nullable<int> IdCentroCosto { get; set; }
        [DataMember] public string NomCentroCosto { get; set; }
        [DataMember] public string Razon { get; set; }
        /// <summary>
        /// `Razon` and the four name parts are separate strings, and nothing in this class joins
        /// them. Code that builds a full name from them must handle null parts itself.
        /// </summary>
        [DataMember] public string Nombre1 { get; set; }
        [DataMember] public string Nombre2 { get; set; }
        [DataMember] public string Apellido1 { get; set; }
        [DataMember] public string Apellido2 { get; set; }
        /// <summary>
        /// The twelve month members are independent decimal? values. Adding them with `+` uses C#'s
        /// lifted operators, so a single null month makes the whole sum null. For example, `Enero =
        /// 10` plus `Febrero = null` gives null unless each term is written as `?? 0`.
        /// </summary>
        [DataMember] public Nullable<decimal> Enero { get; set; }
        [DataMember] public Nullable<decimal> Febrero { get; set; }
        [DataMember] public Nullable<decimal> Marzo { get; set; }
        [DataMember] public Nullable<decimal> Abril { get; set; }
        [DataMember] public Nullable<decimal> Mayo { get; set; }
        [DataMember] public Nullable<decimal> Junio { get; set; }
        [DataMember] public Nullable<decimal> Julio { get; set; }
        [DataMember] public Nullable<decimal> Agosto { get; set; }
        [DataMember] public Nullable<decimal> Septiembre { get; set; }
        [DataMember] public Nullable<decimal> Octubre { get; set; }
        [DataMember] public Nullable<decimal> Noviembre { get; set; }
        [DataMember] public Nullable<decimal> Diciembre { get; set; }
        /// <summary>
        /// `Anual` is stored like any other column, and nothing here computes it from the month
        /// members. It matches their total only if whatever fills the row set it that way.
        /// </summary>
        [DataMember] public Nullable<decimal> Anual { get; set; }
        [DataMember] public string AgrupProducto { get; set; }
        [DataMember] public string Agrup1 { get; set; }
        [DataMember] public string Agrup2 { get; set; }
        [DataMember] public string Agrup3 { get; set; }
        /// <summary>
        /// `Cumpleanos` is a `DateTime?`, so a missing date stays null. Reading `.Value` without
        /// checking `HasValue` throws `InvalidOperationException`.
        /// </summary>
        [DataMember] public Nullable<DateTime> Cumpleanos { get; set; }
    }

    public partial class GetVentasPorMes_Result_NoRef
    {
        /// <summary>
        /// Mirror of `GetVentasPorMes_Result` above, without `[DataMember]`. Copying `x.Column`
        /// into the matching member compiles only while both sides keep the same name and a
        /// compatible type. Renaming or retyping a member on one side breaks every wrapper that
        /// assigns it.
        /// </summary>
        public Nullable<int> IdCentroCosto { get; set; }
        public string NomCentroCosto { get; set; }
        public string Razon { get; set; }
        public string Nombre1 { get; set; }
        public string Nombre2 { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        public Nullable<decimal> Enero { get; set; }
        public Nullable<decimal> Febrero { get; set; }
        public Nullable<decimal> Marzo { get; set; }
        public Nullable<decimal> Abril { get; set; }
        public Nullable<decimal> Mayo { get; set; }
        public Nullable<decimal> Junio { get; set; }
        public Nullable<decimal> Julio { get; set; }
        public Nullable<decimal> Agosto { get; set; }
        public Nullable<decimal> Septiembre { get; set; }
        public Nullable<decimal> Octubre { get; set; }
        public Nullable<decimal> Noviembre { get; set; }
        public Nullable<decimal> Diciembre { get; set; }
        public Nullable<decimal> Anual { get; set; }
        public string AgrupProducto { get; set; }
        public string Agrup1 { get; set; }
        public string Agrup2 { get; set; }
        public string Agrup3 { get; set; }
        public Nullable<DateTime> Cumpleanos { get; set; }
    }

    // LansazoServiceRest.Generales.EstadoResultados.cs (GetEstadoResultados)
    public partial class GetEstadoResultados_Result
    {
        /// <summary>
        /// These four members are upper-case, and C# names are case-sensitive. A member spelled
        /// `Codigo` or `Nombre` would be a different property, and a copy written against it would
        /// not compile.
        /// </summary>
        [DataMember] public string CODIGO { get; set; }
        [DataMember] public string NOMBRE { get; set; }
        [DataMember] public string NATURALEZA { get; set; }
        [DataMember] public string PUC { get; set; }
        [DataMember] public Nullable<decimal> SaldoAnterior { get; set; }
        [DataMember] public Nullable<decimal> EnPeriodo { get; set; }
        [DataMember] public Nullable<decimal> Saldo { get; set; }
        /// <summary>
        /// `Porcentaje`, `Maximo` and `Minimo` are stored independently. Nothing here derives one
        /// from another or keeps `Minimo` at or below `Maximo`.
        /// </summary>
        [DataMember] public Nullable<decimal> Porcentaje { get; set; }
        [DataMember] public Nullable<decimal> Maximo { get; set; }
        [DataMember] public Nullable<decimal> Minimo { get; set; }
        /// <summary>
        /// `IdRenglon` is an int? and stays null when the row carries no value for it.
        /// </summary>
        [DataMember] public Nullable<int> IdRenglon { get; set; }
    }

    public partial class GetEstadoResultados_Result_NoRef
    {
        /// <summary>
        /// Mirror of `GetEstadoResultados_Result`, keeping the same upper-case names so the
        /// member-by-member copy lines up.
        /// </summary>
        public string CODIGO { get; set; }
        public string NOMBRE { get; set; }
        public string NATURALEZA { get; set; }
        public string PUC { get; set; }
        public Nullable<decimal> SaldoAnterior { get; set; }
        public Nullable<decimal> EnPeriodo { get; set; }
        public Nullable<decimal> Saldo { get; set; }
        public Nullable<decimal> Porcentaje { get; set; }
        public Nullable<decimal> Maximo { get; set; }
        public Nullable<decimal> Minimo { get; set; }
        public Nullable<int> IdRenglon { get; set; }
    }

    // LansazoServiceRest.Generales.EstadoResultados.cs (GetEstadoCuenta)
    public partial class GetEstadoCuenta_Result
    {
        /// <summary>
        /// The due-date members below are separate decimal? values. Nothing in the class ties them
        /// together or totals them, and each one can be null on its own.
        /// </summary>
        [DataMember] public string Cliente { get; set; }
        [DataMember] public Nullable<int> IdEncabezado { get; set; }
        [DataMember] public string Encabezado { get; set; }
        [DataMember] public Nullable<decimal> Vencidas { get; set; }
        [DataMember] public Nullable<decimal> Por_Vencer30 { get; set; }
        [DataMember] public Nullable<decimal> Por_Vencer60 { get; set; }
        [DataMember] public Nullable<decimal> Por_Vencer90 { get; set; }
        [DataMember] public Nullable<decimal> Por_Vencer180 { get; set; }
        [DataMember] public Nullable<decimal> Por_Vencer181 { get; set; }
    }

    public partial class GetEstadoCuenta_Result_NoRef
    {
        /// <summary>
        /// Mirror of `GetEstadoCuenta_Result`, with the same nine members, names and types.
        /// </summary>
        public string Cliente { get; set; }
        public Nullable<int> IdEncabezado { get; set; }
        public string Encabezado { get; set; }
        public Nullable<decimal> Vencidas { get; set; }
        public Nullable<decimal> Por_Vencer30 { get; set; }
        public Nullable<decimal> Por_Vencer60 { get; set; }
        public Nullable<decimal> Por_Vencer90 { get; set; }
        public Nullable<decimal> Por_Vencer180 { get; set; }
        public Nullable<decimal> Por_Vencer181 { get; set; }
    }

    // LansazoServiceRest.Generales.MayorYBalances.cs (GetImptoRetenciones)
    public partial class GetImptoRetenciones_Result
    {
        /// <summary>
        /// This is the widest row in the file. `GetImptoRetenciones_Result` and its `_NoRef` copy
        /// each declare 54 members, and a member added to one side needs the same member on the
        /// other for the copy to carry it.
        /// </summary>
        [DataMember] public string Documento { get; set; }
        [DataMember] public string TipoDoc { get; set; }
        /// <summary>
        /// `IdPrefijo` is a string in this row. An int or int? `IdPrefijo` elsewhere cannot be
        /// assigned to it without an explicit conversion.
        /// </summary>
        [DataMember] public string IdPrefijo { get; set; }
        [DataMember] public string Prefijo { get; set; }
        [DataMember] public Nullable<int> IdEncabezado { get; set; }
        [DataMember] public string Pago { get; set; }
        [DataMember] public string Cheque { get; set; }
        [DataMember] public string TipoDocumento { get; set; }
        [DataMember] public Nullable<decimal> TotalDocCredito { get; set; }
        [DataMember] public Nullable<decimal> MovRetenido { get; set; }
        [DataMember] public Nullable<decimal> CCRetenido { get; set; }
        [DataMember] public Nullable<decimal> ReteIca { get; set; }
        [DataMember] public Nullable<decimal> Rentasamt { get; set; }
        [DataMember] public string NitCC { get; set; }
        /// <summary>
        /// `Fecha` is the only date in this row. As a `DateTime?`, it stays null when unset.
        /// </summary>
        [DataMember] public Nullable<DateTime> Fecha { get; set; }
        [DataMember] public Nullable<decimal> Tarifa { get; set; }
        [DataMember] public Nullable<decimal> Subtotal { get; set; }
        [DataMember] public Nullable<decimal> BaseImpto { get; set; }
        [DataMember] public Nullable<decimal> ValorImpto { get; set; }
        [DataMember] public Nullable<decimal> BaseMilitar { get; set; }
        [DataMember] public Nullable<decimal> Bvtas_nac { get; set; }
        [DataMember] public Nullable<decimal> Bexportac { get; set; }
        [DataMember] public Nullable<decimal> Bexcen_nac { get; set; }
        [DataMember] public Nullable<decimal> Bexcen_exp { get; set; }
        [DataMember] public Nullable<decimal> Bcom_iva { get; set; }
        [DataMember] public Nullable<decimal> BBsexclu { get; set; }
        [DataMember] public Nullable<decimal> ret_fte_traslac { get; set; }
        [DataMember] public Nullable<decimal> int_ceudasc { get; set; }
        [DataMember] public Nullable<decimal> prea_cuen_ahor { get; set; }
        [DataMember] public Nullable<decimal> rendr_cuecorr { get; set; }
        [DataMember] public Nullable<decimal> prima_serv { get; set; }
        [DataMember] public Nullable<decimal> salarios { get; set; }
        [DataMember] public Nullable<decimal> hbsralimen { get; set; }
        [DataMember] public Nullable<decimal> viatico { get; set; }
        [DataMember] public Nullable<decimal> vacacion { get; set; }
        [DataMember] public Nullable<decimal> aux_pagados { get; set; }
        [DataMember] public Nullable<decimal> dotacion { get; set; }
        [DataMember] public Nullable<decimal> promedioSal { get; set; }
        [DataMember] public Nullable<decimal> auxilioCesan { get; set; }
        [DataMember] public Nullable<decimal> interesSobreCesan { get; set; }
        [DataMember] public Nullable<decimal> invali_sobrev { get; set; }
        [DataMember] public Nullable<decimal> honorarios { get; set; }
        [DataMember] public Nullable<decimal> servicios { get; set; }
        [DataMember] public Nullable<decimal> comisiones { get; set; }
        /// <summary>
        /// `viaticos` and `viatico` (above) are two distinct members. A copy must assign each one;
        /// setting one leaves the other untouched.
        /// </summary>
        [DataMember] public Nullable<decimal> viaticos { get; set; }
        [DataMember] public Nullable<decimal> regalias { get; set; }
        [DataMember] public Nullable<decimal> otros { get; set; }
        [DataMember] public Nullable<decimal> U_gasto_repre { get; set; }
        [DataMember] public Nullable<decimal> U_forma_items { get; set; }
        [DataMember] public Nullable<decimal> U_indem_incapac_tra { get; set; }
        [DataMember] public Nullable<decimal> U_vigstencha { get; set; }
        [DataMember] public Nullable<decimal> U_jubilacion { get; set; }
        [DataMember] public Nullable<decimal> afc { get; set; }
        /// <summary>
        /// `cuatroXmil` closes the list. Any member added after it must also be added at the end of
        /// the `_NoRef` mirror so the two stay aligned.
        /// </summary>
        [DataMember] public Nullable<decimal> cuatroXmil { get; set; }
    }

    public partial class GetImptoRetenciones_Result_NoRef
    {
        /// <summary>
        /// Mirror of `GetImptoRetenciones_Result`, member for member, including the lower-case and
        /// `U_`-prefixed names exactly as spelled there.
        /// </summary>
        public string Documento { get; set; }
        public string TipoDoc { get; set; }
        public string IdPrefijo { get; set; }
        public string Prefijo { get; set; }
        public Nullable<int> IdEncabezado { get; set; }
        public string Pago { get; set; }
        public string Cheque { get; set; }
        public string TipoDocumento { get; set; }
        public Nullable<decimal> TotalDocCredito { get; set; }
        public Nullable<decimal> MovRetenido { get; set; }
        public Nullable<decimal> CCRetenido { get; set; }
        public Nullable<decimal> ReteIca { get; set; }
        public Nullable<decimal> Rentasamt { get; set; }
        public string NitCC { get; set; }
        public Nullable<DateTime> Fecha { get; set; }
        public Nullable<decimal> Tarifa { get; set; }
        public Nullable<decimal> Subtotal { get; set; }
        public Nullable<decimal> BaseImpto { get; set; }
        public Nullable<decimal> ValorImpto { get; set; }
        public Nullable<decimal> BaseMilitar { get; set; }
        public Nullable<decimal> Bvtas_nac { get; set; }
        public Nullable<decimal> Bexportac { get; set; }
        public Nullable<decimal> Bexcen_nac { get; set; }
        public Nullable<decimal> Bexcen_exp { get; set; }
        public Nullable<decimal> Bcom_iva { get; set; }
        public Nullable<decimal> BBsexclu { get; set; }
        public Nullable<decimal> ret_fte_traslac { get; set; }
        public Nullable<decimal> int_ceudasc { get; set; }
        public Nullable<decimal> prea_cuen_ahor { get; set; }
        public Nullable<decimal> rendr_cuecorr { get; set; }
        public Nullable<decimal> prima_serv { get; set; }
        public Nullable<decimal> salarios { get; set; }
        public Nullable<decimal> hbsralimen { get; set; }
        public Nullable<decimal> viatico { get; set; }
        public Nullable<decimal> vacacion { get; set; }
        public Nullable<decimal> aux_pagados { get; set; }
        public Nullable<decimal> dotacion { get; set; }
        public Nullable<decimal> promedioSal { get; set; }
        public Nullable<decimal> auxilioCesan { get; set; }
        public Nullable<decimal> interesSobreCesan { get; set; }
        public Nullable<decimal> invali_sobrev { get; set; }
        public Nullable<decimal> honorarios { get; set; }
        public Nullable<decimal> servicios { get; set; }
        public Nullable<decimal> comisiones { get; set; }
        public Nullable<decimal> viaticos { get; set; }
        public Nullable<decimal> regalias { get; set; }
        public Nullable<decimal> otros { get; set; }
        public Nullable<decimal> U_gasto_repre { get; set; }
        public Nullable<decimal> U_forma_items { get; set; }
        public Nullable<decimal> U_indem_incapac_tra { get; set; }
        public Nullable<decimal> U_vigstencha { get; set; }
        public Nullable<decimal> U_jubilacion { get; set; }
        public Nullable<decimal> afc { get; set; }
        public Nullable<decimal> cuatroXmil { get; set; }
    }

    // LansazoServiceRest.Generales.MayorYBalances.cs (GetDocsDiferencias)
    public partial class GetDocsDiferencias_Result
    {
        [DataMember] public string Prefijo { get; set; }
        /// <summary>
        /// `cliente` is lower-case here, unlike `Cliente` in the other rows, and C# treats the two
        /// as different names. A copy must use this exact spelling.
        /// </summary>
        [DataMember] public string cliente { get; set; }
        [DataMember] public Nullable<int> IdCliente { get; set; }
        [DataMember] public string Tipo { get; set; }
        /// <summary>
        /// `SaldoBalance` and `SaldoDocumento` are held separately. No difference between them is
        /// computed in this class.
        /// </summary>
        [DataMember] public Nullable<decimal> SaldoBalance { get; set; }
        [DataMember] public Nullable<decimal> SaldoDocumento { get; set; }
        [DataMember] public string EstadoCartera { get; set; }
    }

    public partial class GetDocsDiferencias_Result_NoRef
    {
        /// <summary>
        /// Mirror of `GetDocsDiferencias_Result`, with the same lower-case `cliente`.
        /// </summary>
        public string Prefijo { get; set; }
        public string cliente { get; set; }
        public Nullable<int> IdCliente { get; set; }
        public string Tipo { get; set; }
        public Nullable<decimal> SaldoBalance { get; set; }
        public Nullable<decimal> SaldoDocumento { get; set; }
        public string EstadoCartera { get; set; }
    }

    // LansazoServiceRest.Generales.MayorYBalances.cs (GetMayorYBalances)
    public partial class GetMayorYBalances_Result
    {
        /// <summary>
        /// `idEmpresa` starts lower-case in this row, while other rows use `IdEmpresa`. The copy
        /// has to match the spelling of each class.
        /// </summary>
        [DataMember] public Nullable<int> idEmpresa { get; set; }
        [DataMember] public string cuenta { get; set; }
        [DataMember] public string cuentaid { get; set; }
        [DataMember] public Nullable<decimal> saldoinicial { get; set; }
        /// <summary>
        /// `saldoinicial`, `Debe`, `Haber` and `saldoFinal` are independent stored values. Nothing
        /// here recomputes `saldoFinal` from the other three, so they agree only if the source row
        /// did.
        /// </summary>
        [DataMember] public Nullable<decimal> Debe { get; set; }
        [DataMember] public Nullable<decimal> Haber { get; set; }
        [DataMember] public Nullable<decimal> saldoFinal { get; set; }
        /// <summary>
        /// `ctaEsPrincipal` is a `bool?` with three states: true, false and null. `if
        /// (row.ctaEsPrincipal)` does not compile, so a test needs `== true` or
        /// `GetValueOrDefault()`, and null counts as false under either.
        /// </summary>
        [DataMember] public Nullable<bool> ctaEsPrincipal { get; set; }
        [DataMember] public string labelOrden { get; set; }
    }

    public partial class GetMayorYBalances_Result_NoRef
    {
        /// <summary>
        /// Mirror of `GetMayorYBalances_Result`, keeping the mixed-case member names exactly.
        /// </summary>
        public Nullable<int> idEmpresa { get; set; }
        public string cuenta { get; set; }
        public string cuentaid { get; set; }
        public Nullable<decimal> saldoinicial { get; set; }
        public Nullable<decimal> Debe { get; set; }
        public Nullable<decimal> Haber { get; set; }
        public Nullable<decimal> saldoFinal { get; set; }
        public Nullable<bool> ctaEsPrincipal { get; set; }
        public string labelOrden { get; set; }
    }

    // LansazoServiceRest.Generales.MayorYBalances.cs (GetLibroDiario)
    public partial class GetLibroDiario_Result
    {
        [DataMember] public string Prefijo { get; set; }
        [DataMember] public string IdPrefijo { get; set; }
        /// <summary>
        /// `NumeroDoc` is an int?, while `Prefijo` and `IdPrefijo` in this row are strings. Any
        /// display that joins them must convert the number and handle its null.
        /// </summary>
        [DataMember] public Nullable<int> NumeroDoc { get; set; }
        [DataMember] public string Cliente { get; set; }
        [DataMember] public string DescripcionEncabezado { get; set; }
        [DataMember] public string Grupo { get; set; }
        [DataMember] public string prefijoPrincipal { get; set; }
        [DataMember] public Nullable<int> encabPrincipal { get; set; }
        [DataMember] public Nullable<int> idEncabezado { get; set; }
        /// <summary>
        /// `esNotGAAP` and `esIFRS` are separate `bool?` flags. Each can be true, false or null
        /// independently, and nothing here keeps them exclusive.
        /// </summary>
        [DataMember] public Nullable<bool> esNotGAAP { get; set; }
        [DataMember] public Nullable<bool> esIFRS { get; set; }
    }

    public partial class GetLibroDiario_Result_NoRef
    {
        /// <summary>
        /// Mirror of `GetLibroDiario_Result`, including both nullable flags.
        /// </summary>
        public string Prefijo { get; set; }
        public string IdPrefijo { get; set; }
        public Nullable<int> NumeroDoc { get; set; }
        public string Cliente { get; set; }
        public string DescripcionEncabezado { get; set; }
        public string Grupo { get; set; }
        public string prefijoPrincipal { get; set; }
        public Nullable<int> encabPrincipal { get; set; }
        public Nullable<int> idEncabezado { get; set; }
        public Nullable<bool> esNotGAAP { get; set; }
        public Nullable<bool> esIFRS { get; set; }
    }

    // LansazoServiceRest.Generales.MayorYBalances.cs (GetInventarioYBalances)
    public partial class GetInventarioYBalances_Result
    {
        /// <summary>
        /// `idinventario` is an int?, so a row without an inventory key reads as null, not zero.
        /// </summary>
        [DataMember] public Nullable<int> idinventario { get; set; }
        [DataMember] public string Nombres { get; set; }
        [DataMember] public string unidad { get; set; }
        [DataMember] public string CtaInventarios { get; set; }
        [DataMember] public Nullable<int> idEmpresa { get; set; }
        /// <summary>
        /// `liberarPreciosConSaldo` is a `bool?`. Like the other nullable flags, it must be
        /// compared with `== true` or read with `GetValueOrDefault()`.
        /// </summary>
        [DataMember] public Nullable<bool> liberarPreciosConSaldo { get; set; }
        [DataMember] public Nullable<decimal> saldoinicial { get; set; }
        [DataMember] public Nullable<decimal> Debe { get; set; }
        [DataMember] public Nullable<decimal> Haber { get; set; }
        [DataMember] public Nullable<decimal> saldoFinal { get; set; }
        /// <summary>
        /// `cfac` is a separate decimal? stored after the balance members, and nothing here derives
        /// it from them.
        /// </summary>
        [DataMember] public Nullable<decimal> cfac { get; set; }
    }

    public partial class GetInventarioYBalances_Result_NoRef
    {
        /// <summary>
        /// Mirror of `GetInventarioYBalances_Result`, with the same eleven members.
        /// </summary>
        public Nullable<int> idinventario { get; set; }
        public string Nombres { get; set; }
        public string unidad { get; set; }
        public string CtaInventarios { get; set; }
        public Nullable<int> idEmpresa { get; set; }
        public Nullable<bool> liberarPreciosConSaldo { get; set; }
        public Nullable<decimal> saldoinicial { get; set; }
        public Nullable<decimal> Debe { get; set; }
        public Nullable<decimal> Haber { get; set; }
        public Nullable<decimal> saldoFinal { get; set; }
        public Nullable<decimal> cfac { get; set; }
    }

    // LansazoServiceRest.Generales.MayorYBalances.cs (GetArqueoCaja, GetArqueoCajaByPc)
    public partial class GetArqueoCajaParent_Result
    {
        /// <summary>
        /// Two wrappers share this row, as the comment above notes. A member renamed or retyped
        /// here affects both `GetArqueoCaja` and `GetArqueoCajaByPc`.
        /// </summary>
        [DataMember] public Nullable<int> IdEmpresa { get; set; }
        /// <summary>
        /// `idPrefijos` is a single string, not a collection. The class does not split or parse it.
        /// </summary>
        [DataMember] public string idPrefijos { get; set; }
        [DataMember] public Nullable<DateTime> FechaSistema { get; set; }
        [DataMember] public string Bodega { get; set; }
        [DataMember] public string FormaPago { get; set; }
        [DataMember] public string Cliente { get; set; }
        [DataMember] public Nullable<int> IdCliente { get; set; }
        [DataMember] public Nullable<decimal> Valor { get; set; }
        [DataMember] public Nullable<int> IdSucursal { get; set; }
        [DataMember] public Nullable<int> IdBodega { get; set; }
        /// <summary>
        /// `EsEgreso` is a `bool?`, so a row may have no value for it. Code that sums `Valor` by
        /// this flag must decide where null rows go.
        /// </summary>
        [DataMember] public Nullable<bool> EsEgreso { get; set; }
        [DataMember] public string TipoDoc { get; set; }
        [DataMember] public Nullable<decimal> TotalFacturaFullImpto { get; set; }
        /// <summary>
        /// `vendedor` is lower-case here, and C# matching is case-sensitive, so the copy must use
        /// this spelling.
        /// </summary>
        [DataMember] public string vendedor { get; set; }
    }

    public partial class GetArqueoCajaParent_Result_NoRef
    {
        /// <summary>
        /// Mirror of `GetArqueoCajaParent_Result`, used by both wrappers' copies.
        /// </summary>
        public Nullable<int> IdEmpresa { get; set; }
        public string idPrefijos { get; set; }
        public Nullable<DateTime> FechaSistema { get; set; }
        public string Bodega { get; set; }
        public string FormaPago { get; set; }
        public string Cliente { get; set; }
        public Nullable<int> IdCliente { get; set; }
        public Nullable<decimal> Valor { get; set; }
        public Nullable<int> IdSucursal { get; set; }
        public Nullable<int> IdBodega { get; set; }
        public Nullable<bool> EsEgreso { get; set; }
        public string TipoDoc { get; set; }
        public Nullable<decimal> TotalFacturaFullImpto { get; set; }
        public string vendedor { get; set; }
    }

    // LansazoServiceRest.Generales.MayorYBalances.cs (GetEstadoCuentaPorFechaCorte)
    public partial class GetEstadoCuentaFechaCorte_Result
    {
        [DataMember] public Nullable<int> IdEmpresa { get; set; }
        [DataMember] public string Empresa { get; set; }
        [DataMember] public string Cliente { get; set; }
        [DataMember] public Nullable<int> CuentaId { get; set; }
        [DataMember] public string Cuenta { get; set; }
        /// <summary>
        /// The two `Numero...` members are int? counts, while the `Valor...` members that follow
        /// are decimal? amounts. Assigning a count into an amount member, or the reverse, needs a
        /// cast for the decimal-to-int direction.
        /// </summary>
        [DataMember] public Nullable<int> NumeroCuentasPorPagarPendiente { get; set; }
        [DataMember] public Nullable<int> NumeroCuentasPorCobrarPendiente { get; set; }
        [DataMember] public Nullable<decimal> ValorCuentasPorPagarPendiente { get; set; }
        [DataMember] public Nullable<decimal> ValorCuentasPendiente { get; set; }
        [DataMember] public Nullable<decimal> ValorCuentasPorCobrarPendiente { get; set; }
        [DataMember] public Nullable<decimal> VencimientosNoVencidoCXP { get; set; }
        [DataMember] public Nullable<decimal> VencimientosNoVencidoCXC { get; set; }
        /// <summary>
        /// The `Vencido_` members are ten separate decimal? values. Nothing here totals them or
        /// checks them against the `Valor...` members above, and each can be null independently.
        /// </summary>
        [DataMember] public Nullable<decimal> Vencido_0_5 { get; set; }
        [DataMember] public Nullable<decimal> Vencido_6_15 { get; set; }
        [DataMember] public Nullable<decimal> Vencido_16_30 { get; set; }
        [DataMember] public Nullable<decimal> Vencido_31_45 { get; set; }
        [DataMember] public Nullable<decimal> Vencido_46_60 { get; set; }
        [DataMember] public Nullable<decimal> Vencido_61_90 { get; set; }
        [DataMember] public Nullable<decimal> Vencido_91_120 { get; set; }
        [DataMember] public Nullable<decimal> Vencido_121_180 { get; set; }
        [DataMember] public Nullable<decimal> Vencido_181_360 { get; set; }
        [DataMember] public Nullable<decimal> Vencido_361_More { get; set; }
        /// <summary>
        /// `DiasDeVencimiento` is an int? and stays null when the source row has no due days.
        /// </summary>
        [DataMember] public Nullable<int> DiasDeVencimiento { get; set; }
        [DataMember] public string TipoLabel { get; set; }
    }

    public partial class GetEstadoCuentaFechaCorte_Result_NoRef
    {
        /// <summary>
        /// Mirror of `GetEstadoCuentaFechaCorte_Result`, with the same 24 members in the same
        /// order.
        /// </summary>
        public Nullable<int> IdEmpresa { get; set; }
        public string Empresa { get; set; }
        public string Cliente { get; set; }
        public Nullable<int> CuentaId { get; set; }
        public string Cuenta { get; set; }
        public Nullable<int> NumeroCuentasPorPagarPendiente { get; set; }
        public Nullable<int> NumeroCuentasPorCobrarPendiente { get; set; }
        public Nullable<decimal> ValorCuentasPorPagarPendiente { get; set; }
        public Nullable<decimal> ValorCuentasPendiente { get; set; }
        public Nullable<decimal> ValorCuentasPorCobrarPendiente { get; set; }
        public Nullable<decimal> VencimientosNoVencidoCXP { get; set; }
        public Nullable<decimal> VencimientosNoVencidoCXC { get; set; }
        public Nullable<decimal> Vencido_0_5 { get; set; }
        public Nullable<decimal> Vencido_6_15 { get; set; }
        public Nullable<decimal> Vencido_16_30 { get; set; }
        public Nullable<decimal> Vencido_31_45 { get; set; }
        public Nullable<decimal> Vencido_46_60 { get; set; }
        public Nullable<decimal> Vencido_61_90 { get; set; }
        public Nullable<decimal> Vencido_91_120 { get; set; }
        public Nullable<decimal> Vencido_121_180 { get; set; }
        public Nullable<decimal> Vencido_181_360 { get; set; }
        public Nullable<decimal> Vencido_361_More { get; set; }
        public Nullable<int> DiasDeVencimiento { get; set; }
        /// <summary>
        /// `TipoLabel` is the last member of the last pair. Like every member in this file, it must
        /// exist with the same name and type on both sides for the wrapper's copy to compile.
        /// </summary>
        public string TipoLabel { get; set; }
    }
}
