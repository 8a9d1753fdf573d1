using System;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Collections.Generic;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// Deletes everything stored under the given history id. Any exception is logged and
        /// reported as false, so callers cannot tell a failed delete from one the business layer
        /// itself rejected.
        /// </summary>
        public bool HistoriaClinicaDeleteALL(Int32 IdHist)
        {
            try
            {
                // A new business object is built per call with the service's connection string. No
                // state is kept between calls in this file.
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.DeleteALL(IdHist);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Returns the highest history value from the business layer. 0 doubles as the failure
        /// value, so on an empty table a 0 cannot be told apart from a logged error.
        /// </summary>
        public int HistoriaClinicaObtenerMaximo()
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.GetMax();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// When esDelete is true the contact is removed, otherwise it is saved. Both outcomes and
        /// any exception end up as a bool.
        /// </summary>
        public bool ContactoHistClinicaSaveChange(Clientes_Historia_Clinica_Contactos cont,bool esDelete)
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.SaveChange_Contactos(cont,esDelete);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Both ids are passed through unchanged. null means an exception was logged, which is
        /// different from an empty list.
        /// </summary>
        public List<int> ClientesContactosHistGet(int idcont, int idhist)
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.GetNombre_Idcontacto(idcont, idhist);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Returns the business layer's EntidadBaseUI result. null on this path only comes from a
        /// caught and logged exception.
        /// </summary>
        public EntidadBaseUI Clientes_HistoriaClinica_Evolucion_SaveChanges(Clientes_Historia_Clinica_Evolucion GEvolucion)
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.SaveChanges_Evolucion(GEvolucion);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Data is returned for the ids given. null signals an error, not an empty match.
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Evolucion> Evolucion_ClinicaGet(Int32[] ids)
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.Evol_Get(ids);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Appointments are keyed by the string IdGen plus the integer IdInter, passed through as
        /// received.
        /// </summary>
        public IEnumerable<Usuarios_Tareas> Citas_ClinicaGet(string IdGen, int IdInter)
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.Evol_Citas(IdGen, IdInter);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Saves an appointment row from the history grid. Any exception is logged and turned into
        /// null.
        /// </summary>
        public EntidadBaseUI Clientes_HistoriaClinica_GridCitas_SaveChanges(Usuarios_Tareas GCita)
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.SaveChanges_GridCitas(GCita);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Saves one diagnosis. Any exception is logged and turned into null.
        /// </summary>
        public EntidadBaseUI Clientes_HistoriaClinica_Diagnosticos_SaveChanges(Clientes_Historia_Clinica_Diagnostico GDiagnostico)
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.SaveChanges_Diagnostico(GDiagnostico);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Diagnoses are returned for the ids given. null signals a logged exception.
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Diagnostico> Diagnostico_ClinicaGet(Int32[] ids)
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.Diag_Get(ids);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Dental histories are returned for the ids given. null signals a logged exception.
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Odontologia> Historia_Clinica_OdontologicaGet(Int32[] ids)
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.Hist_Odont_Get(ids);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI Clientes_HistoriaClinica_Odontologia_SaveChanges(Clientes_Historia_Clinica_Odontologia GHOdontologia)
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.SaveChanges_HistOdontologia(GHOdontologia);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Tooth-state detail is returned for one history id. null signals a logged exception.
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Odontologia_DienteDet> EstadoDientes_Get(int IdHistClin)
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.EstadoDientesGet(IdHistClin);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Returns the dental chart conventions. The call takes no parameters, so the result does
        /// not depend on the caller.
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Odontologia_Convenciones> Get_Convenciones()
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.GetConvenciones();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Saves a single tooth-detail row. Any exception is logged and turned into null.
        /// </summary>
        public EntidadBaseUI EstadoDientes_SaveChanges(Clientes_Historia_Clinica_Odontologia_DienteDet DetalleD)
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.SaveChangesDientes(DetalleD);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Periodontogram rows are returned for one history. null signals a logged exception.
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Odontologia_Periodontograma> Historia_Clinica_Periodontograma_Get(Int32 idHistoriaClinica)
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.HistoriaClinicaPeriodontogramaGet(idHistoriaClinica);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI Historia_Clinica_Periodontograma_SaveChanges(Clientes_Historia_Clinica_Odontologia_Periodontograma periodontograma)
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.HistoriaClinicaPeriodontogramaSaveChanges(periodontograma);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Builds the integer key/value pairs used to fill the tooth combo boxes. null signals a
        /// logged exception.
        /// </summary>
        public Dictionary<int,int> HistoriaClinicaOdontologicaDientesFillCombos()
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.HistoriaClinicaDientesConsultas();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Email view rows are returned for one history id. null signals a logged exception.
        /// </summary>
        public IEnumerable<VHistoriaClinica_Email> VHistoriaClinicaGetEmail(Int32 idHistoriaClinica)
        {
            try
            {
                BHistoriaClinica GLC = new BHistoriaClinica(urlConnection);
                return GLC.VclinicaEmail(idHistoriaClinica);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }
    }
}
