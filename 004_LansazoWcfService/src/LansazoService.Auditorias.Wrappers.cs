using System;
using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Auditorias that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<Audit_Encabezados_Mov> AuditoriaEncabezadosMovGet(int? IdEncabMov, int? IdEncab=null)
        {
            try
            {
                return new Common().AuditoriaEncabezadosMovGet(IdEncabMov, IdEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaEncabezadosMovGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<VEncabezadosMov> AuditoriaEncabezadosMovFind(int IdEncab)
        {
            try
            {
                return new Common().AuditoriaEncabezadosMovFind(IdEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaEncabezadosMovFind", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<VEncabezadosCont> AuditoriaEncabezadosContFind(int IdEncab)
        {
            try
            {
                return new Common().AuditoriaEncabezadosContFind(IdEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaEncabezadosContFind", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Audit_Encabezados_Cont> AuditoriaEncabezadosContGet(int? IdEncabCont, int? IdEncab=null)
        {
            try
            {
                return new Common().AuditoriaEncabezadosContGet(IdEncabCont, IdEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaEncabezadosContGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<VEncabezados> AuditoriaEncabezadosFind(bool todos, string opera, string documentos, string empresa, string numDocumento, string idCliente1, DateTime fechaini, DateTime fechafin, string sucursal)
        {
            try
            {
                return new Common().AuditoriaEncabezadosFind(todos, opera, documentos, empresa, numDocumento, idCliente1, fechaini, fechafin, sucursal);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaEncabezadosFind", exc.StackTrace), exc.Message);
            }
        }


        public bool AuditoriaUpdate()
        {
            try
            {
                return new Common().AuditoriaUpdate();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaUpdate", exc.StackTrace), exc.Message);
            }
        }
    }
}
