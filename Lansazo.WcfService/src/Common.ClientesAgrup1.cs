/*
 * Service operations that read and save the two customer grouping tables through a shared data
 * context. Each method opens the context with `using` and materializes its results with ToList
 * before returning, so no query runs after the context is disposed. Saves run a validation step
 * first, but only when the caller passes EsUsuarioValidoWCF. They then apply the entity's tracked
 * changes and report the outcome as a ModificacionUI_V2 code and message instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Text;
using Lansazo.Utilidades;
using System.Net.Mail;
using Lansazo.General;
using System.Web.UI;
using Newtonsoft.Json;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class Common : AbstractWcfObject
    {
        /// <summary>
        /// Validation runs only for a valid WCF user; otherwise Resultado stays at code 0 and the
        /// changes are applied unchecked.
        /// </summary>
        public ModificacionUI_V2 ClientesAgrup1SaveChanges(Clientes_Agrup1 clienteAgrup1)
        {
            try
            {
                ModificacionUI_V2 Resultado = new ModificacionUI_V2(0, "");
                if ((base.EsUsuarioValidoWCF == true))
                {
                    Resultado = this.ClientesAgrup1BeforeSaveChange(clienteAgrup1);
                    // Any nonzero code from validation stops the save before the context is
                    // opened.
                    if ((Resultado.GetResultado() != 0))
                    {
                        return Resultado;
                    }
                }
                using (MainEntities ctx = DataAccess.MainEntities.CurrentContext)
                {
                    ctx.ApplyChanges(clienteAgrup1);
                    // When SaveChanges reports zero or fewer affected rows, the result is code 2
                    // with the text for key "GuardarOk". When rows were written, the validation
                    // result is returned, normally code 0.
                    if ((ctx.SaveChanges() <= 0))
                    {
                        return new ModificacionUI_V2(2, Idiomas.GetString("GuardarOk"));
                    }
                }
                return Resultado;
            }
            catch (Exception ex)
            {
                // Exceptions are logged with summary and stack trace and turned into an ErrorGrave
                // result. If GetServiceErrorMessage gives nothing, the raw stack trace becomes the
                // message.
                logger.Error(String.Concat(Idiomas.GetString("ErrorGuardandoMetodo"), logger.GetExceptionSummary(ex), Idiomas.GetString("ErrorEn"), logger.GetStackTrace(ex)));
                string msg = GetServiceErrorMessage(ex);
                return new ModificacionUI_V2(ModificacionUI_V2.Resultados.ErrorGrave, (string.IsNullOrEmpty(msg) ? logger.GetStackTrace(ex) : msg));
            }
        }

        public bool ClientesAgrup1Duplicada(int CliAgrup1)
        {
            bool Resultado = false;
            using (MainEntities ctx = DataAccess.MainEntities.CurrentContext)
            {
                // True when at least one row already has this IdAgrup1.
                if ((ctx.Clientes_Agrup1.Where(Cli => (Cli.IdAgrup1 == CliAgrup1)).Count() > 0))
                {
                    Resultado = true;
                }
            }
            return Resultado;
        }

        public int ClientesAgrup1Maxima()
        {
            using (MainEntities ctx = DataAccess.MainEntities.CurrentContext)
            {
                // DefaultIfEmpty(0) makes an empty table yield 1. With existing ids 3 and 7 the
                // result is 8.
                return ((ctx.Clientes_Agrup1.Select(Cli => Cli.IdAgrup1).DefaultIfEmpty(0)).Max() + 1);
            }
        }

        public IEnumerable<Clientes_Agrup1> ClientesAgrup1Find(bool todos, string codigo, string descripcion, string IdMetMora)
        {
            string query = "";
            int cod = 0;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parametros = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if ((!todos || !(string.IsNullOrEmpty(query))))
            {
                if ((codigo.Length > 0))
                {
                    query = (query + " it.IdAgrup1 = @IdAgrup1");
                    // int.Parse throws on a non-numeric code, and Find has no catch.
                    cod = int.Parse(codigo);
                    parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IdAgrup1", cod));
                }
                if ((descripcion.Length > 0))
                {
                    query = query.AndWhere("it.NomAgrup1 LIKE @NomAgrup1");
                    // A trailing % makes this a prefix match, so "Nor" becomes "Nor%".
                    parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("NomAgrup1", (descripcion + "%")));
                }
                if ((IdMetMora.Length > 0))
                {
                    query = query.AndWhere("it.IdMetodoMora = @metMora");
                    int metMora = int.Parse(IdMetMora);
                    parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("metMora", metMora));
                }
            }
            using (MainEntities ctx = DataAccess.MainEntities.CurrentContext)
            {
                if ((!todos && !(string.IsNullOrEmpty(query))))
                {
                    System.Data.Entity.Core.Objects.ObjectSet<Clientes_Agrup1> entObjs = this.CreateNoTrackingSet<Clientes_Agrup1>(ctx);
                    // The set's merge option is overwritten to OverwriteChanges before the Entity
                    // SQL text with the `it` alias and the collected parameters is applied.
                    entObjs.MergeOption = System.Data.Entity.Core.Objects.MergeOption.OverwriteChanges;
                    System.Data.Entity.Core.Objects.ObjectQuery<Clientes_Agrup1> ctxQry = entObjs.Where(query, parametros.ToArray());
                    return ctxQry.OrderBy(det => det.NomAgrup1).ToList();
                }
                else
                {
                    return ctx.Clientes_Agrup1.OrderBy(cli => cli.NomAgrup1).ToList();
                }
            }
        }

        public IEnumerable<EntidadBaseUI> ClientesAgrup1FillsCombos()
        {
            using (MainEntities ctx = DataAccess.MainEntities.CurrentContext)
            {
                // Projects every row to code and description pairs with no ordering.
                return ctx.Clientes_Agrup1.Select(one => new EntidadBaseUI
                {
                    Codigo = one.IdAgrup1,
                    Descripcion = one.NomAgrup1,
                }).ToList();
            }
        }

        public IEnumerable<Clientes_Agrup2> ClientesAgrup2Get(int[] ids)
        {
            using (MainEntities ctx = DataAccess.MainEntities.CurrentContext)
            {
                // Contains is sent to the database as an id list. An empty array returns an empty
                // list.
                return ctx.Clientes_Agrup2.Where(tbl => ids.Contains(tbl.IdAgrup2)).ToList();
            }
        }

        private ModificacionUI_V2 ValidateClienteAgrup2(Clientes_Agrup2 clienteAgrup2)
        {
            ModificacionUI_V2 Resultado = new ModificacionUI_V2(0, "");
            var state = clienteAgrup2.ChangeTracker.State;
            // Deleted entities skip all checks, so a removal is never blocked here.
            if (state == EntityStateLocal.Deleted)
            {
                return Resultado;
            }
            // Checks run in this order and the first failure is returned: missing code, then empty
            // description, then duplicate id.
            if (clienteAgrup2.IdAgrup2 == 0)
            {
                return new ModificacionUI_V2(ModificacionUI_V2.Resultados.ErrorGrave, Idiomas.GetString("CodigoRequerido"));
            }
            if (string.IsNullOrEmpty(clienteAgrup2.NomAgrup2))
            {
                return new ModificacionUI_V2(ModificacionUI_V2.Resultados.ErrorGrave, Idiomas.GetString("DescripcionRequerida"));
            }
            // The duplicate check applies only to new rows, because a modified row keeps its
            // existing id.
            if (state == EntityStateLocal.Added)
            {
                if (this.ClientesAgrup2Duplicada(clienteAgrup2.IdAgrup2) == true)
                {
                    Resultado = new ModificacionUI_V2(ModificacionUI_V2.Resultados.ErrorGrave, Idiomas.GetString("IdYaExiste"));
                }
            }
            return Resultado;
        }

        public ModificacionUI_V2 ClientesAgrup2SaveChanges(Clientes_Agrup2 clienteAgrup2)
        {
            try
            {
                ModificacionUI_V2 Resultado = new ModificacionUI_V2(0, "");
                // Mirrors ClientesAgrup1SaveChanges, using ValidateClienteAgrup2 as its validation
                // step.
                if ((base.EsUsuarioValidoWCF == true))
                {
                    Resultado = this.ValidateClienteAgrup2(clienteAgrup2);
                    if ((Resultado.GetResultado() != 0))
                    {
                        return Resultado;
                    }
                }
                using (MainEntities ctx = DataAccess.MainEntities.CurrentContext)
                {
                    ctx.ApplyChanges(clienteAgrup2);
                    if ((ctx.SaveChanges() <= 0))
                    {
                        return new ModificacionUI_V2(2, Idiomas.GetString("GuardarOk"));
                    }
                }
                return Resultado;
            }
            catch (Exception ex)
            {
                logger.Error(String.Concat(Idiomas.GetString("ErrorGuardandoMetodo"), logger.GetExceptionSummary(ex), Idiomas.GetString("ErrorEn"), logger.GetStackTrace(ex)));
                string msg = GetServiceErrorMessage(ex);
                return new ModificacionUI_V2(ModificacionUI_V2.Resultados.ErrorGrave, (string.IsNullOrEmpty(msg) ? logger.GetStackTrace(ex) : msg));
            }
        }
    }
}
