/*
 * Holds data-access operations for a service: saving table headers and loading their lookup list,
 * and reading and saving tax versions and tax rows. It also computes a tax value for each row from
 * a formula text. Each method opens and disposes its own Entity Framework context, so no state is
 * shared between calls. Queries are run with ToList before the context is disposed. Reads use
 * AsNoTracking, and saves push a detached entity graph through ApplyChanges followed by
 * SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.IO.Compression;
using Lansazo.Utilidades;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Data;
using System.Text.RegularExpressions;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ModificacionUI_V2 EncabezadosMesasSaveChanges(Encabezados_Mesas encMesas)
        {
            try
            {
                // Starts as success, so the validation result is returned unchanged when
                // validation is switched off or passes.
                var res = Modificacion.OKResult((int)ResultadosEnum.OK, String.Empty);
                #region Validaciones
                // A failed validation returns its own code before any context is opened, so
                // nothing is written.
                if (ValidarDatos)
                {
                    res = ValidarEncabezadosMesas(encMesas);
                    if (res.Codigo != (int)ResultadosEnum.OK)
                    {
                        return res;
                    }
                }
                #endregion

                #region Instancia DBContext
                using (MainEntities ctx = new MainEntities())
                {
                    ctx.ApplyChanges(encMesas);
                    // When no row is affected, the result is an error with an empty message, even
                    // though no exception was thrown.
                    if (ctx.SaveChanges() <= 0)
                    {
                        return Modificacion.OKResult((int)ResultadosEnum.Error, String.Empty);
                    }
                }
                #endregion

                return res;
            }
            catch (Exception ex)
            {
                Log.Error("Error: " + ex.GetBaseException().Message + ", StackTrace: " + ex.StackTrace);
                var mensaje = GetMessage(ex);
                // If GetMessage yields nothing usable, the stack trace becomes the message
                // returned to the caller.
                var res = Modificacion.OKResult((int)ResultadosEnum.Error, String.IsNullOrWhiteSpace(mensaje) ? ex.StackTrace : mensaje);

                return res;
            }
        }
        public IEnumerable<VMesasEnc> MesasFillsCombos()
        {
            using (MainEntitiesViews ctx = new MainEntitiesViews())
            {
                // This command runs on the same context before the view is read.
                ctx.Database.ExecuteSqlCommand("#SQL#");
                return ctx.VMesasEnc.AsNoTracking().Select(x => x).ToList();
            }
        }

        /// <summary>
        /// Works on each entry of renglones, where the key is passed to GenerarImptos and the value
        /// is a formula. The formula is split into operands at eight separator tokens. Each operand
        /// that is not a number is replaced in the text by the value the stored procedure returns
        /// for it. The resulting text is stored under the same key, rounded to 1/factor steps. A
        /// factor of zero makes the decimal division throw DivideByZeroException.
        /// </summary>
        public Dictionary<int, decimal> ValorImpto(string fechaIni, string fechaFin, string Empresas, Dictionary<int, string> renglones, 
                                                    string funcion, string version, string idCliExc, string idCiudad, int? IdCliente, 
                                                    int? idEmpresa, int factor)
        {
            string impuestos;
            string[] ImpArray;
            int i;
            string parametros, sufijo, EmpImpto;
            int cantidad = 0;
            decimal parse = 0;
            #region Instancia EF
            Dictionary<int, decimal> dic = new Dictionary<int, decimal>();
            #endregion

            using (MainEntities ctx = new MainEntities())
            {
                #region Recorrer código de items a calcular impuestos
                foreach (KeyValuePair<int, string> kv in renglones)
                {
                    // RemoveEmptyEntries drops the empty pieces left by adjacent or leading
                    // separators. The operands are taken from the original text, while impuestos
                    // is rewritten as the loop goes on.
                    ImpArray = kv.Value.Split(new string[] { "#OP1#", "#OP2#", "#OP3#", "#OP4#", "#OP5#", "#OP6#", "#OP7#", "#OP8#" }, StringSplitOptions.RemoveEmptyEntries);
                    impuestos = kv.Value;
                    for (i = 0; i < ImpArray.Length; i++)
                    {
                        // Numeric operands are already literal values and stay as they are.
                        if (!decimal.TryParse(ImpArray[i], out parse))
                        {
                            parametros = ImpArray[i];
                            sufijo = "#BASE#";
                            EmpImpto = "";
                            // An operand like "X(e)2" is split at "(e)" into the name "X" and the
                            // remainder "2". The remainder is passed to int.TryParse.
                            if (ImpArray[i].Contains("(e)"))
                            {
                                if (ImpArray[i].Split('(').Count() > 1)
                                {
                                    parametros = ImpArray[i].Split('(')[0];
                                    EmpImpto = ImpArray[i].Split(new string[] { "(e)" }, StringSplitOptions.None)[1];
                                    // A remainder that is not an integer leaves cantidad at 0, and
                                    // the suffix is then only the base token. For "X(e)2" the
                                    // suffix becomes the base token followed by two copies of the
                                    // filler token.
                                    cantidad = 0;
                                    if (int.TryParse(EmpImpto, out cantidad))
                                    {
                                        cantidad = Convert.ToInt32(EmpImpto);
                                        for (int j = 0; j < cantidad; j++)
                                        {
                                            sufijo = sufijo + "#RELLENO#";
                                        }
                                    }
                                }
                            }
                            var newval = new System.Data.Entity.Core.Objects.ObjectParameter("ValorCalculado", typeof(decimal));
                            var newOut = new System.Data.Entity.Core.Objects.ObjectParameter("Mensaje", typeof(string));
                            newval.Value = 0m;

                            // The computed value comes back through the ValorCalculado output
                            // parameter. The Mensaje output is not read afterwards.
                            ctx.GenerarImptos(kv.Key, fechaFin, fechaIni, Empresas, parametros, version, idCliExc, idCiudad, IdCliente, idEmpresa, newval, newOut);

                            if (Convert.ToDecimal(newval.Value) != 0m)
                            {
                                var act = Convert.ToString(newval.Value);
                                if (ImpArray[i].Contains("A_"))
                                {
                                    // Operands containing "A_" are rounded to 1/factor. With
                                    // factor 100, 12.3456 becomes Math.Round(1234.56) / 100 =
                                    // 12.35.
                                    act = (Math.Round(Convert.ToDecimal(newval.Value) * factor) / factor).ToString();
                                }
                                // The "(e)" marker, its count and the following separator are
                                // rewritten before the name itself is replaced. Because of this,
                                // the marker text does not survive next to the substituted value.
                                impuestos = impuestos.Replace("(e)" + EmpImpto + "#OP2#", "#R1#" + sufijo + "#R2#" + sufijo);
                                // Every whole-name occurrence is replaced. Longer operand
                                // names that contain this one are left as they are.
                                impuestos = Regex.Replace(impuestos, "(?<!\\w)" + Regex.Escape(parametros) + "(?!\\w)", act);
                            }
                            else
                            {
                                // A zero result replaces the whole operand text with a placeholder
                                // token, whole-name occurrences only, as above.
                                impuestos = Regex.Replace(impuestos, "(?<!\\w)" + Regex.Escape(ImpArray[i]) + "(?!\\w)", "#RELLENO#");
                            }
                        }
                    }

                    // A formula that reduces to a single number is stored directly. Only otherwise
                    // does it go through token rewriting and expression evaluation.
                    if (decimal.TryParse(impuestos, out parse))
                    {
                        dic.Add(kv.Key, Math.Round(Convert.ToDecimal(impuestos) * factor) / factor);
                    }
                    else
                    {
                        impuestos = impuestos.Replace("#OP6#", "#R1#");
                        impuestos = impuestos.Replace("#OP9#", "#R3#");
                        impuestos = impuestos.Replace("#OP1#", "#R4#");
                        impuestos = impuestos.Replace("#OP2#", "#R5#");
                        impuestos = impuestos.Replace("#OP10#", "#R6#");
                        // DataTable.Compute evaluates the rewritten text as a data-column
                        // expression. The result is then rounded to 1/factor steps in the same way
                        // as above.
                        dic.Add(kv.Key, Math.Round(Convert.ToDecimal(new System.Data.DataTable().Compute(impuestos, null)) * factor) / factor);
                    }
                }
                #endregion
            }

            return dic;
        }

        public IEnumerable<Impuestos_Renglones> GetImptos(int idVersion)
        {
            using (var ctx = new MainEntities())
            {
                // Returns an empty list when the version has no rows.
                return ctx.Impuestos_Renglones.AsNoTracking().Where(x => x.IdVersion == idVersion).ToList();
            }
        }

        public IEnumerable<EntidadBaseUI> ImptosVersionesFillCombos()
        {
            using (var ctx = new MainEntities())
            {
                return ctx.Impuestos_Versiones.AsNoTracking().Select(x => new EntidadBaseUI { Codigo = x.IdVersion, Descripcion = x.NomVersion, VActiva = x.EsEspecial}).ToList();
            }
        }

        public EntidadBaseUI ImptosRenglonesSaveChanges(Impuestos_Renglones impto)
        {
            // Codigo keeps the OK value unless rows are saved, and then it holds the row's key. A
            // save exception only fills Descripcion, so callers must check it as well. Exceptions
            // from ApplyChanges are not caught here.
            EntidadBaseUI result = new EntidadBaseUI() { Codigo = (int)ResultadosEnum.OK, VActiva = false };
            using (var ctx = new MainEntities())
            {
                ctx.ApplyChanges(impto);
                try
                {
                    if (ctx.SaveChanges() > 0)
                    {
                        // The key is read after SaveChanges, once the saved entity carries it.
                        result.Codigo = impto.IdRenglon;
                    }
                }
                catch (Exception e)
                {
                    result.Descripcion = GetMessage(e);
                }
            }
            return result;
        }

        public IEnumerable<Impuestos_Versiones> ImpuestosVersionesGet(int[] ids)
        {
            using (var ctx = new MainEntities())
            {
                // The array is turned into a set filter on IdVersion, so an empty array gives an
                // empty list.
                return ctx.Impuestos_Versiones.AsNoTracking().Where(x => ids.Contains(x.IdVersion)).ToList();
            }
        }

        public int ImpuestosVersionesMaxima()
        {
            using (var ctx = new MainEntities())
            {
                // Gives the next version number. With versions 1, 3 and 7 it returns 8. With no
                // rows, DefaultIfEmpty supplies 0 and it returns 1.
                return Convert.ToInt32(ctx.Impuestos_Versiones.AsNoTracking().Select(x => x.IdVersion).DefaultIfEmpty().Max()) + 1;
            }
        }

        public EntidadBaseUI ImpuestosVersionesSaveChanges(Impuestos_Versiones imp)
        {
            // VActiva is true only when at least one row was saved. A failure is reported through
            // Descripcion, while Codigo stays at OK.
            EntidadBaseUI result = new EntidadBaseUI() { Codigo = (int)ResultadosEnum.OK, VActiva = false };
            using (var ctx = new MainEntities())
            {
                ctx.ApplyChanges(imp);
                try
                {
                    if (ctx.SaveChanges() > 0)
                    {
                        result.VActiva = true;
                    }
                }
                catch (Exception e)
                {
                    result.Descripcion = GetMessage(e);
                }
            }
            return result;
        }
    }

}
