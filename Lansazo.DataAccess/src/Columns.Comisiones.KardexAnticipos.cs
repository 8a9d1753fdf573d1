using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Members that Common's files read or set:
    // aliases of a column the class holds under another name, and columns of another version of a view or procedure.

    public partial class PlantillasImpresionesDocs_Tipos
    {
        /// <summary>Common.PlantillasImpresionesDocsTipos.cs: the tracker's state of the template kind as it was fetched.</summary>
        public EntityStateLocal GetFetchedState() => ChangeTracker.State;
    }

    public partial class Documentos_Bloqueos
    {
        // Common.DocumentosBloqueosGet2.cs: a lock as DocumentosBloqueosGet2 builds it (the default locks from the parameters
        // 120 to 125 and the document's stored ones).
        /// <summary>Start of the locked period.</summary>
        [NotMapped] public DateTime FHoraEstado { get { return FechaIni; } set { FechaIni = value; } }
        /// <summary>End of the locked period.</summary>
        [NotMapped] public DateTime Fecha { get { return FechaFin; } set { FechaFin = value; } }
        /// <summary>The code of the lock's message (-1, 119, 125 for the default locks).</summary>
        [DataMember] public int CodNetBloqueo { get { return _CodNetBloqueo; } set { if (!Equals(_CodNetBloqueo, value)) { _CodNetBloqueo = value; OnPropertyChanged("CodNetBloqueo"); } } }
        private int _CodNetBloqueo;
        /// <summary>Whether the lock is still to be processed (true for the default locks, false for the stored ones).</summary>
        [DataMember] public bool Procesar { get { return _Procesar; } set { if (!Equals(_Procesar, value)) { _Procesar = value; OnPropertyChanged("Procesar"); } } }
        private bool _Procesar;

        /// <summary>Common.DocumentosBloqueo.ListasPrecios.cs: the tracker's state.</summary>
        public EntityStateLocal EntityState() => ChangeTracker.State;
    }

    public partial class VIdAbonaDoc_02
    {
        /// <summary>Common.Anticipos.CodigoImpresora.cs: the advance's value (the view's Anticipo; none counts as 0).</summary>
        [NotMapped] public decimal Valor { get { return Anticipo ?? 0; } set { Anticipo = value; } }

        /// <summary>Common.Anticipos.CodigoImpresora.cs: what of the advance is already applied: its value less the balance left (Saldo).</summary>
        [NotMapped] public decimal Aplicado { get { return (Anticipo ?? 0) - (Saldo ?? 0); } }
    }

    public partial class VIdAbonaCruces
    {
        /// <summary>Common.Anticipos.CodigoImpresora.cs: the balance of the crossed document.</summary>
        [NotMapped] public decimal? SaldoCont { get { return Saldo; } set { Saldo = value; } }
    }

    public partial class GetInvKardexPorLote_Result
    {
        /// <summary>Common.Existencias.Kardex.cs: the product's name, by which the lots are listed.</summary>
        public string Nombre { get => NomInventario; set => NomInventario = value; }
    }

    public partial class GetKardexInventario_Result
    {
        /// <summary>Common.ExistenciasAsync.EspecialesTitulo.cs: the number of the document (invoice) of the movement.</summary>
        public int NumeroFactura { get => NumDocumento; set => NumDocumento = value; }

        // Common.Existencias.Kardex.cs: sort keys of another version of GetKardexInventario.
        [DataMemberAttribute()] public int? IdEntidad { get; set; }
        [DataMemberAttribute()] public int? IdLogEntidad { get; set; }
        [DataMemberAttribute()] public DateTime? MaxFecha { get; set; }
        [DataMemberAttribute()] public int? IdInventarioDetalle { get; set; }
    }

    public partial class GetKardexInventarioPorAgrupaciones_Result
    {
        // Common.Existencias.Kardex.cs: columns of another version of GetKardexInventarioPorAgrupaciones (Informe flags the report-only rows).
        [DataMember] public bool Informe { get; set; }
        [DataMember] public int? Nivel { get; set; }
        [DataMember] public int? IdLogEntidad { get; set; }
        [DataMember] public DateTime? MaxFecha { get; set; }
        [DataMember] public int? IdAgrupacionPlano { get; set; }
        [DataMember] public string Desc { get; set; }
    }

    public partial class GetCarteraMovimientos_Result
    {
        /// <summary>Common.ContabilizacionesCostos.Comisiones.cs: the address of the movement's client (GetCarteraMovimientos takes idDir), a sort key of another version.</summary>
        [DataMember] public int? IdDir { get; set; }
    }

    public partial class GetComisiones_Result
    {
        // Common.Comisiones.InformeDetallado.cs: the commission row under the names of another version of GetComisiones.
        /// <summary>The payment (abono) document the commission is paid on.</summary>
        public int? IdAbonaReaja { get => IdAbonaDoc; set => IdAbonaDoc = value; }
        public string CodDoc { get => CodDocumento; set => CodDocumento = value; }
        public string PrefixDoc { get => IdPrefijo; set => IdPrefijo = value; }
        public int? NumDoc { get => NumDocumento; set => NumDocumento = value; }
        public DateTime? FechaDoc { get => fecha; set => fecha = value; }
        /// <summary>The third party of the document (Cli1).</summary>
        public string CodAux { get => Cli1Identificacion; set => Cli1Identificacion = value; }
        public string NombreAux { get => Cli1NomCompleto; set => Cli1NomCompleto = value; }
        /// <summary>The seller (Cli2, IdClienteVend).</summary>
        public string NombreEmpleado { get => Cli2NomCompleto; set => Cli2NomCompleto = value; }
        public decimal? Subtotal { get => TotSubTotal; set => TotSubTotal = value; }
        public decimal? ValorDcto { get => TotDcto; set => TotDcto = value; }
        public decimal? TotalIva { get => TotIva; set => TotIva = value; }
        public decimal? ValorComision { get => ComisionVentasTotal; set => ComisionVentasTotal = value; }
        // Columns of that version that this one does not return.
        [DataMember] public string CodCC { get; set; }
        [DataMember] public string NombreCC { get; set; }
        [DataMember] public decimal? Iva { get; set; }
        [DataMember] public decimal? Total { get; set; }
        [DataMember] public decimal? ValorIva { get; set; }
        [DataMember] public decimal? ValorReteIva { get; set; }
    }

    public partial class VIdAbonaComisiones
    {
        /// <summary>Common.Comisiones.InformeDetallado.cs: the payment's date.</summary>
        [NotMapped] public DateTime? FechaAbonaDoc { get { return Fecha; } set { Fecha = value; } }

        /// <summary>Common.Comisiones.InformeDetallado.cs: the payment's value (its credit).</summary>
        [NotMapped] public decimal ValorAbonaDoc { get { return Credito; } set { Credito = value; } }

        /// <summary>Common.Comisiones.InformeDetallado.cs: the employee the payment is credited to (a column of another version of the view).</summary>
        [DataMember] public int? IdEmpleado { get { return _IdEmpleado; } set { if (!Equals(_IdEmpleado, value)) { _IdEmpleado = value; OnPropertyChanged("IdEmpleado"); } } }
        private int? _IdEmpleado;
    }

    public partial class ReportComisionesDetallado
    {
        // Common.Comisiones.InformeDetallado.cs: the detailed commission row under the names of another version.
        public string PrefixDoc { get => Prefijo; set => Prefijo = value; }
        public int? NumDoc { get => NumeroDoc; set => NumeroDoc = value; }
        public DateTime? FechaDoc { get => FechaFactura; set => FechaFactura = value; }
        public DateTime? FechaAbono { get => FechaPago; set => FechaPago = value; }
        public string CodAux { get => IdentificacionCliente; set => IdentificacionCliente = value; }
        public string NombreAux { get => Cliente; set => Cliente = value; }
        public string NombreEmpleado { get => Vendedor; set => Vendedor = value; }
        public decimal? ValorComision { get => Valor; set => Valor = value; }
        [DataMember] public int? IdEncab { get; set; }
        [DataMember] public string CodDoc { get; set; }
        [DataMember] public string CodCC { get; set; }
        [DataMember] public string NombreCC { get; set; }
        [DataMember] public decimal? Iva { get; set; }
        [DataMember] public decimal? TotalIva { get; set; }
        [DataMember] public decimal? Total { get; set; }
        [DataMember] public decimal? Subtotal { get; set; }
        [DataMember] public decimal? ValorDcto { get; set; }
        [DataMember] public decimal? ValorIva { get; set; }
        [DataMember] public decimal? ValorReteIva { get; set; }
        [DataMember] public int? IdEmpleado { get; set; }
        [DataMember] public decimal? ValorAbono { get; set; }
        [DataMember] public string PrefixDocAbono { get; set; }
        [DataMember] public int? NumDocAbono { get; set; }
    }

    /// <summary>Query helpers that Common's files call on EF6 sets under the names of another EF version.</summary>
    public static class ObjectSetSqlExtensions
    {
        /// <summary>
        /// Common.MediosMag_CuentasEspeciales.cs: runs the stored procedure it names with the named parameters (each bound
        /// to its own @name) through EF6's ObjectContext.ExecuteStoreQuery, materialising rows of the
        /// set's entity type with the set's merge option.
        /// </summary>
        public static ObjectResult<T> FromSqlRaw<T>(this ObjectSet<T> set, string procedimiento, params ObjectParameter[] parameters) where T : class
        {
            var command = "EXEC " + procedimiento + " " + string.Join(", ", parameters.Select(p => "@" + p.Name + " = @" + p.Name));
            return set.Context.ExecuteStoreQuery<T>(command, set.EntitySet.Name, set.MergeOption, parameters.ToSqlParameters());
        }

        /// <summary>
        /// Common.ContabilizacionesCostos.Comisiones.cs: the set's rows that the filters select. Each filter begins with " and" (the
        /// caller appends them), so they follow a WHERE that holds for every row; the store
        /// parameters bind the @names of the filters.
        /// </summary>
        public static ObjectResult<T> SqlQuery<T>(this ObjectSet<T> set, string filtros, params object[] parameters) where T : class
        {
            return set.Context.ExecuteStoreQuery<T>("SELECT * FROM [" + set.EntitySet.Name + "] WHERE 1 = 1" + filtros, set.EntitySet.Name, set.MergeOption, parameters);
        }

        /// <summary>Common.ContabilizacionesCostos.Comisiones.cs: <see cref="ToSqlParameters"/> under the name it calls.</summary>
        public static object[] ToObjectParamenterStd(this List<ObjectParameter> parameters) => parameters.ToSqlParameters();

        /// <summary>The named parameters as store parameters (@name = value; null goes as DBNull).</summary>
        public static object[] ToSqlParameters(this IEnumerable<ObjectParameter> parameters)
        {
            return parameters.Select(p => (object)new SqlParameter("@" + p.Name, p.Value ?? DBNull.Value)).ToArray();
        }
    }
}
