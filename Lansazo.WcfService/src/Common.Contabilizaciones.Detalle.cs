/*
 * Reads and saves Contabilizaciones data through MainEntities and runs two stored procedures on
 * it. Each public method creates its own context and disposes it in a finally block, so no context
 * or state is shared between calls. The two Find methods either build an Entity SQL filter with
 * named parameters from the non-empty arguments, or load the whole table when there is nothing to
 * filter. The save method applies a Contabilizaciones_Det to a fresh context and returns its key,
 * or an error code and message, in a ModificacionUI_V2.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;
namespace Lansazo.WcfService
{
    public partial class Common

    {

        /*---CONTABILIZACIONES---*/
        public IEnumerable<Contabilizaciones> ContabilizacionesFind(bool todos, string codigo, string descripcion)
        {
            // Every condition is appended with a leading " AND ", which is stripped before the
            // query runs; e.g. codigo "A1" and empty descripcion give " AND it.CodContab =
            // @codigo", which becomes "it.CodContab = @codigo".
            string where = "";

            var pars = new List<ObjectParameter>();
            if (!todos)
            {

                if (codigo.Length > 0) { where = where + " AND it.CodContab = @codigo"; pars.Add(new ObjectParameter("codigo", codigo)); }

                // This is an exact equality test, not a partial match.
                if (descripcion.Length > 0) { where = where + " AND it.NomContab = @descripcion"; pars.Add(new ObjectParameter("descripcion", descripcion)); }

            }

            var db = new MainEntities();

            IEnumerable<Contabilizaciones> rrhhlist;
            try
            {
                if (todos || string.IsNullOrEmpty(where))
                {
                    List<Contabilizaciones> result;
                    result = db.Contabilizaciones.AsNoTracking().OrderBy(e => e.CodContab).ToList();
                    rrhhlist = result;
                }
                else
                {
                    var queryResult1 = this.CreateNoTrackingSet<Contabilizaciones>(db);
                    queryResult1.MergeOption = MergeOption.AppendOnly;
                    // Substring drops the first " AND " so the filter starts with a condition; the
                    // parameters are passed by name to match @codigo and @descripcion.
                    var queryResult = queryResult1.Where(where.Substring(" AND ".Length), pars.ToArray());
                    List<Contabilizaciones> result = queryResult.OrderBy(e => e.CodContab).ToList();
                    rrhhlist = result;
                }


            }
            finally
            {
                if (db != null)
                    db.Dispose();
            }
            return rrhhlist;
        }

        public List<Contabilizaciones_Det> Contabilizaciones_DetFind(bool todos, string IdContab)
        {

            string where = "";
            var pars = new List<ObjectParameter>();
            if (!todos)
            {

                // Only one condition is possible here, so it is written without the " AND " prefix
                // and passed to Where unchanged.
                if (IdContab.Length > 0)
                {
                    where = where + "it.IdContab = @idcontab";
                    // The text id is converted with Utilidad.CInt before it becomes the idcontab
                    // parameter.
                    var _Invt_UContab = Utilidad.CInt(IdContab);
                    pars.Add(new ObjectParameter("idcontab", _Invt_UContab));
                }

            }

            var db = new MainEntities();

            List<Contabilizaciones_Det> rrhhlist;
            try
            {
                if (todos || string.IsNullOrEmpty(where))
                {
                    List<Contabilizaciones_Det> result;
                    result = db.Contabilizaciones_Det.AsNoTracking().OrderBy(e => e.IdContab).ToList();
                    rrhhlist = result;
                }
                else
                {
                    var queryResult1 = CreateNoTrackingSet<Contabilizaciones_Det>(db);
                    queryResult1.MergeOption = MergeOption.AppendOnly;
                    var queryResult = queryResult1.Where(where, pars.ToArray());
                    List<Contabilizaciones_Det> result = queryResult.OrderBy(e => e.IdContab).ToList();
                    rrhhlist = result;
                }


            }
            finally
            {
                if (db != null)
                    db.Dispose();
            }
            return rrhhlist;
        }



        /// <summary>
        /// The obj argument is not read; the result always has ItemId 0 and an empty message.
        /// </summary>
        private ModificacionUI_V2 CreateDefaultResult(Contabilizaciones_Det obj)
        {
            var result = new ModificacionUI_V2();
            result.ItemId = 0;
            result.Mensaje = "";


            return result;
        }


        /// <summary>
        /// Metodo que guarda los datos recibidos desde la capa UI la
        /// aplicacion Windows Descriptiva
        /// </summary>
        /// <parameters>
        /// ConD: Objeto ContabilizacionesDet
        /// </parameters>
        /// <returns nombre="modUI">ModificacionUI_V2</returns>
        /// <remarks></remarks>
        public ModificacionUI_V2 ContabilizacionesDetSaveChanges(Contabilizaciones_Det ConD)
        {

            ModificacionUI_V2 modUI;
            MainEntities ctx;
            try
            {
                //Validamos Campos Dependientes
                modUI = new ModificacionUI_V2();
                modUI.ItemId = 0;
                modUI.Mensaje = "";


                // After this step ItemId is still 0 in both branches, so the check below lets the
                // save go ahead; a non-zero ItemId would be returned without saving.
                if (ValidarAutorizacion())
                {

                    modUI = CreateDefaultResult(ConD);
                }
                if (modUI.ItemId != 0)
                    return modUI;

                ctx = new MainEntities();
                try
                {
                    // ApplyChanges hands ConD to the new context so that SaveChanges can write it.
                    ctx.ApplyChanges(ConD);
                    if ((ctx.SaveChanges() > 0))
                    {

                        // After a successful save, ConD.IdContDet holds the key of the saved row,
                        // including a store-generated one.
                        modUI.ItemId = ConD.IdContDet;
                    }
                    else
                    {
                        // Zero affected rows give error code 100 instead of an id.
                        return new ModificacionUI_V2(100, "No se actualizaron los registros[37]");

                    }
                }
                finally
                {
                    if (ctx != null)
                        ctx.Dispose();
                }

                return modUI;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the inner save, is logged and turned into a
                // GeneracionErrorGeneral result; the stack trace is used as the message when
                // GetExceptionMessage returns nothing.
                LogFile.Info("- Mensaje: " + ex.GetBaseException().Message + "\r\n- Track: " + ex.StackTrace);
                string errorMessage = GetExceptionMessage(ex);
                modUI = new ModificacionUI_V2((int)eNumeroError.GeneracionErrorGeneral, string.IsNullOrEmpty(errorMessage) ? ex.StackTrace : errorMessage);
            }

            return modUI;
        }



        /*----------------- CONTABILIZAR ENCAB DE CONTA-----------------*/
        public int contabilizarDoc(int idEncab)
        {
            int valor;
            // The output parameter exito is typed int so the procedure can fill it.
            var pars = new ObjectParameter("exito", typeof(int));


            Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();
            try
            {
                // Allows the procedure up to 300 seconds before the command times out.
                db.Database.CommandTimeout = 300;
                db.ContabilizarDoc(idEncab, pars, GetUsuarioAplicacion());

                // The cast needs the procedure to set exito; a DBNull value would throw here.
                valor = ((int)pars.Value);
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }
            return valor;
        }

        public bool ContabilizarForzarElim(string idEncabContRela)
        {
            Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();
            try
            {


                var pars = new ObjectParameter("exito", typeof(int));

                // Unlike ContabilizarDoc, the user name comes before the output parameter in this
                // call.
                db.ContabilizarForzarElim(idEncabContRela, GetUsuarioAplicacion(), pars);

                // object.Equals compares the boxed value, so only an int equal to 1 gives true;
                // null or any other value gives false.
                if (object.Equals(pars.Value, 1))
                {

                    return true;
                }
                return false;

            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }
        }
        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI> Contabilizaciones_TiposFillsCombos()
        {
            Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();
            try
            {
                //[0] = Codigo, [1] = Descripcion,  
                var items = db.Contabilizaciones_Tipos.AsNoTracking().Select(it => new EntidadBaseUI
                {
                    Codigo = it.IdTipo,
                    Descripcion = (it.NomTipo).Trim()
                });

                // ToList runs the query before the finally block disposes the context; returning
                // the deferred query would fail when enumerated later.
                return items.ToList();
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }
        }

        public IEnumerable<Contabilizaciones_Costos> ContabilizacionesCostosGet(int[] idCont)
        {
            var ctx = new MainEntities();
            try
            {


                // Contains on the array becomes an IN filter in SQL; an empty array yields an
                // empty list.
                var query = ctx.Contabilizaciones_Costos.AsNoTracking().Where(it => idCont.Contains(it.IdContCosto));

                // The rows are materialized here because the context is disposed on return.
                return query.ToList();
            }
            finally
            {
                if (ctx != null)
                {
                    ctx.Dispose();
                }
            }
        }
    }
}
