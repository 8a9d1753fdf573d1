using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members of Common that Common.Produccion.Agrupaciones to Common.DocElectronicosGet call.
    /// </summary>
    public partial class Common
    {
        /// <summary>The product version of the SQL Server behind an open connection (Common.SyncEstado.TestConnection's TestConnection).</summary>
        public string DatabaseVersionServerSql(SqlConnection conn)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT CAST(SERVERPROPERTY('ProductVersion') AS nvarchar(128))", conn))
            {
                return cmd.ExecuteScalar() as string;
            }
        }

        /// <summary>The validation before a maximum/minimum is saved (Common.MaximosYMinimos.PreciosPer): BuildModificacionUI's (Common.PlantillasCodeBar.MaximosYMinimosFind).</summary>
        private ModificacionUI_V2 _MaximosyMinimosSaveChanges(Inventarios_MaximosYMinimos maximo)
        {
            return BuildModificacionUI(maximo);
        }

        /// <summary>The check before a maximum/minimum is deleted (Common.MaximosYMinimos.PreciosPer): CreateEmptyModification's reply, nothing refuses it.</summary>
        private ModificacionUI_V2 _PuedeEliminarMaximosyMinimos(int IdMaximo)
        {
            return CreateEmptyModification(IdMaximo);
        }

        /// <summary>
        /// True when a maximum/minimum is stored for the product at that warehouse, lot and
        /// location (Common.PlantillasCodeBar.MaximosYMinimosFind); a missing warehouse, lot or location counts as 0.
        /// </summary>
        public bool BuscarProductoSKUEnMaximosYMinimos(int idInventario, int idBodega, int idLote, int? idUbicacion)
        {
            int ubicacion = idUbicacion ?? 0;
            using (MainEntities context = new MainEntities())
            {
                return context.Inventarios_MaximosYMinimos.Any(i => i.IdInventario == idInventario
                                                                 && (i.IdBodega ?? 0) == idBodega
                                                                 && (i.IdLote ?? 0) == idLote
                                                                 && (i.IdUbicacion ?? 0) == ubicacion);
            }
        }

        /// <summary>
        /// The custom prices that meet the " AND ..." conditions of PreciosPerFind (Common.MaximosYMinimos.PreciosPer),
        /// each @name bound to its parameter.
        /// </summary>
        private IEnumerable<Inventarios_Precios_Personalizados> _PreciosPerQuery(ObjectSet<Inventarios_Precios_Personalizados> set, string condiciones, ObjectParameter[] parametros)
        {
            return set.Query(" WHERE 1=1" + condiciones, parametros);
        }

        /// <summary>
        /// The connection to a synchronization server (Common.SyncTablas): its connection string in
        /// Descripcion and its id in Codigo; failed, with the reason, when no server has that id.
        /// </summary>
        public EntidadBaseUI SyncServidorGetById(int IdServidor)
        {
            EntidadBaseUI resultado = new EntidadBaseUI { Codigo = 0, VActiva = false };
            SyncServidor servidor = SyncServidorGet(new int[] { IdServidor }).FirstOrDefault();
            if (servidor == null)
            {
                resultado.ResultadoEsError("Necesita seleccionar un Servidor");
                return resultado;
            }
            resultado.Codigo = servidor.IdServidor;
            resultado.Descripcion = Lansazo.SyncLib.SyncParameters.GetConnectionString(servidor);
            return resultado;
        }

        /// <summary>
        /// The message of a save refused for a duplicate key (Common.Cierres.FormasPagoDocs): SQL Server's text of the
        /// unique index or key violation (errors 2601, 2627) found in the chain; empty for any other failure.
        /// </summary>
        public string GetSeparadorPropiedadesDuplicadas(Exception ex)
        {
            for (Exception actual = ex; actual != null; actual = actual.InnerException)
            {
                SqlException sql = actual as SqlException;
                if (sql != null && (sql.Number == 2601 || sql.Number == 2627))
                {
                    return sql.Message;
                }
            }
            return string.Empty;
        }
    }

    /// <summary>What Common's files ask of a text as if it were its own member.</summary>
    public static class StringValueExtensions
    {
        /// <summary>True when both texts are the same, character for character (Common.SyncTablas).</summary>
        public static bool EqualsTo(this string texto, string otro)
        {
            return string.Equals(texto, otro, StringComparison.Ordinal);
        }

        /// <summary>
        /// The value, or the text it is called on (the default) when the value is empty or is the
        /// given empty mark (Common.SyncTablas passes "''" as both).
        /// </summary>
        public static string DevuelveValor(this string porDefecto, string valor, string marcaVacia)
        {
            return string.IsNullOrEmpty(valor) || valor == marcaVacia ? porDefecto : valor;
        }
    }

    /// <summary>What Common's files ask of a procedure's output parameter as if it were its own member.</summary>
    public static class ObjectParameterExtensions
    {
        /// <summary>True while the procedure has not set the output parameter (null or DBNull), Common.Cierres.FormasPagoDocs.</summary>
        public static bool IsNull(this ObjectParameter parametro)
        {
            return parametro.Value == null || parametro.Value == DBNull.Value;
        }
    }
}
