/*
 * Groups the header operations: combos by type ids, key lookups, key saving in two contract
 * versions, the VEncabezadosCont search, combos by header ids, and assigning clients to headers.
 * Both key save operations run Common.EncabezadosLLavesSaveChanges. The _V2 one returns the
 * ModificacionUI_V2 result as is, while the older one reduces it to an EntidadBaseUI through
 * General.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Encabezados that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// idsTipos is forwarded as given, null or empty included.
        /// </summary>
        public IEnumerable<EntidadBaseUI> TiposEncabezadosFillCombos(int[] idsTipos)
        {
            try
            {
                return new Common().TiposEncabezadosFillCombos(idsTipos);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TiposEncabezadosFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Encabezados_Llaves> EncabezadosLLavesFind(bool todos, string documento, string empresa)
        {
            try
            {
                return new Common().EncabezadosLLavesFind(todos, documento, empresa);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosLLavesFind", exc.StackTrace), exc.Message);
            }
        }

        public ModificacionUI_V2 EncabezadosLLavesSaveChanges_V2(Encabezados_Llaves llave)
        {
            try
            {
                return new Common().EncabezadosLLavesSaveChanges(llave);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The fault names EncabezadosLLavesSaveChanges_V2 even though the Common method
                // has no suffix, so logs can tell the two contract versions apart.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosLLavesSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI EncabezadosLLavesSaveChanges(Encabezados_Llaves llave)
        {
            try
            {
                // A change to the save itself belongs in Common, where both contract versions pick
                // it up; only the conversion to EntidadBaseUI is specific to this operation.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().EncabezadosLLavesSaveChanges(llave));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosLLavesSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// All ten arguments go to Common in this order. The four filters are strings rather than
        /// arrays, and their format is set by Common. Nothing here checks that rangoini is at most
        /// rangofin or that fechaini precedes fechafin, so reversed bounds reach Common as given.
        /// </summary>
        public IEnumerable<VEncabezadosCont> VEncabezadosContFind(bool todos, string cuentas, string clientes, string ccostos, string documentos, bool deducible, int rangoini, int rangofin, DateTime fechaini, DateTime fechafin)
        {
            try
            {
                return new Common().VEncabezadosContFind(todos, cuentas, clientes, ccostos, documentos, deducible, rangoini, rangofin, fechaini, fechafin);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "VEncabezadosContFind", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> EncContFillCombos(int[] idsEncabCont)
        {
            try
            {
                return new Common().EncContFillCombos(idsEncabCont);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncContFillCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// ListEncab and the single Clientes string go to Common together, and an empty list is
        /// forwarded too. The bool comes straight from Common, and any failure surfaces as a fault
        /// rather than false.
        /// </summary>
        public bool EncabezadosClientesUpdate(List<int> ListEncab, string Clientes)
        {
            try
            {
                return new Common().EncabezadosClientesUpdate(ListEncab, Clientes);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosClientesUpdate", exc.StackTrace), exc.Message);
            }
        }
    }
}
