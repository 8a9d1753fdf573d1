/*
 * Serves lookups and saves for two tables in the partial Common service: Inventarios_Agrup2
 * groupings and Empresas_ActividadesEcon activities. Each method opens its own MainEntities
 * context and calls ToList before that context is disposed. InventariosAgrup2Find turns its
 * non-empty text arguments into an Entity SQL filter. EmpresasActivSaveChanges can first check the
 * incoming activity with BuildActivityChangeReport, which reloads the stored row through
 * EmpresasActivGet, and then applies and saves it. Results come back as ModificacionUI_V2, with
 * Resultado 0 on success and a nonzero code otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;

using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Lansazo.DataAccess;
using System.Linq.Expressions;

namespace Lansazo.WcfService
{
    public partial class Common : ICommon
    {
        public IEnumerable<Inventarios_Agrup2> InventariosAgrup2Find(bool todos, string id, string codigo, string descripcion)
        {
            // sWhere stays null until a clause is added, and concatenating onto null yields just
            // the new text.
            int sId = 0; string sWhere = null;
            #region "Parametros"

            List<ObjectParameter> p = new List<ObjectParameter>();

            if (todos)
            {
                // Todos                
            }
            else
            {
                if (id.Length > 0)
                {
                    sId = int.Parse(id);
                    // Each clause starts with " AND "; the leading one is dropped before the Where
                    // below, which uses the parameter names given in p.
                    sWhere = (sWhere + " AND " + "(it.IdAgrup2 = @IdAgrup2)");
                    p.Add(new ObjectParameter("IdAgrup2", sId));
                }

                if (codigo.Length > 0)
                {
                    // The value goes into LIKE unchanged, so the caller supplies any wildcards
                    // such as %. Without them this is an exact match that ignores case.
                    sWhere = (sWhere + " AND " + "(ToUpper(it.CodigoAgrup2) like ToUpper (@CodigoAgrup2))");
                    p.Add(new ObjectParameter("CodigoAgrup2", codigo));
                }

                if (descripcion.Length > 0)
                {
                    sWhere = (sWhere + " AND " + "(ToUpper(it.NomAgrup2) like ToUpper (@NomAgrup2))");
                    p.Add(new ObjectParameter("NomAgrup2", descripcion));
                }
            }

            #endregion

            using (MainEntities db = new MainEntities())
            {
                // sWhere is still null when all three strings are empty, so that case also returns
                // the full ordered list.
                if (todos || sWhere == null)
                {
                    return db.Inventarios_Agrup2.OrderBy(x => x.NomAgrup2).ToList();
                }
                else
                {
                    var query = CreateNoTrackingSet<Inventarios_Agrup2>(db); query.MergeOption = MergeOption.NoTracking;
                    // With id "5" and descripcion "CA%", sWhere is " AND (it.IdAgrup2 = @IdAgrup2)
                    // AND (ToUpper(it.NomAgrup2) like ToUpper (@NomAgrup2))". Substring(5) removes
                    // the first " AND ", and p supplies IdAgrup2=5 and NomAgrup2="CA%".
                    return query.Where(sWhere.Substring(" AND ".Length), p.ToArray()).OrderBy(x => x.NomAgrup2).ToList();
                }
            }
        }

        /// <summary>
        /// Devuelve la siguiente agrupacion (maxima + 1).
        /// </summary>
        public int InventariosAgrup2Maxima()
        {
            using (MainEntities db = new MainEntities())
            {
                // DefaultIfEmpty(0) makes an empty table give 0, so the first proposed id is 1.
                // Ids 1, 2 and 7 give 8.
                return Convert.ToInt32(db.Inventarios_Agrup2.Select(p => p.IdAgrup2).DefaultIfEmpty(0).Max()) + 1;
            }
        }

        public IEnumerable<EntidadBaseUI> Agrupacion2FillsCombos()
        {
            using (MainEntities db = new MainEntities())
            {
                // Descripcion joins code and name, for example "A01 - Ventas".
                return db.Inventarios_Agrup2.Select(a => new EntidadBaseUI()
                {
                    Codigo = a.IdAgrup2,
                    Descripcion = a.CodigoAgrup2 + " - " + a.NomAgrup2
                }).ToList();
            }
        }

        public IEnumerable<Empresas_ActividadesEcon> EmpresasActivGet(int[] ids)
        {
            using (MainEntities db = new MainEntities())
            {
                // Rows are matched on IdActividad against the array, so an empty array returns an
                // empty list.
                return db.Empresas_ActividadesEcon.Where(p => ids.Contains(p.IdActividad)).ToList();
            }
        }

        /// <summary>
        /// Checks the item's tracked state and returns code 110 for Unchanged, 111 for Deleted, or
        /// 112 when DateTimeStamp or UpdateLock differ from the stored row. Added and any other
        /// state match no case, so they keep Resultado 0.
        /// </summary>
        private ModificacionUI_V2 BuildActivityChangeReport(Empresas_ActividadesEcon item)
        {
            ModificacionUI_V2 r = new ModificacionUI_V2() { Resultado = 0, Mensaje = "" };

            EntityStateLocal originalState = item.GetObjectState();

            switch (originalState)
            {
                case EntityStateLocal.Unchanged:
                    r.Resultado = 110;
                    r.Mensaje = "Imposible establecer el estado del modelo.";
                    break;

                case EntityStateLocal.Modified:
                    {
                        // First throws if no stored row has this IdActividad.
                        var original = EmpresasActivGet(new int[] { item.IdActividad }).First();
                        var modificados = new HashSet<string>(General.GetModifiedsFieldsFromTwoObjects(original, item));

                        var omit = new HashSet<string>();
                        omit.Add("DateTimeStamp");
                        omit.Add("UpdateLock");

                        // The message lists both protected field names, not only the ones that
                        // changed.
                        if (omit.Overlaps(modificados))
                        {
                            r.Resultado = 112;
                            r.Mensaje = Lansazo.DataAccess.Atrapa.NoEsUusario + String.Join(", ", omit);
                        }
                    }
                    break;

                case EntityStateLocal.Deleted:
                    r.Resultado = 111;
                    r.Mensaje = "Operación no permitida sobre el registro.";
                    break;
            }

            return r;
        }

        public ModificacionUI_V2 EmpresasActivSaveChanges(Empresas_ActividadesEcon empreAct)
        {
            ModificacionUI_V2 r = new ModificacionUI_V2() { Resultado = 0, Mensaje = "" };

            try
            {
                var pop2 = r;
                // When detection is off, pop2 remains r with Resultado 0, so the save goes ahead
                // without checks.
                if (ChangeDetectionEnabled())
                {
                    pop2 = BuildActivityChangeReport(empreAct);
                    if (pop2.Resultado != 0)
                    {
                        return pop2;
                    }
                }

                using (MainEntities db = new MainEntities())
                {
                    db.ApplyChanges(empreAct);
                    
                    // SaveChanges returns the number of entries written, so zero is reported as
                    // code 105.
                    if (db.SaveChanges() <= 0)
                    {
                        return PopulateMod(105, Lansazo.DataAccess.Atrapa.NoGrabo);
                    }
                }

                r = pop2;
            }
            catch (Exception exc)
            {
                Atrapa(String.Concat("Error en ", exc.TargetSite.Name, ": ", exc.Message));

                string miReturn = AsignaMsg(exc);
                // Text from AsignaMsg is preferred, and exc.Message is used when it returns null
                // or empty.
                r = PopulateMod(106, String.IsNullOrEmpty(miReturn) ? exc.Message : miReturn);
            }

            return r;
        }

        public bool EmpresasActivDuplicada(int idActiv)
        {
            bool r = false;

            using (MainEntities db = new MainEntities())
            {
                // True as soon as any row already has this IdActividad.
                if (db.Empresas_ActividadesEcon.Where(p => p.IdActividad == idActiv).Count() > 0)
                {
                    r = true;
                }
            }

            return r;
        }

        /// <summary>
        /// Devuelve la siguiente Actividad (maxima + 1).
        /// </summary>
        public int EmpresasActivMaxima()
        {
            using (MainEntities db = new MainEntities())
            {
                return Convert.ToInt32(db.Empresas_ActividadesEcon.Select(p => p.IdActividad).DefaultIfEmpty(0).Max()) + 1;
            }
        }
    }
}
