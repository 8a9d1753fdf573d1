using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The payroll checks and combos that LansazoService.Nomina.SaveChanges.cs and the saves of Common
    /// (NominaContratosSaveChanges, Nomina_BasesItemsSaveChanges, NominaItemsSaveChanges) call, in the form of the
    /// other checks (codes: 101/102 a field missing, 103 a wrong value, 104 a repeat).
    /// </summary>
    public partial class Common
    {
        /// <summary>Whether the payroll saves check before they save (the switch ValidarDatos, Common.Saving.cs).</summary>
        public bool Evento_valida() => ValidarDatos;

        /// <summary>The employees' contracts for the salary combos: all, or the active or inactive ones.</summary>
        public List<EntidadBaseUI> NominaClientesContratosFillCombos(bool todos, bool? esActivo)
        {
            using (var dm = new MainEntities())
            {
                return (from c in dm.Nomina_Contratos
                        join cl in dm.Clientes on c.IdCliente equals cl.IdCliente
                        where todos || esActivo == null || c.EsActivo == esActivo
                        orderby cl.Nombre
                        select new EntidadBaseUI() { Codigo = c.IdContrato, Descripcion = cl.Nombre }).ToList();
            }
        }

        /// <summary>A contract needs its employee and salary, and may not end before it starts.</summary>
        private ModificacionUI_V2 EventoNomina_ContratosValidate(Nomina_Contratos contrato)
        {
            if (contrato.ChangeTracker.State == EntityStateLocal.Deleted)
                return new ModificacionUI_V2(0, "");
            if (contrato.IdCliente == 0)
                return new ModificacionUI_V2(101, "Debe seleccionar el empleado del contrato");
            if (contrato.SueldoIni <= 0)
                return new ModificacionUI_V2(102, "Debe ingresar el sueldo del contrato");
            if (contrato.FechaFin != null && contrato.FechaFin < contrato.FechaIni)
                return new ModificacionUI_V2(103, "La fecha final del contrato es anterior a la inicial");
            return new ModificacionUI_V2(0, "");
        }

        /// <summary>An item of a base needs its base and item, and a new one may not repeat an item of its base.</summary>
        private ModificacionUI_V2 EventoNomina_BasesItemsValidate(Nomina_BasesItems bitems)
        {
            if (bitems.ChangeTracker.State == EntityStateLocal.Deleted)
                return new ModificacionUI_V2(0, "");
            if (bitems.IdBase == 0)
                return new ModificacionUI_V2(101, "Debe seleccionar la base");
            if (bitems.IdItem == 0)
                return new ModificacionUI_V2(102, "Debe seleccionar el concepto");
            if (bitems.ChangeTracker.State == EntityStateLocal.Added)
            {
                using (var dm = new MainEntities())
                {
                    if (dm.Nomina_BasesItems.Any(b => b.IdBase == bitems.IdBase && b.IdItem == bitems.IdItem))
                        return new ModificacionUI_V2(104, "El concepto ya está en la base");
                }
            }
            return new ModificacionUI_V2(0, "");
        }

        /// <summary>The id of the base item just saved, which the save's reply lists (ModificacionUI_V2.Add).</summary>
        private int EventoNomina_BasesItems(Nomina_BasesItems bitems) => bitems.IdBaseItem;

        /// <summary>An item needs its name, and a new one may not repeat a stored number.</summary>
        private ModificacionUI_V2 NominaItemsValidar(Nomina_Items item)
        {
            if (item.ChangeTracker.State == EntityStateLocal.Deleted)
                return new ModificacionUI_V2(0, "");
            if (string.IsNullOrWhiteSpace(item.NomItem))
                return new ModificacionUI_V2(102, "Campo Nombre del concepto Requerido");
            if (item.ChangeTracker.State == EntityStateLocal.Added)
            {
                using (var dm = new MainEntities())
                {
                    if (dm.Nomina_Items.Any(i => i.IdItem == item.IdItem))
                        return new ModificacionUI_V2(104, "Ya existe un concepto con ese código");
                }
            }
            return new ModificacionUI_V2(0, "");
        }
    }

    /// <summary>The error reporting of the payroll saves (Common.Nomina.BasesItems.cs): the log line, the exception's text and the reply's text.</summary>
    public static class Error
    {
        /// <summary>Writes the parts as one error line of the service's log.</summary>
        public static void todo(params object[] partes) => Lansazo.General.LansazoLog.WriteEntry("ERROR", Lansazo.General.LansazoLog.JoinParts(partes));

        /// <summary>Every message of the exception's chain.</summary>
        public static string Logeo(System.Exception ex) => Lansazo.General.LansazoLog.DescribeException(ex);

        /// <summary>The reply's text: the database's own message for a failed save (empty when the error did not come from it).</summary>
        public static string ManageError(Common common, System.Exception ex) => common.GenerarMensajeSQL(ex);

        public static string StackTrace(System.Exception ex) => ex.StackTrace;
    }

    public static partial class Messages
    {
        /// <summary>The reply when a save wrote nothing (Common.Nomina.BasesItems.cs).</summary>
        public const string NoModification = "No se realizaron modificaciones";

        /// <summary>The log's lead for an error the save caught (Common.Nomina.BasesItems.cs).</summary>
        public const string ErrorControlled = "Error controlado";

        /// <summary>The log's label before the stack trace (Common.Nomina.BasesItems.cs).</summary>
        public const string StackTrace = "StackTrace";
    }
}
