/*
 * Exposes clinical-history operations as service methods. They cover deleting a whole history and
 * reading a maximum value. They also save and read contacts, evolutions, appointments, diagnoses,
 * odontology records, tooth states and periodontograms, and read an email view. Every method
 * builds its own Common instance, passes the arguments through unchanged and returns Common's
 * answer, so no state links one call to the next. Each method catches any exception and passes its
 * full type name, message, the label "LansazoService" and stack trace to ZGeneral.AddLog. It then
 * returns a default: null for sequences, lists and EntidadBaseUI, false for bool results and 0 for
 * the maximum.
 */
using System;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Collections.Generic;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// The whole deletion for IdHist is carried out by one Common call. A false result means
        /// either Common reported false or an exception was caught and logged.
        /// </summary>
        public bool HistoriaClinicaDeleteALL(Int32 IdHist)
        {
            try
            {
                var GLC = new Common();
                return GLC.HistoriaClinicaDeleteALL(IdHist);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// 0 is returned on failure, so from the value alone a caller cannot tell a failed read
        /// from a real result of 0.
        /// </summary>
        public int HistoriaClinicaObtenerMaximo()
        {
            try
            {
                var GLC = new Common();
                return GLC.HistoriaClinicaObtenerMaximo();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// cont and the esDelete flag go together to a single Common call, so whatever esDelete
        /// selects is decided there. false also results from a caught exception.
        /// </summary>
        public bool ContactoHistClinicaSaveChange(Clientes_Historia_Clinica_Contactos cont,bool esDelete)
        {
            try
            {
                var GLC = new Common();
                return GLC.ContactoHistClinicaSaveChange(cont, esDelete);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Returns a list of ints rather than entities, filtered by both idcont and idhist. A
        /// caught exception gives null, which differs from an empty list.
        /// </summary>
        public List<int> ClientesContactosHistGet(int idcont, int idhist)
        {
            try
            {
                var GLC = new Common();
                return GLC.ClientesContactosHistGet(idcont, idhist);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// The evolution, appointment, diagnosis, odontology, tooth-state and periodontogram saves
        /// below share one shape. Common returns an EntidadBaseUI, which this layer returns
        /// untouched, or null when Common threw.
        /// </summary>
        public EntidadBaseUI Clientes_HistoriaClinica_Evolucion_SaveChanges(Clientes_Historia_Clinica_Evolucion GEvolucion)
        {
            try
            {
                var GLC = new Common();
                return GLC.Clientes_HistoriaClinica_Evolucion_SaveChanges(GEvolucion);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// ids is forwarded as is; how an empty or null array is treated is left to Common.
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Evolucion> Evolucion_ClinicaGet(Int32[] ids)
        {
            try
            {
                var GLC = new Common();
                return GLC.Evolucion_ClinicaGet(ids);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// IdGen arrives as a string and IdInter as an int, and both go straight to Common. The
        /// result is a set of Usuarios_Tareas entries, the same type that
        /// Clientes_HistoriaClinica_GridCitas_SaveChanges accepts.
        /// </summary>
        public IEnumerable<Usuarios_Tareas> Citas_ClinicaGet(string IdGen, int IdInter)
        {
            try
            {
                var GLC = new Common();
                return GLC.Citas_ClinicaGet(IdGen, IdInter);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI Clientes_HistoriaClinica_GridCitas_SaveChanges(Usuarios_Tareas GCita)
        {
            try
            {
                var GLC = new Common();
                return GLC.Clientes_HistoriaClinica_GridCitas_SaveChanges(GCita);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI Clientes_HistoriaClinica_Diagnosticos_SaveChanges(Clientes_Historia_Clinica_Diagnostico GDiagnostico)
        {
            try
            {
                var GLC = new Common();
                return GLC.Clientes_HistoriaClinica_Diagnosticos_SaveChanges(GDiagnostico);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Like Evolucion_ClinicaGet, this reads by an id array.
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Diagnostico> Diagnostico_ClinicaGet(Int32[] ids)
        {
            try
            {
                var GLC = new Common();
                return GLC.Diagnostico_ClinicaGet(ids);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Reads by an array of ids, matching the entity type accepted by
        /// Clientes_HistoriaClinica_Odontologia_SaveChanges.
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Odontologia> Historia_Clinica_OdontologicaGet(Int32[] ids)
        {
            try
            {
                var GLC = new Common();
                return GLC.Historia_Clinica_OdontologicaGet(ids);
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
                var GLC = new Common();
                return GLC.Clientes_HistoriaClinica_Odontologia_SaveChanges(GHOdontologia);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Unlike the array-based getters, this takes a single history id. It returns the same
        /// detail type that EstadoDientes_SaveChanges accepts, so a read-modify-save round trip
        /// uses one entity type.
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Odontologia_DienteDet> EstadoDientes_Get(int IdHistClin)
        {
            try
            {
                var GLC = new Common();
                return GLC.EstadoDientes_Get(IdHistClin);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Takes no arguments; the whole result set comes from Common.
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Odontologia_Convenciones> Get_Convenciones()
        {
            try
            {
                var GLC = new Common();
                return GLC.Get_Convenciones();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI EstadoDientes_SaveChanges(Clientes_Historia_Clinica_Odontologia_DienteDet DetalleD)
        {
            try
            {
                var GLC = new Common();
                return GLC.EstadoDientes_SaveChanges(DetalleD);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Reads by one history id, and the returned entity type is what
        /// Historia_Clinica_Periodontograma_SaveChanges accepts.
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Odontologia_Periodontograma> Historia_Clinica_Periodontograma_Get(Int32 idHistoriaClinica)
        {
            try
            {
                var GLC = new Common();
                return GLC.Historia_Clinica_Periodontograma_Get(idHistoriaClinica);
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
                var GLC = new Common();
                return GLC.Historia_Clinica_Periodontograma_SaveChanges(periodontograma);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Returns rows of VHistoriaClinica_Email for one history id, or null when the call threw.
        /// </summary>
        public IEnumerable<VHistoriaClinica_Email> VHistoriaClinicaGetEmail(Int32 idHistoriaClinica)
        {
            try
            {
                var GLC = new Common();
                return GLC.VHistoriaClinicaGetEmail(idHistoriaClinica);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }
    }
}
