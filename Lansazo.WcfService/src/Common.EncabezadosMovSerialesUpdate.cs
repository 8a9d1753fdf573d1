using Lansazo.BusinessEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Caching;
using System.Text;
using System.Net.Http;
using Lansazo.DataAccess;
using System.Data.SqlClient;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Actualiza los movimientos físicos a partir de los seriales trasladados y el encabezado original.
        /// </summary>
        /// <param name="EncabMovOr"></param>
        /// <param name="valor"></param>
        /// <param name="paramKit"></param>
        /// <param name="tipoVenta"></param>
        /// <param name="valorOrig"></param>
        /// <returns></returns>
        public int EncabezadosMovSerialesUpdate(Lansazo.DataAccess.Encabezados_Mov EncabMovOr, decimal valor, string paramKit, short tipoVenta, decimal valorOrig)
        {
            // Starts at 1 and becomes 0 if any linked row saves nothing. If there are no linked
            // rows, it stays 1.
            int res = 1;
            using (Lansazo.DataAccess.MainEntities cc = new Lansazo.DataAccess.MainEntities())
            {
                // Selects the physical movements whose IdEncabMov2 points back to the source
                // header.
                System.Linq.IQueryable<Lansazo.DataAccess.Encabezados_Mov> dir = cc.Encabezados_Mov.Where(p => p.IdEncabMov2 == EncabMovOr.IdEncabMov);

                ((IObjectContextAdapter)cc).ObjectContext.SavingChanges += new EventHandler(Context_SavingChanges);

                foreach (Lansazo.DataAccess.Encabezados_Mov dws in dir)
                {
                    using (Lansazo.DataAccess.MainEntities csg = new Lansazo.DataAccess.MainEntities())
                    {
                        // Actualiza el campo 'ValorLocalActualizado' en el 
                        // movimiento fisico guardado con base en el valor del nuevo movimiento
                        if (EncabMovOr.IdSucursal == dws.IdSucursal)
                            dws.ValorLocalActualizado = valor;
                        else
                        {
                            // For a branch other than the source document's, the value is only
                            // adjusted by the difference. For example, stored 100, new 120 and
                            // original 90 gives 130. Otherwise the stored value is left as it is.
                            if ((tipoVenta == 2 && paramKit.Contains("DESCUENTO")) || paramKit.Contains("NOCOBRAR"))
                                dws.ValorLocalActualizado = (dws.ValorLocalActualizado + valor) - valorOrig;
                        }

                        // Actualiza el campo 'Estado' en el movimiento
                        // fisico guardado con base en el nuevo encabezado
                        dws.Estado = EncabMovOr.Estado;

                        // Actualiza el campo 'Usuario' en el movimiento
                        // fisico guardado con base en el nuevo encabezado
                        dws.Usuario = EncabMovOr.Usuario;

                        // Actualiza el campo 'VCtoLote' en el movimiento
                        // fisico guardado con base en el nuevo encabezado
                        dws.VCtoLote = EncabMovOr.FechaDcto;

                        // Actualiza el campo 'TipoLocalGenerado' en el movimiento
                        // fisico guardado con base en el nuevo encabezado
                        dws.TipoLocalGenerado = EncabMovOr.TipoLocal;

                        // Actualiza el campo 'NroLocalGenerado' en el movimiento
                        // fisico guardado con base en el nuevo encabezado
                        dws.NroLocalGenerado = EncabMovOr.NumeroDoc;

                        // Se actualiza en la tabla
                        dws.MarkAsModified();
                        // Each row is saved through its own new context, so one failed save does
                        // not roll back rows already saved, and the loop keeps going after a
                        // failure.
                        Lansazo.DataAccess.SelfTrackingEntitiesContextExtensions.ApplyChanges(csg, dws);

                        // Salva los cambios en la base de datos
                        if (!(csg.SaveChanges() > 0))
                            res = 0;
                    }
                }
            }

            return res;
        }

    }
}
