using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Security.Cryptography;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Option list for the debit/credit choice: code 0 and code 1, with display names looked up
        /// through StringTraductor so they follow the active language.
        /// </summary>
        public List<EntidadBaseUI> ConciliacionBancariaTipoDebitoCredito()
        {
            List<EntidadBaseUI> lita = new List<EntidadBaseUI>();
            lita.Add(new EntidadBaseUI { Codigo = 0, Nombre = StringTraductor.TraducirTexto(59123) });
            lita.Add(new EntidadBaseUI { Codigo = 1, Nombre = StringTraductor.TraducirTexto(59130) });
            return lita;
        }

        public int GetConciliacionContable(string empresas, string fechaIni, string fechaFin, string cuentas, string docs, int idConcil, bool EsAntiguosContab, int IdEncab, bool EsAntiguosExt, bool ReInit)
        {
            int result = 0;

            using (MainEntities context = new MainEntities())
            {
                // The output parameter's name comes from StringTraductor.TraducirTexto(22953), so
                // it has to resolve to the name the stored procedure declares or the value will
                // not bind.
                ObjectParameter userProductAmountInitializedCode = new ObjectParameter(StringTraductor.TraducirTexto(22953), typeof(int));

                // The EsAntiguosExt and IdEncab arguments go to the procedure in the opposite
                // order from this method's own parameter list; the procedure's signature decides
                // which value lands where.
                context.GetConciliacionContable(empresas, fechaIni, fechaFin, cuentas, docs, idConcil, EsAntiguosContab, EsAntiguosExt, IdEncab, ReInit, userProductAmountInitializedCode);
                // Convert.ToInt32 turns a DBNull or null output into 0 instead of throwing, so a
                // procedure that never sets the code reads the same as a zero code.
                result = Convert.ToInt32(userProductAmountInitializedCode.Value);
            }

            return result;
        }

        /// <summary>
        /// Automatic matching for one reconciliation. Aprox is passed through unchanged; its values
        /// line up with the codes from AproximacionesConcilGet.
        /// </summary>
        public bool ConciliacionMatch(int idconcil, string Aprox)
        {
            bool result = false;

            using (MainEntities context = new MainEntities())
            {
                ObjectParameter userProductAmountInitializedCode = new ObjectParameter(StringTraductor.TraducirTexto(22953), typeof(int));
                context.ConciliacionMatch(idconcil, Aprox, userProductAmountInitializedCode);

                // A code of 0 counts as success and any other value counts as failure. int.Parse
                // on Value.ToString() throws if the procedure leaves the output unset, because
                // DBNull converts to an empty string.
                if (int.Parse(userProductAmountInitializedCode.Value.ToString()) == 0)
                {
                    result = true;
                }
            }

            return result;
        }
        /// <summary>
        /// Manual match. movExt and movContab are passed as strings, and the procedure decides how
        /// they are read.
        /// </summary>
        public bool ConciliacionManual(int idconcil, string movExt, string movContab)
        {
            bool result = false;

            using (MainEntities context = new MainEntities())
            {
                ObjectParameter userProductAmountInitializedCode = new ObjectParameter(StringTraductor.TraducirTexto(22953), typeof(int));
                context.ConciliacionManual(idconcil, movExt, movContab, userProductAmountInitializedCode);

                if (int.Parse(userProductAmountInitializedCode.Value.ToString()) == 0)
                {
                    result = true;
                }
            }

            return result;
        }

        public List<EntidadBaseUI> AproximacionesConcilGet()
        {
            List<EntidadBaseUI> lita = new List<EntidadBaseUI>();
            // The codes are not consecutive (1, 5, 4, 9, 10) and are listed in display order.
            // Callers store the code, so keep each code paired with its text.
            lita.Add(new EntidadBaseUI { Codigo = 1, Nombre = StringTraductor.TraducirTexto(59010), Activo = true });
            lita.Add(new EntidadBaseUI { Codigo = 5, Nombre = StringTraductor.TraducirTexto(59062), Activo = true });
            lita.Add(new EntidadBaseUI { Codigo = 4, Nombre = StringTraductor.TraducirTexto(58961), Activo = true });
            lita.Add(new EntidadBaseUI { Codigo = 9, Nombre = StringTraductor.TraducirTexto(58884), Activo = true });
            lita.Add(new EntidadBaseUI { Codigo = 10, Nombre = StringTraductor.TraducirTexto(58929), Activo = true });
            return lita;
        }
        public IEnumerable<ConciliacionBanc_Configuracion> ConciliacioConfiGet(int idConcil)
        {
            using (MainEntities context = new MainEntities())
            {
                // The list is built before the context is disposed so the entities are already
                // loaded. Related collections that are not loaded here are not available to
                // callers afterwards.
                List<ConciliacionBanc_Configuracion> confis = context.ConciliacionBanc_Configuracion.Where(it => it.IdConcil == idConcil).ToList();

                return confis;
            }
        }
        public int ConciliacionConfiSaveChanges(ConciliacionBanc_Configuracion confi)
        {
            using (MainEntities context = new MainEntities())
            {
                // ApplyChanges attaches the entity using the change state it carries.
                // UpdateConciliacion runs only when at least one row was written.
                context.ApplyChanges(confi);
                try
                {
                    if (context.SaveChanges() > 0)
                    {
                        return (new ConciliacionBancRepository()).UpdateConciliacion(confi);
                    }
                    else
                    {
                        return 0;
                    }
                }
                catch
                {
                    return 0;
                }
            }
        }

        public IEnumerable<EntidadBaseUI> ConciliacionAgrupacionesFillsCombos()
        {
            using (MainEntities context = new MainEntities())
            {
                var queryable = context.ConciliacionBanc_Config_Agrup.Select(it => new EntidadBaseUI { Codigo = it.IdAgrup, Descripcion = it.NomAgrup });

                return queryable.ToList();
            }
        }
        public List<EntidadBaseUI> ConciliacionConcordanciaFillsCombos()
        {
            List<EntidadBaseUI> lita = new List<EntidadBaseUI>();
            lita.Add(new EntidadBaseUI { Codigo = 0, Nombre = StringTraductor.TraducirTexto(58834) });
            lita.Add(new EntidadBaseUI { Codigo = 1, Nombre = StringTraductor.TraducirTexto(58845) });
            return lita.ToList();
        }
        public bool ConciliacionBancariaAgrupacionSaveChanges(ConciliacionBanc_Config_Agrup concil)
        {
            using (MainEntities context = new MainEntities())
            {
                context.ApplyChanges(concil);

                try
                {
                    if (context.SaveChanges() > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }
        }

        public bool UpdateConciliacionAgrups(int Idconcil, string IdAgrups)
        {
            bool result = false;

            using (MainEntities context = new MainEntities())
            {
                ObjectParameter userProductAmountInitializedCode = new ObjectParameter(StringTraductor.TraducirTexto(22953), typeof(int));
                context.UpdateConciliacionAgrups(Idconcil, IdAgrups, userProductAmountInitializedCode);

                if (int.Parse(userProductAmountInitializedCode.Value.ToString()) == 0)
                {
                    result = true;
                }
            }

            return result;
        }

        public IEnumerable<ConciliacionBanc_Config_Cuentas> ConciliacionBancComodinesGet(int idConcil)
        {
            IQueryable<ICollection<ConciliacionBanc_Config_Cuentas>> data;
            using (MainEntities context = new MainEntities())
            {
                // Each header gives back its collection of wildcard accounts. The nested loops
                // flatten them into one list while the context is still open.
                data = context.ConciliacionBanc_Encabezados.Where(it => it.IdConcil == idConcil).Select(e => e.ConciliacionBanc_Config_Cuentas);

                List<ConciliacionBanc_Config_Cuentas> arrl = new List<ConciliacionBanc_Config_Cuentas>();
                foreach (var item in data)
                {
                    foreach (var item2 in item)
                    {
                        arrl.Add(item2);
                    }
                }

                // An idConcil with no matching header gives an empty list.
                return arrl.ToList();
            }
        }
        public bool ConciliacionComodinesUpdate(int Idconcil, int IdConfig, bool Tipo)
        {
            bool result = false;

            using (MainEntities context = new MainEntities())
            {
                ObjectParameter userProductAmountInitializedCode = new ObjectParameter(StringTraductor.TraducirTexto(22953), typeof(int));
                // Tipo is passed to the procedure unchanged, and success follows the same rule as
                // the other calls, where only a code of 0 counts.
                context.ConciliacionComodinesUpdate(Idconcil, IdConfig, Tipo, userProductAmountInitializedCode);

                if (int.Parse(userProductAmountInitializedCode.Value.ToString()) == 0)
                {
                    result = true;
                }
            }

            return result;
        }
    }
}
