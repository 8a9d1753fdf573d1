/*
 * Saves, looks up and searches Nomina_Cargos records and reads Nomina_Items records through
 * MainEntities. Each method opens its own context and disposes it before returning, so no state is
 * shared between calls. Saving runs NominaCargosValidar first when ValidarDatos is set and reports
 * errors as result codes instead of throwing. The search turns optional code and description
 * filters into a parameterized Entity SQL condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Result codes: 0 on success, the validator's nonzero result unchanged, 105 when nothing
        /// was saved, 106 when an exception is caught, with the ISOCtoWCF text or the stack trace
        /// if that text is empty.
        /// </summary>
        public ModificacionUI_V2 NominaCargosSaveChanges(Nomina_Cargos cargo)
        {
            ModificacionUI_V2 response;

            MainEntities main = null;
            try
            {
                response = new ModificacionUI_V2()
                {
                    Resultado = 0,
                    Mensaje = ""
                };

                if (this.ValidarDatos)
                {
                    response = this.NominaCargosValidar(cargo);
                    if (response.Resultado != 0)
                    {
                        return response;
                    }
                }

                main = new MainEntities();
                main.ApplyChanges<Nomina_Cargos>(cargo);
                // SaveChanges returns the number of affected rows, so zero means no change reached
                // the database.
                if (main.SaveChanges() <= 0)
                {
                    response = new ModificacionUI_V2()
                    {
                        Resultado = 105,
                        Mensaje = G_Config.Settings().sqlerror
                    };
                }
            }
            catch (Exception exc)
            {
                L.O.RegistrarError("SQL: " + exc.GetBaseException().Message + " StackTrace: " + exc.StackTrace);
                string error = ZF.Utilerias.ISOCtoWCF(this, exc);
                response = new ModificacionUI_V2()
                {
                    Resultado = 106,
                    Mensaje = string.IsNullOrEmpty(error) ? exc.StackTrace : error
                };
            }
            finally
            {
                // main is still null if the exception came from validation, before the context was
                // created.
                if (main != null)
                {
                    main.Dispose();
                }
            }

            return response;
        }

        public bool NominaCargosDuplicada(int idCargo)
        {
            bool response = false;
            using (var main = new MainEntities())
            {
                if (main.Nomina_Cargos.Where(gp => gp.IdCargo == idCargo).Count() > 0)
                {
                    response = true;
                }
            }
            return response;
        }

        public System.Collections.Generic.IEnumerable<Nomina_Cargos> NominaCargosFind(bool todos, string codigo, string descripcion)
        {
            string strSql = "";

            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (!todos)
            {
                if (codigo.Length > 0)
                {
                    int codigoNumero = int.Parse(codigo);
                    // The number is cast back to text and matched as a substring, so codigo "12"
                    // matches IdCargo 12, 112 and 120.
                    strSql = strSql + (" and (cast(it.IdCargo as System.String) like '%' + cast(@pCodigo as System.String) + '%')");
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("pCodigo", codigoNumero));
                }

                if (descripcion.Length > 0)
                {
                    strSql = strSql + (" and (it.NomCargo like '%' + @pDescripcion + '%')");
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("pDescripcion", descripcion));
                }
            }

            System.Collections.Generic.IEnumerable<Nomina_Cargos> lCargos;

            using (var main = new MainEntities())
            {
                // strSql stays empty when both filters are empty, and then every cargo is
                // returned.
                if (todos || strSql == "")
                {
                    lCargos = main.Nomina_Cargos.OrderBy(tb => tb.IdCargo).ToList();
                }
                else
                {
                    var tb = this.CreateNoTrackingSet<Nomina_Cargos>(main);
                    tb.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
                    // Every clause starts with " and ", so the leading one is cut off; both
                    // filters give "(cast(...) like ...) and (it.NomCargo like ...)".
                    System.Data.Entity.Core.Objects.ObjectQuery<Nomina_Cargos> x = tb.Where(strSql.Substring(" and ".Length), parameters.ToArray());

                    // ToList runs the query before the context is disposed at the end of the using
                    // block.
                    lCargos = x.OrderBy(c => c.IdCargo).ToList();
                }
            }

            return lCargos;
        }

        public System.Collections.Generic.IEnumerable<Nomina_Items> NominaItemsGet(int[] ids)
        {
            using (var main = new MainEntities())
            {
                // The Contains call on the ids array is sent to the database as a list filter on
                // IdItem.
                return main.Nomina_Items.Where(tb => ids.Contains(tb.IdItem)).ToList();
            }
        }

        public int NominaItemsMaxima()
        {
            using (var main = new MainEntities())
            {
                // DefaultIfEmpty makes an empty table yield 0 and thus 1; otherwise it is the
                // largest IdItem plus one, e.g. 240 gives 241.
                return Convert.ToInt32((int?)main.Nomina_Items.Select(tb => tb.IdItem).DefaultIfEmpty().Max()) + 1;
            }
        }

        public bool NominaItemsDuplicada(int idItem)
        {
            bool response = false;
            using (var main = new MainEntities())
            {
                // Any idItem below 233 counts as taken even when no such row exists.
                if (main.Nomina_Items.Where(tb => tb.IdItem == idItem).Count() > 0 || idItem < 233)
                {
                    response = true;
                }
            }
            return response;
        }
    }
}
