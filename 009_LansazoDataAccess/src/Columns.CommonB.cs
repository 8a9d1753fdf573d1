using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Members that the files of Common B (Common.71 to Common.101) read or set and that no entity held:
    // aliases of a column the class holds under another name, and columns of another version of a view or procedure.

    public partial class PlantillasImpresionesDocs_Tipos
    {
        /// <summary>Common.101.cs: the tracker's state of the template kind as it was fetched.</summary>
        public EntityStateLocal GetFetchedState() => ChangeTracker.State;
    }

    public partial class VIdAbonaDoc_02
    {
        /// <summary>Common.88.cs: the advance's value (the view's Anticipo; none counts as 0).</summary>
        [NotMapped] public decimal Valor { get { return Anticipo ?? 0; } set { Anticipo = value; } }

        /// <summary>Common.88.cs: what of the advance is already applied: its value less the balance left (Saldo).</summary>
        [NotMapped] public decimal Aplicado { get { return (Anticipo ?? 0) - (Saldo ?? 0); } }
    }

    public partial class VIdAbonaCruces
    {
        /// <summary>Common.88.cs: the balance of the crossed document.</summary>
        [NotMapped] public decimal? SaldoCont { get { return Saldo; } set { Saldo = value; } }
    }

    public partial class GetInvKardexPorLote_Result
    {
        /// <summary>Common.82.cs: the product's name, by which the lots are listed.</summary>
        public string Nombre { get => NomInventario; set => NomInventario = value; }
    }

    public partial class GetKardexInventario_Result
    {
        /// <summary>Common.83.cs: the number of the document (invoice) of the movement.</summary>
        public int NumeroFactura { get => NumDocumento; set => NumDocumento = value; }

        // Common.82.cs: sort keys of another version of GetKardexInventario.
        [DataMemberAttribute()] public int? IdEntidad { get; set; }
        [DataMemberAttribute()] public int? IdLogEntidad { get; set; }
        [DataMemberAttribute()] public DateTime? MaxFecha { get; set; }
        [DataMemberAttribute()] public int? IdInventarioDetalle { get; set; }
    }

    public partial class GetKardexInventarioPorAgrupaciones_Result
    {
        // Common.82.cs: columns of another version of GetKardexInventarioPorAgrupaciones (Informe flags the report-only rows).
        [DataMember] public bool Informe { get; set; }
        [DataMember] public int? Nivel { get; set; }
        [DataMember] public int? IdLogEntidad { get; set; }
        [DataMember] public DateTime? MaxFecha { get; set; }
        [DataMember] public int? IdAgrupacionPlano { get; set; }
        [DataMember] public string Desc { get; set; }
    }

    public partial class EntidadBaseUI
    {
        /// <summary>Common.91.cs: whether the save wrote its rows (true unless it failed), as Resultado.</summary>
        public bool Respuesta { get => !Error; set => Error = !value; }
    }

    /// <summary>Query helpers that Common B's files call on EF6 sets under the names of another EF version.</summary>
    public static class CommonBQueryExtensions
    {
        /// <summary>
        /// Common.91.cs: runs the given store command (text and named parameters as the caller gives them)
        /// through EF6's ObjectContext.ExecuteStoreQuery, materialising rows of the set's entity type
        /// with the set's merge option.
        /// </summary>
        public static ObjectResult<T> FromSqlRaw<T>(this ObjectSet<T> set, string sql, params ObjectParameter[] parameters) where T : class
        {
            return set.Context.ExecuteStoreQuery<T>(sql, set.EntitySet.Name, set.MergeOption, parameters.ToSqlParameters());
        }

        /// <summary>The named parameters as store parameters (@name = value; null goes as DBNull).</summary>
        public static object[] ToSqlParameters(this IEnumerable<ObjectParameter> parameters)
        {
            return parameters.Select(p => (object)new SqlParameter("@" + p.Name, p.Value ?? DBNull.Value)).ToArray();
        }
    }
}
