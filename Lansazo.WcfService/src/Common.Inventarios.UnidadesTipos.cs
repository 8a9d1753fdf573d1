/*
 * Validates and saves inventory unit-type records and serves the lookup queries around them: unit
 * types, DIAN units and companies. UnidadesTiposSaveChanges runs UnidadesTiposValidate first,
 * which calls UnidadesTiposDuplicada for new records. Only if validation passes does it push the
 * entity's tracked state to the database through ApplyChanges. Every method opens its own
 * MainEntities context and materializes results with ToList before that context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.ServiceProcess;
using System.Web;
using Lansazo.DataAccess;
using System.Data.Entity;
using Lansazo.Utilidades;
using Lansazo.General;
using Newtonsoft.Json;
using System.Runtime.Caching;
using System.Collections;
using System.Data.SqlTypes;
using System.Data.Entity.Migrations;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Security.Policy;

using System.Net.Http;
using System.Web.UI;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region UnidadesTipos
        public ModificacionUI_V2 UnidadesTiposValidate(Inventarios_Unidades_Tipos tipounidad)
        {
            ModificacionUI_V2 resultado = Utils.NuevaConfirmacionOk();
            // A detached entity carries no pending change, so it passes with no field checks at
            // all.
            if (tipounidad.EntityState == EntityState.Detached)
            {
                return resultado;
            }
            // Zero counts as a missing code, because new codes are expected to come from
            // UnidadesTiposMaxima, whose lowest value is 1.
            if (tipounidad.IdTipoUnidad == 0)
            {
                return Utils.NuevaConfirmacionError(-6, "El codigo es obligatorio para el tipo de unidad");
            }
            if (Utils.isNullEmptyOrWhiteSpace(tipounidad.NomTipoUnidad))
            {
                return Utils.NuevaConfirmacionError(-7, "El nombre es obligatorio para el tipo de unidad");
            }
            // Only inserts are checked for duplicates, so an existing record being modified keeps
            // its own code without colliding with itself.
            if (tipounidad.EntityState==EntityState.Added)
            {
                if(this.UnidadesTiposDuplicada(tipounidad.IdTipoUnidad)==true)
                {
                    resultado = Utils.NuevaConfirmacionError(-8, "El codigo del tipo de unidad ya existe");
                } 
            } 
            return resultado;            
        }        
        /// <summary>
        /// Returns the validation error unchanged when HayError flags it; otherwise the result is
        /// OK, code 105 when nothing was written, or code 106 on any exception.
        /// </summary>
        public ModificacionUI_V2 UnidadesTiposSaveChanges(Inventarios_Unidades_Tipos tipounidad)
        {
            ModificacionUI_V2 resultado = Utils.NuevaConfirmacionOk();
            try
            {
                resultado = this.UnidadesTiposValidate(tipounidad);
                if (this.HayError(resultado) == false)
                { 
                    using (MainEntities context = new MainEntities())
                    {
                        context.ApplyChanges(tipounidad);
                        // SaveChanges returns the number of rows written, so a modified entity
                        // whose values match the stored row yields 0 and is reported as an error.
                        if (context.SaveChanges() <= 0)
                        {
                            resultado = Utils.NuevaConfirmacionError(105, "¡No hubo cambios!");
                        } 
                    } //Fin using db
                }
            }
            catch (Exception e)
            {
                // The full error is written to a flat file, and the caller gets the service
                // message from RecuperarMensajeServicio when there is one, or else the full error
                // text.
                Utils.GuardarArchivoPlano("Error", Utils.ErrorCompleto(e), "Error modificando");
                string valerr = this.RecuperarMensajeServicio(e);
                resultado = Utils.NuevaConfirmacionError(106, Utils.isNullEmptyOrWhiteSpace(valerr)==false ? valerr : Utils.ErrorCompleto(e));
            }
            return resultado;
        }
        public int UnidadesTiposMaxima()
        {
            using (MainEntities db = new MainEntities())
            {
                // Proposes the next code as the highest existing code plus one, e.g. codes 3 and 7
                // give 8; DefaultIfEmpty(0) makes an empty table give 1.
                return db.Inventarios_Unidades_Tipos.Select(d=>d.IdTipoUnidad).DefaultIfEmpty(0).Max() + 1; 
            } //Fim using db
        }
        public bool UnidadesTiposDuplicada(int idTipoUni)
        {
            bool resultado = false;
            var i = new
            {
                dato = idTipoUni,
            };
            using (MainEntities db = new MainEntities())
            {
                // Any matching row, counted on the server, marks the code as already taken.
                if (db.Inventarios_Unidades_Tipos.Where(x => x.IdTipoUnidad == i.dato).Count() > 0)
                {
                    resultado = true;
                } 
            }// Fim using db
            return resultado;
        }
        public IEnumerable<Inventarios_Unidades_Tipos> UnidadesTiposFind(bool todos, string codigo, string descripcion)
        {
            //Filtrar query
            string sqlWhere = "";
            List<System.Data.Entity.Core.Objects.ObjectParameter> parametros = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (!todos)
            {
                if (codigo.Length > 0)
                {
                    sqlWhere = sqlWhere + " AND it.IdTipoUnidad=@cod ";
                    int cod = Convert.ToInt32(codigo);
                    parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("cod", cod));
                }
                if (descripcion.Length > 0)
                {
                    // The description is bound as given, so any LIKE wildcards must be included by
                    // the caller, e.g. "%caja%"; without them it matches the whole name exactly.
                    sqlWhere = sqlWhere + " AND it.NomTipoUnidad LIKE @des ";
                    parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("des", descripcion));
                }
            } //Fin todos
            using (MainEntities db = new MainEntities())
            {
                if (todos || sqlWhere.Length == 0) //Todos los casos o sin filtros
                {
                    return db.Inventarios_Unidades_Tipos.OrderBy(t => t.NomTipoUnidad).ToList();
                }
                else
                {
                    // The filtered path reads with MergeOption.NoTracking, so the returned
                    // entities are not attached to the context.
                    var consulta = this.CreateNoTrackingSet<Inventarios_Unidades_Tipos>(db);
                    consulta.MergeOption = MergeOption.NoTracking;
                    // The filter string begins with " AND ", which is dropped before the text is
                    // passed to Entity SQL Where, and every value
                    // goes through named parameters rather than the text.
                    System.Data.Entity.Core.Objects.ObjectQuery<Inventarios_Unidades_Tipos> consulta2 = consulta.Where(sqlWhere.Substring(" AND ".Length), parametros.ToArray());
                    return consulta2.OrderBy(t => t.NomTipoUnidad).ToList();
                }
            }// Fim using db
        }
        public IEnumerable<EntidadBaseUI> UnidadesTiposFillsCombos()
        {
            using (MainEntities db = new MainEntities())
            {
                // The combo list is returned in database order, with no sorting.
                return db.Inventarios_Unidades_Tipos.Select(i => new EntidadBaseUI {Codigo = i.IdTipoUnidad, Descripcion=i.NomTipoUnidad }).ToList();
            }// Fim using db
        }
        #endregion
        #region Unidades DIAN
        public IEnumerable<CombosUI> UnidadesDIANFillsCombos()
        {
            using (MainEntities db = new MainEntities())
            {
                return db.Inventarios_Unidades_DIAN.Select(i => new CombosUI { Codigo = i.IdUnidadDIAN, Descripcion = i.NomUnidadDIAN}).ToList();
            }// Fim using db
        }
        #endregion
        #region Empresas
        public IEnumerable<Empresas> EmpresasGet(int[] ids)
        {
            var m = new
            {
                empresas = ids
            };
            using (MainEntities db = new MainEntities())
            {
                // Contains over the captured array is translated to an IN test; an empty array
                // returns an empty list.
                return db.Empresas.Where(e => m.empresas.Contains(e.IdEmpresa)).ToList();
            } //Fim using db
        }
        #endregion
    }
}
