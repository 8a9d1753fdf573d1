/*
 * Reads and writes print templates and their detail rows through Entity Framework contexts. Each
 * method opens its own context in a using block that disposes it before returning, so query
 * results are materialized with ToList first. The combo lookups project template rows into
 * CombosUI items that are always marked active. The save methods pass entities to ApplyChanges and
 * then call SaveChanges. The delete and insert methods call stored procedures that report success
 * through an "exito" output parameter.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Returns templates whose IdDocumento is in idDocumentos, plus every system template when
        /// traerdelSistema is true. For example, {3} with the flag set yields document 3's
        /// templates and all system ones. An empty array with the flag off returns an empty list.
        /// </summary>
        public IEnumerable<CombosUI> PlantillasFillsCombosByIdDocumento(bool traerdelSistema, int[] idDocumentos)
        {
            using (var MainEntities = new MainEntities())
            {
                // ToList runs the query while the context is still open; a deferred query returned
                // from here would be enumerated only after disposal.
                return MainEntities.PlantillasImpresionesDocs
                    .Where(p => idDocumentos.Contains(p.IdDocumento) || traerdelSistema == true && p.EsSistema == true)
                    .Select(p => new CombosUI()
                    {
                        Codigo = p.IdPlantilla,
                        Descripcion = p.NomPlantilla,
                        IdTipo = p.IdDocumento,
                        VActiva = true
                    }).ToList();
            }
        }
        public  IEnumerable<CombosUI> PlantillasFillsCombosByTipoPlant(int tipoPlant)
        {
            using (var MainEntities = new MainEntities())
            {
                return MainEntities.PlantillasImpresionesDocs
                    .Where(p => p.IdTipoPlantilla == tipoPlant)
                    .Select(p => new CombosUI()
                    {
                        Codigo = p.IdPlantilla,
                        Descripcion = p.NomPlantilla,
                        IdTipo = p.IdDocumento,
                        VActiva = true
                    }).ToList();
            }
        }
        public IEnumerable<VPlantillasDet> VPlantillasGet(int idPlantilla)
        {
            using (var MainEntities = new MainEntitiesViews())
            {
                // Sends each SQL statement the context generates to the debug log.
                MainEntities.Database.Log = delegate (string s) { Log.Debug (s); };
                return MainEntities.VPlantillasDet
                    .Where(v => v.IdPlantilla == idPlantilla)
                    .ToList();
            }
        }

        /// <summary>
        /// Returns true only when SaveChanges reports at least one written row. An empty list
        /// writes nothing and yields false. Any exception thrown by SaveChanges is caught and also
        /// yields false rather than reaching the caller.
        /// </summary>
        public bool PlantillaSaveChanges(List<PlantillasImpresionesDocs_Det> controls)
        {
            using (var MainEntities = new MainEntities())
            {
                foreach (PlantillasImpresionesDocs_Det item in controls)
                {
                    MainEntities.ApplyChanges(item);
                }
                try
                {
                    if (MainEntities.SaveChanges() > 0)
                        return true;
                    else
                        return false;
                }
                catch
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Returns the entity's IdPlantilla as it stands after a save that wrote rows, or 0 if
        /// nothing changed. Exceptions from SaveChanges propagate here, unlike in
        /// PlantillaSaveChanges.
        /// </summary>
        public int PlantillaNombreSaveChanges(PlantillasImpresionesDocs plantilla)
        {
            using (var MainEntities = new MainEntities())
            {
                MainEntities.ApplyChanges(plantilla);
                if (MainEntities.SaveChanges() > 0)
                    return plantilla.IdPlantilla;

                else
                    return 0;
            }
        }
        /// <summary>
        /// Same body and result rule as PlantillaNombreSaveChanges.
        /// </summary>
        public int PlantillaOrdenarPorMovSaveChanges(PlantillasImpresionesDocs plantilla)
        {
            using (var MainEntities = new MainEntities())
            {
                MainEntities.ApplyChanges(plantilla);
                if (MainEntities.SaveChanges() > 0)
                    return plantilla.IdPlantilla;

                else
                    return 0;
            }
        }
        public bool PlantillasDeleteALL(int idPlantilla)
        {
            bool res = false;
            using (var MainEntities = new MainEntities())
            {
                // The procedure sets this output parameter, and Convert.ToBoolean treats any
                // nonzero value as success.
                ObjectParameter Resultado = new ObjectParameter("exito", typeof(int));
                MainEntities.PlantillasDeleteALL(idPlantilla, Resultado);
                if (Convert.ToBoolean(Resultado.Value) != false) 
                    res = true; 
            }

            return res;
        }
        public bool PlantillasDetInsertar(int idPlantillaNuevo, int idPlantillaBase)
        {
            bool res = false;
            using (var MainEntities = new MainEntities())
            {
                ObjectParameter Resultado = new ObjectParameter("exito", typeof(int));
                // Uses the same output-parameter check as PlantillasDeleteALL, passing the new and
                // base template ids to the procedure.
                MainEntities.PlantillasDetInsertar(idPlantillaNuevo, idPlantillaBase, Resultado);
                if (Convert.ToBoolean(Resultado.Value) != false)
                    res = true;
            }

            return res;
        }
    }
}
