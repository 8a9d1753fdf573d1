/*
 * Queries and maintains two lookup tables, Clientes_Agrup2 and Clientes_Agrup3, through the
 * MainEntities context, giving existence checks, the next free Agrup2 code, filtered or full
 * listings, combo-box pairs, fetch by a set of ids, and a validated save of one Clientes_Agrup3
 * entity. Every method opens its own context and materialises results with ToList before that
 * context is disposed, so callers receive plain in-memory lists and no shared context state.
 * Saving runs BuildAgrup3Result first when ValidarDatos is set, and that check in turn calls
 * ClientesAgrup3Duplicada, which opens another context of its own.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Web;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.ServiceProcess;
using System.Data.Entity.Validation;
using Lansazo.Utilidades;
using System.Diagnostics;
using Lansazo.DataAccess;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Data.SqlClient;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Clientes_Agrup2 Methods
        
        public bool ClientesAgrup2Duplicada(int CliAgrup2)
        {
            bool Resultado = false;
            using(MainEntities ctx = new MainEntities())
            {
                // Counting rows that match the code is enough to report a duplicate: any count
                // above zero returns true.
                if (ctx.Clientes_Agrup2.Where<Clientes_Agrup2>(x => x.IdAgrup2 == CliAgrup2).Count<Clientes_Agrup2>() > 0)
                    Resultado = true;
            }
            return Resultado;
        }

        /// <summary>
        /// Es para saber la máxima disponible
        /// </summary>
        /// <returns></returns>
        public int ClientesAgrup2Maxima()
        {
            using(MainEntities ctx = new MainEntities())
            {
                // With ids 3 and 7 the maximum is 7, so 8 is returned; on an empty table
                // DefaultIfEmpty yields a single null, null plus one stays null, and the method
                // falls through to return 1.
                var Maxima = ctx.Clientes_Agrup2.Select<Clientes_Agrup2, Int32?>(x => x.IdAgrup2).DefaultIfEmpty<Int32?>().Max() + 1;                
                if (Maxima != null)
                    return Convert.ToInt32(Maxima);
                return 1;
            }
        }

        public IEnumerable<Clientes_Agrup2> ClientesAgrup2Find(bool todos, string codigo, string descripcion)
        {
            IEnumerable<Clientes_Agrup2> Clientes_Agrup2 = new List<Clientes_Agrup2>();
            string and = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (!todos)
            {
                if (codigo.Length > 0)
                {
                    // The clause built so far goes through this.@and before each new condition is
                    // appended, so with both filters the text holds both conditions on IdAgrup2
                    // and NomAgrup2.
                    and = this.@and(and);
                    and = and + "it.IdAgrup2 = @IdCodigo";
                    // The parameter names must match the @IdCodigo and @NomCodigo placeholders in
                    // the clause text or the query fails.
                    parameters.Add(new ObjectParameter("IdCodigo", Convert.ToInt32(codigo)));
                }
                if (descripcion.Length > 0)
                {
                    and = this.@and(and);
                    and = and + "it.NomAgrup2 = @NomCodigo";
                    parameters.Add(new ObjectParameter("NomCodigo", descripcion));
                }
            }
            MainEntities ctx = new MainEntities();
            try
            {
                if (!todos && and.Length != 0)
                {
                    // The query string and its parameter array are passed to Where on a
                    // no-tracking set; ToList runs it now, because the context is disposed in the
                    // finally block right after.
                    Clientes_Agrup2 = (
                        from q in this.CreateNoTrackingSet<Lansazo.DataAccess.Clientes_Agrup2>(ctx).Where(and, parameters.ToArray())
                        orderby q.NomAgrup2
                        select q
                    ).ToList<Clientes_Agrup2>();
                }
                else
                {
                    Clientes_Agrup2 = (
                        from q in this.CreateNoTrackingSet<Lansazo.DataAccess.Clientes_Agrup2>(ctx)
                        orderby q.NomAgrup2
                        select q
                    ).ToList<Clientes_Agrup2>();
                }
            }
            finally
            {
                if (ctx != null)
                {
                    ctx.Dispose();
                }
            }
            return Clientes_Agrup2;
        }

        public IEnumerable<EntidadBaseUI> ClientesAgrup2FillsCombos()
        {
            using (var ctx = new MainEntities())
            {
                // Each row is projected into an EntidadBaseUI with IdAgrup2 as Codigo and
                // NomAgrup2 as Descripcion, with no ordering applied.
                IEnumerable<EntidadBaseUI> Clientes_Agrup2Baseui = (from q in ctx.Clientes_Agrup2                                                          
                                                                                                                     select new EntidadBaseUI
                                                                                                                     {
                                                                                                                         Codigo = q.IdAgrup2,
                                                                                                                         Descripcion = q.NomAgrup2
                                                                                                                     }).ToList();
                return Clientes_Agrup2Baseui;
            }
        }

        #endregion

        #region Clientes_Agrup3 Methods
        public IEnumerable<Clientes_Agrup3> ClientesAgrup3Get(int[] ids)
        {
            using (var ctx = new MainEntities())
            {
                // The ids array is matched through Contains, so only rows whose IdAgrup3 appears
                // in it are returned; ids with no row are silently absent.
                IEnumerable<Clientes_Agrup3> Clientes_Agrup3 = (from q in ctx.Clientes_Agrup3
                                                                            where ids.Contains<int>(q.IdAgrup3)
                                                                            select q).ToList<Clientes_Agrup3>();
                return Clientes_Agrup3;
            }
        }

        /// <summary>
        /// Returns NumErr 0 when the entity passes, otherwise the first failing code: 102 for a
        /// zero IdAgrup3, 103 for a null or empty NomAgrup3, 104 for an added entity whose IdAgrup3
        /// already exists. Entities marked Deleted skip every check and get 0.
        /// </summary>
        private ModificacionUI_V2 BuildAgrup3Result(Clientes_Agrup3 entidad)
        {
            ModificacionUI_V2 inicial = new ModificacionUI_V2();
            inicial.NumErr = 0;
            inicial.DescErr = "";
            ModificacionUI_V2 mUI = inicial;
            if (entidad.ChangeTracker.State == EntityStateLocal.Deleted)
            {
                return mUI;
            }
            if (entidad.IdAgrup3 == 0)
            {
                mUI.NumErr = 102;
                mUI.DescErr = "El código de Clientes_Agrup3 no puede ser cero";
                return mUI;
            }
            if (string.IsNullOrEmpty(entidad.NomAgrup3))
            {
                mUI.NumErr = 103;
                mUI.DescErr = "No se puede eliminar un Clientes_Agrup3 con campos nulos";
                return mUI;
            }
            // The database lookup only runs for entities in the Added state, so modified rows keep
            // their existing code without a duplicate error.
            if (entidad.ChangeTracker.State == EntityStateLocal.Added && this.ClientesAgrup3Duplicada(entidad.IdAgrup3))
            {
                mUI.NumErr = 104;
                mUI.DescErr = "No se encontró el registro con la ID '" + entidad.IdAgrup3 + "' para eliminarlo";
                return mUI;
            }
            return mUI;
        }

        /// <summary>
        /// NumErr = 0 si todo ok, si no codigo de error
        /// </summary>
        /// <param name="clienteAgrup3"></param>
        /// <returns></returns>
        public ModificacionUI_V2 ClientesAgrup3SaveChanges(Clientes_Agrup3 clienteAgrup3)
        {
            ModificacionUI_V2 respuesta;
            try
            {
                ModificacionUI_V2 inicial = new ModificacionUI_V2();
                inicial.NumErr = 0;
                inicial.DescErr = "";
                var Resultado = inicial;
                // Validation runs only when ValidarDatos is set; otherwise the entity goes
                // straight to the database with the default NumErr 0 result.
                if (this.ValidarDatos)
                {
                    var existe = this.BuildAgrup3Result(clienteAgrup3);
                    if (existe.NumErr != 0)
                    {
                        respuesta = existe;
                        return respuesta;
                    }
                    Resultado = existe;
                }
                using (var ctx = new MainEntities())
                {
                    // ApplyChanges copies the self-tracking state carried by the entity into the
                    // fresh context, so SaveChanges issues the insert, update or delete that state
                    // describes.
                    SelfTrackingEntitiesContextExtensions.ApplyChanges<Clientes_Agrup3>(ctx, clienteAgrup3);
                    // A save that touches no rows is reported as error 105 rather than success.
                    if (ctx.SaveChanges() <= 0)
                    {
                        return new ModificacionUI_V2()
                        {
                            NumErr = 105,
                            DescErr = "No se ha ejecutado ningún cambio en la base de datos"
                        };
                    }
                }
                respuesta = Resultado;
            }
            catch (Exception e)
            {
                string Longmensaje = "Error al guardar en la tabla Clientes_Agrup3, detalle del mensaje: " + e.Message + ", orden de la traza: " + e.StackTrace;
                Trace.TraceError(Longmensaje);
                string Mensaje2Cliente = this.ObtenerMensajeError(e);
                if (string.IsNullOrEmpty(Mensaje2Cliente))
                {
                    Mensaje2Cliente = e.Message;
                }
                respuesta = new ModificacionUI_V2()
                {
                    NumErr = 106,
                    DescErr = Mensaje2Cliente
                };
            }
            return respuesta;
        }

        public bool ClientesAgrup3Duplicada(int CliAgrup3)
        {
            bool Resultado = false;
            // Mirrors ClientesAgrup2Duplicada for Clientes_Agrup3; BuildAgrup3Result uses it to
            // reject an added entity whose code is already taken.
            using(MainEntities ctx = new MainEntities())
            {
                if (ctx.Clientes_Agrup3.Where<Clientes_Agrup3>(x => x.IdAgrup3 == CliAgrup3).Count<Clientes_Agrup3>() > 0)
                    Resultado = true;
            }
            return Resultado;
        }
        #endregion
    }
}
