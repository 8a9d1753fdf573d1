/*
 * Builds a PDF name for each header id given as text and returns a map from id to name. It fills
 * the name template read by GetParametro(249, ...) with the tags of template set 9 that the
 * template contains, using ReplaceTags on the header's base view. An id that fails gets an empty
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Lansazo.DataAccess;
using System.Net.Mail;
using Lansazo.General;
using System.ServiceModel.Activation;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Data.Entity.Core.Objects;

using System.Reflection.Emit;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// CAMBIA EL CAMPO 'NOMBREPDF' POR EL CAMPO 'CORREODOC'
        /// </summary>
        public Dictionary<int, string> replacePdfName(string[] IdEncabs)
        {
            Dictionary<int, string> IdEncabMovAfectarRef = new Dictionary<int, string>();
            List<Usuarios_CorreosPlantillasTags> Tags = new List<Usuarios_CorreosPlantillasTags>();
            String nombrePdf = GetParametro(249, ResourceStrings.GetString(59981));
            Tags = CorreosPlantillasTagsGet(9);
            // Only tags the template actually contains are kept, so ReplaceTags works with just
            // those.
            Tags = Tags.Where(f => nombrePdf.Contains(f.Tag)).ToList();
            foreach (var idEncab in IdEncabs)
            {
                try
                {
                    var v = this.GetVEncabezado_solobase(new int[] { Int32.Parse(idEncab) });
                    String snomEnt = ReplaceTags(nombrePdf, v, Tags, true);
                    IdEncabMovAfectarRef.Add(Int32.Parse(idEncab), snomEnt);
                }
                catch (Exception ex)
                {
                    // Ids must be numeric and distinct, because a non-numeric id throws again here
                    // and a repeated id throws on Add, and either leaves the method.
                    IdEncabMovAfectarRef.Add(Int32.Parse(idEncab), "");
                }
            }

            return IdEncabMovAfectarRef;
        }
    }
}
