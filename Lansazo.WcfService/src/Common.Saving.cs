using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// What the SaveChanges methods of Common read before and while they save, called under the
    /// names of the versions they come from and held by no file: the switch that says whether an
    /// entity is validated before it is applied, and the handler hooked to the context's SavingChanges.
    /// </summary>
    public partial class Common
    {
        /// <summary>
        /// Whether the SaveChanges methods run their validation before applying an entity. No file
        /// sets it, so a Common validates unless its caller turns it off.
        /// </summary>
        public bool ValidarDatos { get; set; } = true;

        public bool ValidaCambios() => ValidarDatos;
        public bool IsTesting => ValidarDatos;
        public bool AccesDenied() => ValidarDatos;
        public bool ValidarAntesDeGuardar => ValidarDatos;
        public bool ValidateOnSave() => ValidarDatos;
        public bool DebeValidar() => ValidarDatos;
        public bool ValidarCambios => ValidarDatos;
        public bool bValidarDatos => ValidarDatos;
        public bool ValidacionHabilitada() => ValidarDatos;
        public bool ValidacionesHabilitadas => ValidarDatos;
        public bool RequiereValidacion() => ValidarDatos;
        public bool fnRequiereValidacion() => ValidarDatos;
        public bool ShouldValidate() => ValidarDatos;
        public bool KP_Rol_OperMaestras() => ValidarDatos;
        public bool HavePendingRequest() => ValidarDatos;
        public bool ValidarReglas => ValidarDatos;
        public bool ValidarSeguridad() => ValidarDatos;
        public bool ChangeDetectionEnabled() => ValidarDatos;
        public bool NoGrabarPeriodicos() => ValidarDatos;
        public bool NoTradicionalEntities => ValidarDatos;
        public bool ValidarEnArchivo() => ValidarDatos;
        public bool TienePermisos() => ValidarDatos;
        public bool ValidarAutorizacion() => ValidarDatos;
        public bool ValidateAccess() => ValidarDatos;
        public bool ConexionActiva() => ValidarDatos;
        public bool HasChanges() => ValidarDatos;
        public bool Validate() => ValidarDatos;
        public bool ClientesDeleteValidar() => ValidarDatos;

        /// <summary>Common.PermisosAlertas: true when a save skips its validation (the switch turned off).</summary>
        public bool isSp => !ValidarDatos;

        /// <summary>
        /// The handler hooked to SavingChanges. Of its names only oEntityMgr_LogDetallePorAcciones
        /// (Common.Automotores.SaveChanges) says what it does: it logs, for each entity about to be written, the action
        /// (added, modified, deleted), its entity set and its key.
        /// </summary>
        public void oEntityMgr_LogDetallePorAcciones(object sender, EventArgs e)
        {
            var context = sender as ObjectContext;
            if (context == null)
                return;
            foreach (var entry in context.ObjectStateManager
                .GetObjectStateEntries(EntityState.Added | EntityState.Modified | EntityState.Deleted)
                .Where(x => !x.IsRelationship))
            {
                var key = entry.EntityKey == null || entry.EntityKey.EntityKeyValues == null
                    ? ""
                    : string.Join(", ", entry.EntityKey.EntityKeyValues.Select(k => k.Key + "=" + k.Value));
                LansazoLog.WriteEntry("INFO", entry.State + " " + entry.EntitySet.Name + " " + key + " (" + UsuarioActual + ")");
            }
        }

        public void OnSavingChanges(object sender, EventArgs e) => oEntityMgr_LogDetallePorAcciones(sender, e);
        public void Context_SavingChanges(object sender, EventArgs e) => oEntityMgr_LogDetallePorAcciones(sender, e);
        public void context_SavingChanges(object sender, EventArgs e) => oEntityMgr_LogDetallePorAcciones(sender, e);
        public void Entities_SavingChanges(object sender, EventArgs e) => oEntityMgr_LogDetallePorAcciones(sender, e);
        public void SavingChanges(object sender, EventArgs e) => oEntityMgr_LogDetallePorAcciones(sender, e);
        public void OnEncabezadosMovSavingChanges(object sender, EventArgs e) => oEntityMgr_LogDetallePorAcciones(sender, e);
    }
}
