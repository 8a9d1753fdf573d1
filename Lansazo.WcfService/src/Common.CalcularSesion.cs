/*
 * Marks each movement header whose id is a key of IdEncabMovs: it is set as modified, given
 * Estatus -1, queued for syncing and given a new rowguid. When ModificacionesBL returns a
 * modification for that header, the Citas_Clientes row of task idTarea that points at the header
 * is moved to the modification's IdEncabMovRef. All changes share one context and are written by a
 * single SaveChanges.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
	public partial class Common
	{
        public bool CalcularSesion(System.Collections.Generic.Dictionary<int, bool> IdEncabMovs, int idTarea)
        {
            var apply_update = false;
            Lansazo.DataAccess.MainEntities ctx = new Lansazo.DataAccess.MainEntities();
            try
            {
                foreach (System.Collections.Generic.KeyValuePair<int, bool> det in IdEncabMovs)
                {
                    // An id with no header gives null here, and the next line then throws, so
                    // nothing from the batch is saved.
                    Lansazo.DataAccess.Encabezados_Mov obj_Wcf = ctx.Encabezados_Mov.Where(emp => emp.IdEncabMov == det.Key).FirstOrDefault();
                    obj_Wcf.Modificado = true;
                    obj_Wcf.Estatus = -1;
                    obj_Wcf.Sincronizar = 1;
                    obj_Wcf.rowguid = Guid.NewGuid();
                    ctx.Encabezados_Mov.Attach(obj_Wcf);
                    ctx.MarkAsModified(obj_Wcf);
                    //pregunto si trae seguimiento para actualizarlo
                    Lansazo.BusinessLogic.ModificacionesBL ModBL = new Lansazo.BusinessLogic.ModificacionesBL(_archivofs.Write);
                    Lansazo.DataAccess.ModificacionUI_V2 obj_Mod = ModBL.ObtenerModFacturacionRechazada_ByIdEnc(ctx, obj_Wcf.IdEncabMov);
                    if (obj_Mod != null)
                    {
                        //Citas
                        Lansazo.DataAccess.Citas_Clientes oCliente = (from c in ctx.Citas_Clientes where c.IdTarea == idTarea && c.IdCliente == obj_Wcf.IdCliente && c.IdEncabMov == obj_Wcf.IdEncabMov select c).FirstOrDefault();
                        if (oCliente != null)
                        {
                            // Convert.ToInt32 turns IdEncabMovRef into the new header id.
                            oCliente.IdEncabMov = Convert.ToInt32(obj_Mod.IdEncabMovRef);
                            oCliente.Sincronizar = 1;
                            oCliente.rowguid = Guid.NewGuid();
                            ctx.Citas_Clientes.Attach(oCliente);
                            ctx.MarkAsModified(oCliente);
                        }
                    }
                }
                // Writes every header and appointment change at once. With an empty dictionary
                // nothing is written and true is still returned; if an exception is thrown it
                // leaves the method after the finally runs.
                ctx.SaveChanges();
                apply_update = true;
            }
            finally
            {
                if (ctx != null)
                    ctx.Dispose();
            }
            return apply_update;
        }
	}
}
