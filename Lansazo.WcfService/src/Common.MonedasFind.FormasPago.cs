/*
 * Reads currencies and payment methods and saves payment-header detail rows. MonedasFind builds an
 * Entity SQL filter string and a matching ObjectParameter list from whichever of the code, name
 * and abbreviation are non-empty. It runs that filter against a non-tracking set sorted by name,
 * or returns every currency when there is no filter. The payment-method methods project rows into
 * EntidadBaseUI items for combo lists. Each method opens and disposes its own MainEntities context
 * and calls ToList before the context closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Threading.Tasks;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Entity.Core.Objects;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;
namespace Lansazo.WcfService
{
    public partial class Common
    {
        
        #region Monedas
        public IEnumerable<Monedas> MonedasFind(bool todos, string codigo, string descripcion, string abrev)
        {
            int Cod = 0;
            string str = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (!todos)
            {
                if (codigo.Length > 0)
                {
                    // The placeholder @IdMoneda pairs with the ObjectParameter named "IdMoneda",
                    // which is written without the @ sign.
                    str = String.Format("{0}{1}", str, " it.IdMoneda = @IdMoneda");
                    // A code that is not a plain integer, such as "12a", makes Int32.Parse throw a
                    // FormatException before any query runs.
                    Cod = Int32.Parse(codigo);
                    parameters.Add(new ObjectParameter("IdMoneda", Cod));
                }

                if (descripcion.Length > 0)
                {
                    // Each optional filter is joined through AndWhere, with " and " when an earlier filter exists. When a code is
                    // given as well, the result is " it.IdMoneda = @IdMoneda and it.NomMoneda1 = @NomMoneda1".
                    str = str.AndWhere("it.NomMoneda1 = @NomMoneda1");
                    parameters.Add(new ObjectParameter("NomMoneda1", descripcion));
                }

                if (abrev.Length > 0)
                {
                    // The placeholder @Alias must match the parameter name "Alias" even though the
                    // column is Abrev.
                    str = str.AndWhere("it.Abrev = @Alias");
                    parameters.Add(new ObjectParameter("Alias", abrev));
                }
            }

            using (MainEntities entitys = new MainEntities())
            {

                if (todos || String.IsNullOrEmpty(str))
                {
                    return entitys.Monedas
                    .OrderBy(c => c.NomMoneda1).ToList();
                }
                else
                {
                    ObjectSet<Monedas> monedasSet = CreateNoTrackingSet<Monedas>(entitys);
                    // Query results are not attached to the context, so they can be returned after
                    // it is disposed.
                    monedasSet.MergeOption = MergeOption.NoTracking;
                    var monedas = monedasSet.Where(str, parameters.ToArray()).OrderBy(c => c.NomMoneda1);
                    return monedas.ToList();
                }
            }
        }
        #endregion

        #region FORMAS DE PAGO
        public IEnumerable<EntidadBaseUI> FormasPagoFillsCombos()
        {
            using (MainEntities entitys = new MainEntities())
            {
                var formasPagos = entitys.FormasPago
                        .Select(c => new EntidadBaseUI()
                        {
                            Codigo = c.IdFormaPago,
                            Descripcion = c.NomFormaPago,
                            VActiva = c.EsActivo
                        }).ToList();
                return formasPagos;
            }

        }

        /// <summary>
        /// Only ids listed in formasPagos are returned, so an empty array gives an empty list.
        /// VActiva is forced to false when disable is true, and otherwise copies EsActivo.
        /// </summary>
        public IEnumerable<EntidadBaseUI> FormasPagoFillsCombosDocs(int[] formasPagos, bool disable)
        {
            using (MainEntities entitys = new MainEntities())
            {
                var formasP = entitys.FormasPago
                        .Where(c => formasPagos.Contains(c.IdFormaPago))
                        .Select(c => new EntidadBaseUI()
                        {
                            Codigo = c.IdFormaPago,
                            Descripcion = c.NomFormaPago,
                            VActiva = !disable ? c.EsActivo : false
                        }).ToList();
                return formasP;
            }

        }

        public List<EntidadBaseUI> Encabezados_PagosDet_FormasPagoFillCombos()
        {
            using (MainEntities entitys = new MainEntities())
            {
                var formasP = entitys.Encabezados_PagoDet_FormasPago
                        .Select(c => new EntidadBaseUI()
                        {
                            Codigo = c.IdFormaPago,
                            Descripcion = c.NomFormaPago,
                            VActiva = true
                        }).ToList();
                return formasP;
            }

        }
        #endregion



        # region Encabezados_PagosDet
        public List<Encabezados_PagoDet> EncPagoDetByIdEncab(int idencab)
        {
            using (MainEntities entitys = new MainEntities())
            {
                var pdets = entitys.Encabezados_PagoDet
                                .Where(c => c.IdEncab == idencab).ToList();
                return pdets;
            }
        }

        /// <summary>
        /// Returns the saved row's IdEncab when SaveChanges reports at least one written entry, and
        /// 0 when nothing was written.
        /// </summary>
        public int EncPagoSaveChanges(Encabezados_PagoDet encP)
        {
            int result = 0;
            using (MainEntities entitys = new MainEntities())
            {
                entitys.ApplyChanges(encP);
                if (entitys.SaveChanges() > 0)
                    result = encP.IdEncab;
            }
            return result;
        }
        #endregion
    }
}
