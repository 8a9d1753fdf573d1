/*
 * Exposes Produccion_Agrup1 records to clients for get by ids, save, duplicate check, search,
 * maximum and combo data. Each operation uses a fresh Common and passes its arguments on
 * unchanged. Failures are logged, then rethrown as faults named after the operation.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_ProduccionAgrup1 that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<Produccion_Agrup1> ProduccionAgrup1Get(int[] ids)
        {
            try
            {
                // The int array, including null or empty, is passed to Common as given.
                return new Common().ProduccionAgrup1Get(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The literal must match the method name, since it is the operation name carried
                // in the fault detail.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionAgrup1Get", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI ProduccionAgrup1SaveChanges(Produccion_Agrup1 ProdAgr1)
        {
            try
            {
                // Returns Common's EntidadBaseUI directly, with no conversion step.
                return new Common().ProduccionAgrup1SaveChanges(ProdAgr1);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionAgrup1SaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public bool ProduccionAgrup1Duplicada(int IdAgr1)
        {
            try
            {
                // This check is spelled Duplicada, unlike the Duplicado checks for prefixes and
                // production types, so callers must use this exact name.
                return new Common().ProduccionAgrup1Duplicada(IdAgr1);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionAgrup1Duplicada", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Produccion_Agrup1> ProduccionAgrup1Find(bool todos, string id, string codigo, string descripcion)
        {
            try
            {
                // Unlike ProduccionTiposFind, this search also takes an id as a string, and all
                // four values go to Common unchanged.
                return new Common().ProduccionAgrup1Find(todos, id, codigo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionAgrup1Find", exc.StackTrace), exc.Message);
            }
        }

        public int ProduccionAgrup1Maxima()
        {
            try
            {
                // Takes no input and returns Common's integer as is.
                return new Common().ProduccionAgrup1Maxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionAgrup1Maxima", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> ProduccionAgrupacion1FillsCombos()
        {
            try
            {
                // This name uses Agrupacion1 rather than Agrup1 and returns
                // IEnumerable<EntidadBaseUI> rather than a List.
                return new Common().ProduccionAgrupacion1FillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The fault literal repeats the full Agrupacion1 name, so it must change together
                // with the method name.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionAgrupacion1FillsCombos", exc.StackTrace), exc.Message);
            }
        }
    }
}
