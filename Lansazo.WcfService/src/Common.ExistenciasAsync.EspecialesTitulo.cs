/*
 * Inventory queries and stored-procedure calls for the WCF service, each opening and disposing its
 * own MainEntities context. The Begin/End pair runs the kardex procedure inside Begin and hands
 * the finished list to End through a CompletedAsyncResult. The other methods check inventory codes
 * and barcodes for duplicates, list the codes, filter or save Especiales_Titulo rows, and read
 * unit values from procedure output parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Data;
using System.Data.Entity;
using Lansazo.DataAccess;
using System.ServiceModel.Activation;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Runtime.Serialization.Json;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.IO.Compression;
using System.Data.Entity.Core.Objects;
using System.Net.Http;
using Lansazo.Utilidades;
using System.ServiceModel.Description;
using System.Web;
using Newtonsoft.Json;
using Microsoft.Win32;
using Newtonsoft.Json.Serialization;
using System.ServiceProcess;
using System.Collections;
using System.Data.Entity.Core;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using Microsoft.CSharp.RuntimeBinder;
using System.Data.Common;
using System.Data.Entity.Infrastructure;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IAsyncResult BeginExistenciasPorInventariosFind_Async(string fechaIni, string fechaFin, int? idInventario, string idEmpresa, bool Lote, int? IdBodega, AsyncCallback callback, object asyncStatus)
        {
            IEnumerable<GetKardexInventario_Result> KardexultipleList = null;
            try
            {
                using (MainEntities context = new MainEntities())
                {
                    // Enumerable.OrderBy is stable, so the last OrderBy becomes the primary key
                    // and each earlier sort breaks ties: CodInventario, then NumeroFactura, then
                    // Fecha, then IdBodega descending, then IdInventario.
                    KardexultipleList = context.GetKardexInventario(fechaIni, fechaFin, idInventario, idEmpresa, Lote, IdBodega).ToList().OrderBy(pr => pr.IdInventario).OrderByDescending(pr => pr.IdBodega).OrderBy(pr => pr.Fecha).OrderBy(pr => pr.NumeroFactura).OrderBy(pr => pr.CodInventario).ToList();
                }
            }
            catch (Exception ex)
            {
                // After a failure the list stays null, and End hands that null back instead of an
                // exception.
                Log.EscribirSQL(1, "ERROR", "Common.ExistenciasPorInventariosFind_Async " + Log.CreateMessage(ex.Message) + "\r\nDetalle: " + ex.ToString());
            }
            // The query has already run by this point, so the wrapped list (or null) is the whole
            // result.
            CompletedAsyncResult<IEnumerable<GetKardexInventario_Result>> result = new CompletedAsyncResult<IEnumerable<GetKardexInventario_Result>>(KardexultipleList);
            return result;
        }

        public IEnumerable<GetKardexInventario_Result> EndExistenciasPorInventariosFind_Async(IAsyncResult result)
        {
            // A result that is not this CompletedAsyncResult type throws InvalidCastException
            // here.
            CompletedAsyncResult<IEnumerable<GetKardexInventario_Result>> resault = (CompletedAsyncResult<IEnumerable<GetKardexInventario_Result>>)result;
            return resault.Data;
        }

        /// <summary>
        /// True when at least one Inventarios row has CodInventario equal to serv.
        /// </summary>
        public bool InventarioDuplicado(string serv)
        {
            bool result = false; ;
            using (MainEntities context = new MainEntities())
                if (context.Inventarios.Where(x => x.CodInventario == serv).Count() > 0)
                    result = true;
            return result;
        }

        /// <summary>
        /// ToDictionary throws ArgumentException if two rows share a CodInventario, so codes are
        /// expected to be unique.
        /// </summary>
        public Dictionary<string, string> CodInventariosList()
        {
            using (MainEntities context = new MainEntities())
            {
                var result = context.Inventarios
                    .Select(x => x)
                    .ToDictionary(p => p.CodInventario,
                                  p => p.CodInventario
                     );
                return result;
            }
        }

        /// <summary>
        /// Empty barcodes never count, and the item's own row is excluded, so re-saving an item
        /// with its own barcode returns false.
        /// </summary>
        public bool CodigoBarrasDuplicado(string serv, string CodInventario)
        {
            bool result = false; ;
            using (MainEntities context = new MainEntities())
                if (context.Inventarios.Where(x => x.CodigoBarras == serv && x.CodigoBarras != "" && x.CodInventario != CodInventario).Count() > 0)
                    result = true;
            return result;
        }

        public List<Especiales_Titulo> EspecialesTituloFind(Boolean todos, String idinterface, String idEspecial)
        {
            string query = "";
            List<ObjectParameter> lstObject = new List<ObjectParameter>();
            if (!todos)
            {
                if (idinterface.Length > 0)
                {
                    query = query + " and it.IdInterface = @IdInterface ";
                    lstObject.Add(new ObjectParameter("IdInterface", int.Parse(idinterface)));
                }
                if (idEspecial.Length > 0)
                {
                    query = query + " and it.IdEspecial = @IdEspecial ";
                    lstObject.Add(new ObjectParameter("IdEspecial", int.Parse(idEspecial)));
                }
            }
            using (MainEntities context = new MainEntities())
            {
                if (!todos && query != "")
                {
                    ObjectSet<Especiales_Titulo> query_ = this.CreateNoTrackingSet<Especiales_Titulo>(context);
                    query_.MergeOption = MergeOption.OverwriteChanges;
                    return query_
                        .Where(query.Substring(" and ".Length), (lstObject).ToArray())
                        .ToList();
                }
                else
                {
                    return context.Especiales_Titulo
                        .ToList();
                }
            }
        }

        public bool BasicTieneFind(int idinterface)
        {
            // True only when exactly five Permisos_Interfaces rows have this interface as parent.
            using (MainEntities context = new MainEntities())
                return context.Permisos_Interfaces.Where(x => x.IdInterfaceParent == idinterface).Select(x => x.IdInterface).ToList().Count() == 5;
        }

        public bool EspecialesTituloSaveChanges(Especiales_Titulo esTi)
        {
            using (MainEntities context = new MainEntities())
            {
                context.ApplyChanges(esTi);
                // True when SaveChanges reports at least one written row.
                return context.SaveChanges() > 0;
            }
        }

        /// <summary>
        /// The procedure writes its answer into the ValorUnitario output parameter. The "exito"
        /// output is passed, but its value is never read.
        /// </summary>
        public decimal UltimoValorUnitarioPorProductoYTercero(int idDocumento, int? idCliente1, int idInventario)
        {
            using (MainEntities context = new MainEntities())
            {
                decimal valor = 0;
                ObjectParameter valorUnitario = new ObjectParameter("ValorUnitario", typeof(decimal));
                valorUnitario.Value = (decimal)0;
                ObjectParameter idTarifa = new ObjectParameter("exito", typeof(int));
                context.UltimoValorUnitario(idDocumento, idCliente1, idInventario, valorUnitario, idTarifa);
                // If the procedure leaves the output at zero, the method returns 0.
                if (Convert.ToDecimal(valorUnitario.Value) != 0)
                    valor = Convert.ToDecimal(valorUnitario.Value);
                return valor;
            }
        }

        /// <summary>
        /// Same output-parameter pattern as the method above, priced at the fechaCorte string
        /// passed to the procedure.
        /// </summary>
        public decimal ValorUnitarioPorCostoPromedio(int idInventario, string fechaCorte)
        {
            using (MainEntities context = new MainEntities())
            {
                decimal valor = 0;
                ObjectParameter valorUnitario = new ObjectParameter("ValorUnitario", typeof(decimal));
                valorUnitario.Value = (decimal)0;
                ObjectParameter idBodega = new ObjectParameter("exito", typeof(int));
                context.ValorUnitarioPorCostoPromedio(idInventario, fechaCorte, valorUnitario, idBodega);
                if (Convert.ToDecimal(valorUnitario.Value) != 0)
                    valor = Convert.ToDecimal(valorUnitario.Value);
                return valor;
            }
        }
    }
}
