using System.Collections.Generic;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The texts that Common.Empresas.cs reads by their label ("Warnings.*"): its validation and save
    /// replies and the lines it logs.
    /// </summary>
    public static class ResourcesManager
    {
        private static readonly Dictionary<string, string> Textos = new Dictionary<string, string>
        {
            { "Warnings.tbIdEmpresaEmpty", "El id de la empresa es requerido" },
            { "Warnings.tbNitEmpty", "El NIT es requerido" },
            { "Warnings.tbRepresentanteEmpty", "El representante legal es requerido" },
            { "Warnings.EmpresaDuplicada", Mensajes.EntidadDuplicada },
            { "Warnings.Error110", Common.NoSeHanRealizadoCambios },
            { "Warnings.Error120", "Error al guardar los cambios" },
            { "Warnings.MsgError120", General.ERRORMSG_SAVECHANGES }
        };

        /// <summary>The text of the label; a label with no text comes back as it is.</summary>
        public static string ObtenerMensajeRecursoByEtiqueta(string etiqueta)
        {
            string texto;
            return etiqueta != null && Textos.TryGetValue(etiqueta, out texto) ? texto : etiqueta;
        }
    }
}
