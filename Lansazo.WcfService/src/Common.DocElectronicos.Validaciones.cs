using System;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// What the saves of received electronic documents (Common.DocElectronicosSaveChanges.cs,
    /// Common.DocElectronicosDeleteALL.cs) call.
    /// </summary>
    public partial class Common
    {
        /// <summary>Whether the saves check before they write (the switch ValidarDatos, Common.Saving.cs).</summary>
        public bool SesionOk() => ValidarDatos;

        /// <summary>The check before a document is deleted: it must be stored (Validacion 0), otherwise 102.</summary>
        private ModificacionUI_V2 DocElectronicosGetByIdDoc(int idDoc)
        {
            using (MainEntities context = new MainEntities())
            {
                if (context.DocElectronicos.AsNoTracking().Any(d => d.IdDoc == idDoc))
                    return new ModificacionUI_V2 { Validacion = 0, MensajeValidacion = "" };
            }
            return new ModificacionUI_V2(102, "El documento electrónico " + idDoc + " no existe");
        }

        /// <summary>
        /// The check before a document is saved: the database answers (Validacion 0); otherwise -106
        /// with the connection's error.
        /// </summary>
        private ModificacionUI_V2 FormatErrorConexion(DocElectronicos doc)
        {
            try
            {
                using (MainEntities context = new MainEntities())
                {
                    context.Database.Connection.Open();
                }
                return new ModificacionUI_V2 { Validacion = 0, MensajeValidacion = "" };
            }
            catch (Exception ex)
            {
                return new ModificacionUI_V2(-106, "No se pudo conectar para guardar el documento " + doc.Prefijo + doc.NroDoc + ": " + ObtenerExceptionMasInterna(ex));
            }
        }

        /// <summary>Keeps the saved document's id in the save's reply.</summary>
        private void ChequearSaveChanges(ModificacionUI_V2 resultado, int idDoc)
        {
            resultado.EntidadGuardada = idDoc;
        }

        /// <summary>Saves one resource link of a document; with validar (and the checks on), a link needs its document and resource.</summary>
        private ModificacionUI_V2 DocElectronicosRecursoSaveChanges(DocElectronicos_DocRecursos docRecurso, bool validar)
        {
            if (validar && ValidarDatos && docRecurso.ChangeTracker.State != EntityStateLocal.Deleted && (docRecurso.IdDoc == 0 || docRecurso.IdRecurso == 0))
                return new ModificacionUI_V2(102, "El recurso debe indicar su documento y su archivo");
            using (MainEntities context = new MainEntities())
            {
                return EntityExtensions.ExecuteOptimizedSave(docRecurso, context, "DocElectronicosRecursoSaveChanges");
            }
        }
    }

    /// <summary>The save of one entity by its marks (Common.DocElectronicosGet.cs).</summary>
    public static class EntityExtensions
    {
        /// <summary>Applies the entity's marks to the context and saves: Validacion 0, or -106 when nothing was written.</summary>
        public static ModificacionUI_V2 ExecuteOptimizedSave<T>(T entity, MainEntities context, string messageTrace) where T : class, IObjectWithEstate
        {
            context.ApplyChanges(entity);
            if (context.SaveChanges() > 0)
                return new ModificacionUI_V2 { Validacion = 0, MensajeValidacion = "" };
            return new ModificacionUI_V2(-106, messageTrace + ": " + Common.NoSeHanRealizadoCambios);
        }
    }
}
