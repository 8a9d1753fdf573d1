/*
 * Sends each print-template detail row to the PlantillaUpdate stored procedure, one call per row,
 * all through a single MainEntities context. It returns the id the procedure gives back for each
 * row. The two output parameters are built once and handed to every call. The list keeps input
 * order, so entry i belongs to controls[i].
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
        /// An empty list makes no procedure call and returns an empty list, while a null list
        /// throws as the loop starts. If any call throws, the exception leaves the method before
        /// the return, so the caller gets none of the ids, even for rows already sent.
        /// </summary>
        public List<int> PlantillaUpdate(List<PlantillasImpresionesDocs_Det> controls)
        {
            var retval = new List<int>();
            using (var MainEntities = new MainEntities())
            {
                // Both outputs are declared as int so that the unboxing cast at the Add holds. The
                // names passed here are the procedure's parameter names, not the variable names.
                ObjectParameter Mensaje = new ObjectParameter("idPlantillaDetNuevo", typeof(int));
                ObjectParameter Resultado = new ObjectParameter("exito", typeof(int));
                foreach (var item in controls)
                {
                    MainEntities.PlantillaUpdate(
                        item.IdPlantillaDet,
                        item.IdPlantilla,
                        item.IdControl,
                        item.TipoSeccion,
                        item.NomObjeto,
                        item.NomControl,
                        item.PosSuperior,
                        item.PosIzquierda,
                        item.PosAncho,
                        item.PosAlto,
                        item.FuenteTipo,
                        item.FuenteTamano,
                        item.FuenteNegrilla,
                        item.FuenteAlineacion,
                        item.FuenteSubrayado,
                        item.FuenteInclinado,
                        item.FuenteColor,
                        item.EsVisible,
                        item.BordeEstilo,
                        item.BordeAncho,
                        item.Valor,
                        item.ColorBorde,
                        item.ColorFondo,
                        item.EstiloFondo,
                        item.InfoAdicional,
                        item.Titulo,
                        item.IdImagen,
                        item.NumDecimales,
                        item.Orden,
                        item.DireccionUrl,
                        item.Formato,
                        Resultado, Mensaje);
                    // Mensaje (the procedure's idPlantillaDetNuevo) is read rather than Resultado
                    // (exito), so each entry is the saved detail's id for that row, in input order.
                    // The same two parameters are reused, so each call overwrites the previous values.
                    retval.Add((int)Mensaje.Value);
                }
            }

            // Holds one id per input row.
            return retval;
        }
    }
}
