using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;


using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Diags must not be null, since Count is read before anything else; an empty list sends an
        /// empty string to the stored function.
        /// </summary>
        public void HistoriaClinicaRipsSaveChanges(List<Lansazo.DataAccess.GetClienteHistDiag_Result> Diags, int? IdHistoria) {
            using (var Context = new MainEntities()) {
                string ins = "";
                for (int d = 0; d < Diags.Count; d++)
                {
                    // Each code is wrapped in single quotes with embedded quotes doubled and a
                    // trailing comma, e.g. codes A01 and O'B give 'A01','O''B', with the final
                    // comma left in place; a null code becomes ''.
                    ins += "'" + (Diags[d].CodDiagnostico ?? "").Replace("'", "''") + "',";
                }
                Context.HistDiagnosticoUpdate(IdHistoria, ins);
            }
        }

        public List<Lansazo.DataAccess.Clientes_Antecedentes_Medicos> HistoriaClinicaAntecedentesGet(int IdCliente) {
            var dt = new { IdCliente };
            using (var Context = new MainEntities()) {
                // The int is cast to int? so the comparison matches the nullable IdCliente column;
                // rows with a null IdCliente never match.
                var GDatos = Context.Clientes_Antecedentes_Medicos.Where(w => w.IdCliente == dt.IdCliente);
                return GDatos.ToList();
            }
        }

        public List<Lansazo.DataAccess.GetClienteHistDiag_Result> HistoriaClinicaRipsGet(int? IdHistoria) {
            using (var Context = new MainEntities())
            {
                // The second argument is passed as the constant 1 on every call.
                return Context.GetClienteHistDiag(IdHistoria, 1).ToList();
            }
        }

        /// <summary>
        /// Deletes the record through the stored function and reports true only when its output
        /// parameter converts to true; a null output gives false. The next-number method returns
        /// max IdHistoriaClinica plus one, so an empty table yields 1; two callers running at once
        /// can get the same number.
        /// </summary>
        public bool HistoriaClinicaDeleteALL(int IdHist) { var ParamRet = new ObjectParameter("ParamRet", typeof(int)); ObjectParameter dt = ParamRet; bool rst = false; using (var Context = new MainEntities()) { Context.HistoriaClinicaDeleteALL(IdHist, dt); if (Convert.ToBoolean(dt.Value)) rst = true; } return rst; } public int HistoriaClinicaObtenerMaximo() { using (var Context = new MainEntities()) { return Context.Clientes_Historia_Clinica.Select(s => s.IdHistoriaClinica).DefaultIfEmpty(0).Max() + 1; } } public bool ContactoHistClinicaSaveChange(Lansazo.DataAccess.Clientes_Historia_Clinica_Contactos cont, bool esDelete) {
            var dt = new { cont};
            bool rst = default;
            using (var Context = new MainEntities()) {
                // A contact link is identified by the triple IdContacto, IdHistClinica and IdTipo;
                // at most the first match is used.
                var Contact = Context.Clientes_Historia_Clinica_Contactos.Where(w=> w.IdContacto == dt.cont.IdContacto && w.IdHistClinica == dt.cont.IdHistClinica && w.IdTipo == dt.cont.IdTipo).FirstOrDefault();
                // Deleting a link that does not exist counts as success and touches nothing.
                if(Contact == null && esDelete) {
                    return true;
                } else
                {
                    if (Contact == null)
                    {
                        dt.cont.MarkAsAdded();
                    } else
                    {
                        if (esDelete) { dt.cont.MarkAsDeleted(); } else
                        {
                            // Saving a link that already exists is also reported as success
                            // without writing, so repeated saves do not insert duplicates.
                            return true;
                        }
                    }
                    // The changes are applied in a second context so the entity found by the
                    // lookup is not tracked alongside the incoming one with the same key.
                    using (var ContextSave = new MainEntities())
                    {
                        try {
                            ContextSave.ApplyChanges(dt.cont);
                            // Any exception, including a key conflict from a concurrent insert, is
                            // turned into false rather than propagated.
                            rst =  ContextSave.SaveChanges() > 0;
                        } catch (Exception) { rst = false; }
                    }
                }
            }
            return rst;
        }

        public List<int> ClientesContactosHistGet(int idcont, int idhist) {
            var dt = new { idcont, idhist };
            using (var Context = new MainEntities())
            {
                // Returns every IdTipo linked for this contact and record; an empty list means no
                // links.
                var Incluidos = Context.Clientes_Historia_Clinica_Contactos.Where(w=> w.IdContacto == dt.idcont && w.IdHistClinica == dt.idhist).Select(s=> s.IdTipo);
                return Incluidos.ToList();
            }
        }


        /// <summary>
        /// Metodo para guardar los datos de la Evolución Historia Clinica
        /// </summary>
        /// <param name="GEvolucion">
        /// Objeto a guardar, bajo la entidad Clientes_ Historia_Clinica_Evolucion
        /// </param>
        /// <returns>
        /// Devuelve el resultado de la operación con el Id de la evolución guardada o el error ocurrido
        /// </returns>
        public EntidadBaseUI Clientes_HistoriaClinica_Evolucion_SaveChanges(Clientes_Historia_Clinica_Evolucion GEvolucion)
        {
            EntidadBaseUI GlobalRetorno = new EntidadBaseUI();
            GlobalRetorno.SetDataObjectUI(0);
            GlobalRetorno.SetIsError(false);
            using (var Context = new MainEntities())
            {

                // ApplyChanges uses the entity's own change state, so the caller decides whether
                // this inserts, updates or deletes.
                Context.ApplyChanges(GEvolucion);
                try
                {
                    if (Context.SaveChanges() > 0)
                    {
                        // The Id is read after SaveChanges so a newly inserted row reports its
                        // database-generated key; if nothing was saved the result stays 0.
                        GlobalRetorno.SetDataObjectUI(GEvolucion.IdHistoriaClinicaEvolucion);
                    }
                }
                catch (Exception Error)
                {
                    GlobalRetorno.SetInformationAdditional(AnulateError(Error));
                }
            }
            return GlobalRetorno;
        }


        /// <summary>
        /// Retorna los datos de la evolución de las historias clínicas indicadas
        /// </summary>
        /// <param name="ids">
        /// Ids de las historias clínicas a buscar, formato entero
        /// </param>
        /// <returns>
        /// Retorna coleccion del tipo IEnumerable de Clientes_Historia_Clinica_Evolucion.
        /// </returns>
        public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.Clientes_Historia_Clinica_Evolucion> Evolucion_ClinicaGet(int[] ids)
        {
            var dt = new { ids };
            using (var Context = new MainEntities())
            {
                // ids must not be null; an empty array returns an empty list.
                var GDatos = Context.Clientes_Historia_Clinica_Evolucion.Where(q => dt.ids.Contains(q.IdHistoriaClinica));
                return GDatos.ToList();
            }
        }


        /// <summary>
        /// Proceso para obtención de las citas de control, la busqueda es hecha bajo el Id del generico (el cliente) y sobre
        /// el Id de la Interface clínica (solo devuelve las de aquí)
        /// </summary>
        /// <param name="IdGen">
        /// El Id del GENERICO (cliente)
        /// </param>
        /// <param name="IdInter">
        /// Id de la interface clínica
        /// </param>
        /// <returns>
        /// En formato IEnumerable, en la cual se retornarán los datos a buscar bajo la entidad Usuarios_Tareas.
        /// </returns>
        public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.Usuarios_Tareas> Citas_ClinicaGet(string IdGen, int IdInter)
        {
            var dt = new { IdGen, IdInter };
            using (var Context = new MainEntities())
            {
                // A null IdGen never matches here, so it returns no rows.
                var GDatos = Context.Usuarios_Tareas.Where(q => q.IdGenerico == dt.IdGen && q.IdInterface == dt.IdInter);
                return GDatos.ToList();
            }
        }


        /// <summary>
        /// Metodo para guardar los datos del objeto del grid de citas clínicas
        /// </summary>
        /// <param name="GCita">
        /// El objeto REFERENCIA, es el debe enviar el objeto tipo Usuario_Tareas con sus datos
        /// </param>
        /// <returns>
        /// Devuelve el resultado de la operación con el Id de la tarea guardada o el error ocurrido
        /// </returns>
        public EntidadBaseUI Clientes_HistoriaClinica_GridCitas_SaveChanges(Usuarios_Tareas GCita)
        {
            EntidadBaseUI GlobalRetorno = new EntidadBaseUI();
            GlobalRetorno.SetDataObjectUI(0);
            GlobalRetorno.SetIsError(false);
            using (var Context = new MainEntities())
            {

                Context.ApplyChanges(GCita);
                try
                {
                    if (Context.SaveChanges() > 0)
                    {
                        // As with the progress note, IdTarea is read after saving so new
                        // appointments return their generated key; errors leave 0 with the error
                        // text attached.
                        GlobalRetorno.SetDataObjectUI(GCita.IdTarea);
                    }
                }
                catch (Exception Error)
                {
                    GlobalRetorno.SetInformationAdditional(AnulateError(Error));
                }
            }
            return GlobalRetorno;
        }
    }
}
