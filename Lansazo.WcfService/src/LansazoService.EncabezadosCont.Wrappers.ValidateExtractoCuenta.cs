/*
 * Three pass-through operations: two reads that return VEncabezadosCont rows, one by an id array
 * and one by an id and a start date, and a validation that returns Common's ModificacionUI_V2 for
 * an entry. Each creates its own Common, returns its result unchanged, and turns any exception
 * into a logged FaultException<LansazoException>.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public IEnumerable<VEncabezadosCont> VEncabezadosContGet(int[] ids)
        {
            try
            {
                return new Common().VEncabezadosContGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "VEncabezadosContGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The ModificacionUI_V2 is returned untouched, so the client sees the validation outcome
        /// in the same shape as the _V2 save operations.
        /// </summary>
        public ModificacionUI_V2 EncabezadosContValidate(Encabezados_Cont encCont)
        {
            try
            {
                return new Common().EncabezadosContValidate(encCont);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosContValidate", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// periodIni goes to Common as given, and neither its Kind nor its time of day is adjusted
        /// here.
        /// </summary>
        public IEnumerable<VEncabezadosCont> VExtractoCuentaGet(int idInmueble, DateTime periodIni)
        {
            try
            {
                return new Common().VExtractoCuentaGet(idInmueble, periodIni);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "VExtractoCuentaGet", exc.StackTrace), exc.Message);
            }
        }

    }
}
