using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public ModificacionUI_V2 EncabezadosMovSaveChanges_V2(Encabezados_Mov encMov)
        {
            try
            {
                return new Common().EncabezadosMovSaveChanges(encMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosMovSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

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

        public bool validateCruceKit(int IdEncabMov)
        {
            try
            {
                return new Common().validateCruceKit(IdEncabMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "validateCruceKit", exc.StackTrace), exc.Message);
            }
        }

        public string LoadRegistroOrden(int idmov)
        {
            try
            {
                return new Common().LoadRegistroOrden(idmov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "LoadRegistroOrden", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI EncabezadosMovSaveChanges(Encabezados_Mov encMov)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().EncabezadosMovSaveChanges(encMov));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosMovSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
