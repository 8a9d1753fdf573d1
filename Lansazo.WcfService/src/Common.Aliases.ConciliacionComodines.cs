using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members of Common that Common.Auditoria.MaestrosGet to Common.Produccion.ProcesosRutas call and no file holds, under the names
    /// those files use, joined to the members that do the work.
    /// </summary>
    public partial class Common
    {
        /// <summary>The text of a failed save's incident (Common.HistoriaClinica.Odontologia): Common's client error text, as <see cref="Errores"/>.</summary>
        public string Create(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Common.Impuestos.ValorImpto calls the tables' validation (Common.EncabezadosMesas) under this name.</summary>
        ModificacionUI_V2 ValidarEncabezadosMesas(Encabezados_Mesas eMesa) => ValidateEncabezadoMesa(eMesa);

        /// <summary>Common.Produccion.ProcesosRutas calls the route's validation (its CreateDefaultModification) under this name.</summary>
        ModificacionUI_V2 InventariosRutasValidar(Inventarios_RutasProduccion ruta) => CreateDefaultModification(ruta);

        /// <summary>
        /// Common.ConciliacionComodines.UsuariosTareas: saves a new wildcard setting of the bank reconciliation and gives its key
        /// (the setting's save, Common.Conciliacion.ConfigurarCuentas).
        /// </summary>
        public int ConciliacionComodinesInsert(ConciliacionBanc_Config_Cuentas conCuen)
        {
            return ConciliacionBancariaConfigurarCuentasSaveChanges(conCuen).Codigo;
        }

        /// <summary>
        /// Common.ConciliacionComodines.UsuariosTareas: applies (Tipo true) or removes a wildcard setting on a reconciliation through
        /// the procedure ConciliacionComodinesUpdate; true when the procedure reports code 0.
        /// </summary>
        public bool ConciliacionComodinesAplicar(int Idconcil, int IdConfig, bool Tipo)
        {
            using (MainEntities context = new MainEntities())
            {
                ObjectParameter salida = new ObjectParameter("RESULTADO_PARAM", typeof(int));
                context.ConciliacionComodinesUpdate(Idconcil, IdConfig, Tipo, salida);
                return Convert.ToInt32(salida.Value) == 0;
            }
        }

        /// <summary>Common.ConciliacionComodines.UsuariosTareas: the roles and whether the user belongs to each (procedure UsuariosRolesPerteneceSelect).</summary>
        public List<UsuariosRolesPerteneceSelect_Result> UsuariosRolesPertenece(int idUsuario)
        {
            using (MainEntities context = new MainEntities())
            {
                ObjectParameter outCodigo = new ObjectParameter("outCodigo", typeof(Int32));
                return context.UsuariosRolesPerteneceSelect(idUsuario.ToString(), outCodigo).ToList();
            }
        }

        // Moved here from Common.Tickets.Find.cs, which stays out of the build, because Common.TicketsSaveChanges calls it.
        /// <summary>
        /// True when a ticket with this id already exists (the check TicketsSaveChanges makes before
        /// inserting).
        /// </summary>
        public bool TicketsDuplicada(int IdTick)
        {
            bool Result = false;
            using (var context = new MainEntities())
            {
                if (context.Tickets.Where(m => m.IdTicket == IdTick).Count() > 0)
                    Result = true;
            }

            return Result;
        }

        /// <summary>
        /// Common.PH.GenerarInmuebleInqi: the values of the parameters with the given codes (CodParametro to
        /// ValParametro); the property billing reads its price lists from parameters 250 and 251.
        /// </summary>
        public Dictionary<int, string> obtenerListaPrecios(int[] codigos)
        {
            using (MainEntities dc = new MainEntities())
            {
                return dc.Parametros.Where(p => codigos.Contains(p.CodParametro))
                    .ToDictionary(p => p.CodParametro, p => p.ValParametro);
            }
        }
    }

    /// <summary>What Common's files ask of an entity as if it were its own member.</summary>
    public static class EntityMergeExtensions
    {
        /// <summary>
        /// Common.PH.InquilinosPropietarios: copies the incoming values onto the row read from the database
        /// (<see cref="DecoupledMerge.MergeDecoupledWithOriginalValues"/>).
        /// </summary>
        public static T ApplyChanges<T>(this T original, T incoming) where T : class, IObjectWithEstate
        {
            return original.MergeDecoupledWithOriginalValues(incoming);
        }
    }
}
