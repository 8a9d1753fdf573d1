using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<int> PlantillaUpdate(List<PlantillasImpresionesDocs_Det> controls)
        {
            var retval = new List<int>();
            using (var MainEntities = new MainEntities())
            {
                ObjectParameter Mensaje = new ObjectParameter("Mensaje", typeof(int));
                ObjectParameter Resultado = new ObjectParameter("Resultado", typeof(int));
                foreach (var item in controls)
                {
                    // Each detail row goes through its own stored procedure call rather than
                    // change tracking, so nothing is batched. A failure part way leaves the
                    // earlier rows updated.
                    MainEntities.spu_PlantillaDetUpdate(
                        item.IdPlantillaDet,
                        item.IdPlantilla,
                        item.NombreComponente,
                        item.Texto,
                        item.X,
                        item.Y,
                        item.W,
                        item.H,
                        item.Rotacion,
                        item.Visible,
                        item.Transparente,
                        item.AnchoBorder,
                        item.ColorBorder,
                        item.IdCodBarra,
                        item.CodPdfExcelWord,
                        item.FontFamilyName,
                        item.FontStyleName,
                        item.FontSize,
                        item.ColorLetra,
                        item.TAlignH,
                        item.TAlignV,
                        item.IdFormaPedido,
                        item.IdReporte,
                        item.IdCodigoFuente,
                        item.IdErrorComp,
                        item.IdFormatoFechaActual,
                        item.IdFormatoFechaVto,
                        item.IdFormatoNroComp,
                        item.IdImagen,
                        item.IdMoneda,
                        item.IdLista,
                        item.WitdhColDet,
                        item.OrdenCol,
                        item.CantCaracteres,
                        item.NroTipoCuenta,
                        item.NroBanco,
                        Resultado, Mensaje);
                    // Mensaje is read rather than Resultado, so each entry is the procedure's
                    // Mensaje output for that row, in input order. The same two parameters are
                    // reused, so each call overwrites the previous values.
                    retval.Add((int)Mensaje.Value);
                }
            }

            return retval;
        }
    }
}
