/*
 * Three movement-header operations handed to Common. The first is a check that also reports a
 * number through a ref argument, the second generates a formula from an inventory id and two
 * header ids, and the third fills a combo. Each creates its own Common and logs and rethrows any
 * exception as a FaultException<LansazoException>.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// docOrig is passed by ref, so the value Common leaves in it returns to the caller
        /// alongside the bool; over WCF it travels back as part of the reply. If Common throws, the
        /// client gets only the fault.
        /// </summary>
        public bool Encabezado_MovCruzado(int idEncabMov, ref int docOrig)
        {
            try
            {
                return new Common().Encabezado_MovCruzado(idEncabMov, ref docOrig);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Encabezado_MovCruzado", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The three ids go to Common in the order idInv, idEncabMov, idEncab. All three are int,
        /// so swapping them still compiles.
        /// </summary>
        public int GenerarFormulaPorInventario(int idInv, int idEncabMov, int idEncab)
        {
            try
            {
                return new Common().GenerarFormulaPorInventario(idInv, idEncabMov, idEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GenerarFormulaPorInventario", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> IdEncabMov3FillsCombos(int idEncab)
        {
            try
            {
                return new Common().IdEncabMov3FillsCombos(idEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "IdEncabMov3FillsCombos", exc.StackTrace), exc.Message);
            }
        }

    }
}
