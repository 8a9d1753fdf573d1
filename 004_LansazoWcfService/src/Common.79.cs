using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Lansazo.General;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using System.Data.Entity.SqlServer;
using System.Net.Http;
using System.Data;
using System.ServiceProcess;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Metodos Comunes de Acciones

        #region CopiarEstadoCuenta

        public List<GetEstadoCuenta_Result> EncabezadosCont_CopiarEstadoCuenta(int idencab)
        {
            List<GetEstadoCuenta_Result> list = new List<GetEstadoCuenta_Result>();

            using (var cc = new MainEntities())
            {
                // SingleOrDefault throws if two vouchers share the id. A missing id gives null,
                // which the next line dereferences.
                Encabezados encabezado = cc.Encabezados.SingleOrDefault(e => e.IdEncab == idencab);
                string codigoEncabezado = string.Empty;
                codigoEncabezado = this.DocumentosGet(false, new int[] { encabezado.IdDocumento }).First().CodDocumento + "ENC";
                string sufijo;
                if ((encabezado.NumeroPrefijo == null ? 0 : 1) == 0)
                {
                    sufijo = string.Concat(string.Empty, "ENC", encabezado.Numero.ToString());
                }
                else
                {
                    sufijo = cc.Prefijos.First(doc => doc.IdPrefijo == encabezado.IdPrefijo).Prefijo;
                }
                codigoEncabezado = codigoEncabezado + sufijo;
                codigoEncabezado = codigoEncabezado.Trim().Replace("ENC", "");

                // The code is built as the document code plus "ENC" plus a suffix, and then every
                // "ENC" is removed. With no prefix number the suffix is "ENC" followed by the
                // voucher number, so "FV" and 123 give "FVENCENC123" and then "FV123". With a
                // prefix the result is the document code plus the prefix text.
                list = this.LoadEstadoCuentaList(encabezado.IdEncab, null, DateTime.Now.ToString("yyyyMMdd")).Where(e => e.CodigoEncabezado == codigoEncabezado).ToList();
            }

            return list;
        }

        #endregion

        #region Encabezados_Cont

        public List<int> Encabezados_ContByDoc(List<List<Encabezados_Cont>> encContList, Encabezados enc)
        {
            List<int> idList = new List<int>();
            using (MainEntities cc = new MainEntities())
            {
                enc.DecToHex(enc.IdEncab);
                foreach (List<Encabezados_Cont> encConts in encContList)
                {
                    // The shared header is reused for every group and only its document changes.
                    // So each group is treated as a separate voucher for its own source document,
                    // taken from the group's first line.
                    enc.IdDocumento = encConts[0].IdDocumento;
                    ModificacionUI_V2 modificacion = this.GetModificacion(enc);
                    int idEncab = modificacion.IdEncab;
                    // An id of zero is kept off the returned list, but the lines are still stamped
                    // with it and saved.
                    if (idEncab != 0)
                        idList.Add(idEncab);
                    // Every line in the group is pointed at the voucher obtained for that group
                    // before it is applied to the context.
                    foreach (Encabezados_Cont obj in encConts.Select(ec =>
                    {
                        ec.IdEncab = idEncab;
                        return ec;
                    }).ToList())
                    {
                        ((IObjectContextAdapter)cc).ObjectContext.SavingChanges += new EventHandler(this.Context_SavingChanges);
                        cc.ApplyChanges<Encabezados_Cont>(obj);
                    }
                    // Each group is saved on its own, so a failure partway leaves the earlier
                    // groups committed.
                    cc.SaveChanges();
                }
            }
            return idList;
        }

        #endregion

        #region Abonos 

        public IEnumerable<EntidadBaseUI> EncContFillCombos(int[] idsEncabCont)
        {
            MainEntitiesViews m = new MainEntitiesViews();
            try
            {
                ((DbContext)m).Database.ExecuteSqlCommand("Set Transaction Isolation Level Read Uncommitted", new object[0]);
                return m.VEncabezadosCont.Where(e => idsEncabCont.Contains(e.IdEncabCont)).Select(c => new EntidadBaseUI()
                {
                    Codigo = c.IdEncabCont,
                    Descripcion = c.CodCuenta + " - " + c.NomCuenta + " - " + c.NombresClienteCont + SqlFunctions.StringConvert(c.TotalCont),
                    VActiva = true
                }).ToList<EntidadBaseUI>();
            }
            finally
            {
                if (m != null)
                    ((DbContext)m).Dispose();
            }
        }
        public List<VIdAbonaCruces> AbonaDocCrucesGet(int idencabcont)
        {
            MainEntitiesViews m = new MainEntitiesViews();
            try
            {
                ((DbContext)m).Database.ExecuteSqlCommand("Set Transaction Isolation Level Read Uncommitted", new object[0]);
                // A cross-reference matches when the voucher line is either the source or the one
                // being paid.
                return m.VIdAbonaCruces.Where(doc => doc.IdEncabCont == idencabcont || doc.IdEncabContAbona == idencabcont).ToList<VIdAbonaCruces>();
            }
            finally
            {
                if (m != null)
                    ((DbContext)m).Dispose();
            }
        }
        #endregion 

        #region Datos de los combos en los filtros 

        #endregion
        #endregion
    }
}
