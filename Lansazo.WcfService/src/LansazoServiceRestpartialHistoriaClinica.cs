/*
 * Serves clinical-history requests by passing reads to Common and writes to TbxnCrucesEF,
 * converting between the transport types ending in _NoRef and the data-access entities. Each
 * public CREATE, UPDATE or DELETE method hands the incoming object and one of AddCORP,
 * SaveChangesCORP or DelCORP to a private helper. That helper builds a fresh entity, applies the
 * action and saves it. Every public method logs failures and returns null or false instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General.Logging;

namespace Lansazo.WcfService
{
    /// <summary>
    /// << Ficheros parciales de LansazoServiceRest >>
    /// </summary>
    public partial class LansazoServiceRest : IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica
    {
        /// <summary>
        /// Returns Common's combo data without mapping it; on an exception the message and stack
        /// trace are written to the error file and the caller gets null, not an empty sequence.
        /// </summary>
        public IEnumerable<EntidadBaseUI> HistoriaClinicaFillCombos()
        {
            try
            {
                return new Common().HistoriaClinicaFillCombos();
            }
            catch (Exception ex)
            {
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return null;
            }
        }

        /// <summary>
        /// Shared write path for history records: copies the transport object into a new
        /// Clientes_Historia_Clinica, runs the operation on it, saves it through TbxnCrucesEF built
        /// with _esSQLite, and returns the save result. Any exception here is logged via WriteLog
        /// and becomes null.
        /// </summary>
        private EntidadBaseUI ApplyHistoriaClinicaChange(Clientes_Historia_Clinica_NoRef Historia, Action<Clientes_Historia_Clinica> operation)
        {
            EntidadBaseUI resultados ;

            try
            {
                var Histo = new Clientes_Historia_Clinica();

                // The copy must come before the operation so the operation acts on a filled
                // entity, and the operation must run before the save so its effect reaches
                // HistoriaClinicaSaveChanges_CRUD; a null Historia throws here and ends as a null
                // result.
                Historia.ToBase(Histo);
                operation(Histo);
                resultados = new TbxnCrucesEF(_esSQLite).HistoriaClinicaSaveChanges_CRUD(Histo);
            }
            catch (Exception ex)
            {
                ex.WriteLog();
                resultados = null;
            }

            return resultados;

        }
        public EntidadBaseUI HistoriaClinicaSaveChanges_CREATE(Clientes_Historia_Clinica_NoRef Historia)
        {
            try
            {
                // Because the helper catches its own exceptions, this outer handler only sees
                // failures that escape it, such as one raised while logging; the UPDATE and DELETE
                // wrappers below follow the same shape.
                return this.ApplyHistoriaClinicaChange(Historia, AddCORP);
            }
            catch (Exception ex)
            {
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return null;
            }
        }
        public EntidadBaseUI HistoriaClinicaSaveChanges_UPDATE(Clientes_Historia_Clinica_NoRef Historia)
        {
            try
            {
                return this.ApplyHistoriaClinicaChange(Historia, SaveChangesCORP);
            }
            catch (Exception ex)
            {
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return null;
            }
        }

        public EntidadBaseUI HistoriaClinicaSaveChanges_DELETE(Clientes_Historia_Clinica_NoRef Historia)
        {
            try
            {
                return this.ApplyHistoriaClinicaChange(Historia, DelCORP);
            }
            catch (Exception ex)
            {
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return null;
            }
        }

        public List<Clientes_NoRef> HistoriaClinicaDatosCliente(string identificacion, int TipoIdent)
        {
            try
            {
                List<Clientes> cc = new Common().HistoriaClinicaDatosCliente(identificacion, TipoIdent);

                // An empty client list stays an empty list, while any exception, including a null
                // list from Common reaching Select, gives null, so callers can tell no match from
                // failure.
                var list = cc.Select(C => new Clientes_NoRef(C)).ToList();

                return list;
            }
            catch (Exception ex)
            {
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return null;
            }
        }



        public List<Clientes_Historia_Clinica_NoRef> HistoriaClinicaGet(bool Todos, string Identificacion, string Fecha, string IdCliente1, string IdCliente)
        {
            try
            {
                // All five filters go to Common unchanged, with the date still a string.
                List<Clientes_Historia_Clinica> journals = new Common().HistoriaClinicaGet(Todos, Identificacion, Fecha, IdCliente1, IdCliente);

                List<Clientes_Historia_Clinica_NoRef> rs = journals.Select(C => new Clientes_Historia_Clinica_NoRef(C)).ToList();

                return rs;
            }
            catch (Exception ex)
            {
                //guardar mensaje de error en el log
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return null;
            }
        }
        public List<Clientes_Historia_Clinica_NoRef> HistoriaClinicaGetBasic(string IdsHistoria)
        {
            try
            {
                // Three ids joined by Vars.Separadores.CharPipe become a three-element int array;
                // a piece that is not an integer makes int.Parse throw, which lands in the catch
                // and returns null. When Vifs.NotNull rejects the input, null rather than an empty
                // array reaches Common.
                int[] IdsHistoriaArray = Vifs.NotNull(IdsHistoria) ? IdsHistoria.Split(Vars.Separadores.CharPipe).Select(int.Parse).ToArray() : null;

                List<Clientes_Historia_Clinica> journals = new Common().HistoriaClinicaGetBasic(IdsHistoriaArray);
                List<Clientes_Historia_Clinica_NoRef> rs = journals.Select(C => new Clientes_Historia_Clinica_NoRef(C)).ToList();

                return rs;
            }
            catch (Exception ex)
            {
                //guardar mensaje de error en el log
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return null;
            }
        }

        /// <summary>
        /// Same copy, act and save sequence as the history helper, but for medical antecedents and
        /// returning a boolean: it starts at false, and any exception during the copy, the action
        /// or the save is logged and leaves it false.
        /// </summary>
        private bool ApplyAntecedenteMedicoChange(Clientes_Antecedentes_Medicos_NoRef Antecedente, Action<Clientes_Antecedentes_Medicos> operation)
        {
            bool resultados = false;

            try
            {
                var Antec = new Clientes_Antecedentes_Medicos();

                Antecedente.ToBase(Antec);
                operation(Antec);
                resultados = new TbxnCrucesEF(_esSQLite).HistoriaClinicaAntecedentesSaveChanges_CRUD(Antec);
            }
            catch (Exception ex)
            {
                ex.WriteLog();
                resultados = false;
            }

            return resultados;

        }
        public bool HistoriaClinicaAntecedentesSaveChanges_CREATE(Clientes_Antecedentes_Medicos_NoRef Antecedente)
        {
            try
            {
                // As with the history wrappers, this catch only handles what escapes the helper
                // and also answers false, so false is the single failure signal of all three
                // antecedent writes.
                return this.ApplyAntecedenteMedicoChange(Antecedente, AddCORP);
            }
            catch (Exception ex)
            {
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return false;
            }
        }
        public bool HistoriaClinicaAntecedentesSaveChanges_UPDATE(Clientes_Antecedentes_Medicos_NoRef Antecedente)
        {
            try
            {
                return this.ApplyAntecedenteMedicoChange(Antecedente, SaveChangesCORP);
            }
            catch (Exception ex)
            {
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return false;
            }
        }

        public bool HistoriaClinicaAntecedentesSaveChanges_DELETE(Clientes_Antecedentes_Medicos_NoRef Antecedente)
        {
            try
            {
                return this.ApplyAntecedenteMedicoChange(Antecedente, DelCORP);
            }
            catch (Exception ex)
            {
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return false;
            }
        }

        public List<Clientes_Antecedentes_Medicos_NoRef> HistoriaClinicaAntecedentesGet(int IdCliente)
        {
            try
            {
                // Reads the antecedents of one client id; an error returns null, which differs
                // from an empty result.
                List<Clientes_Antecedentes_Medicos> journals = new Common().HistoriaClinicaAntecedentesGet(IdCliente);

                List<Clientes_Antecedentes_Medicos_NoRef> rs = journals.Select(C => new Clientes_Antecedentes_Medicos_NoRef(C)).ToList();

                return rs;
            }
            catch (Exception ex)
            {
                //guardar mensaje de error en el log
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return null;
            }
        }
    }
}
