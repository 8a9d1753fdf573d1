/*
 * Looks up the stored header that matches an imported one on company, document type, number and
 * prefix, and answers whether that header's first electronic-invoice provider state allows it. The
 * answer is false when no stored header matches.
 */
using System;
using System.Data;
using System.Net.Sockets;
using System.Web;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Runtime.Caching;
using Lansazo.DataAccess;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.Collections.Generic;
using Lansazo.General;
using Lansazo.Utilidades;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Newtonsoft.Json;




namespace Lansazo.WcfService
{
    public partial class Common
    {
        public bool EncabezadoImport_ValidateFactElec(DataAccess.Encabezados encImp)
        {
            bool valido = false;
            DataAccess.Encabezados encabezado = null;
            var ent = new DataAccess.MainEntities();
            ((IObjectContextAdapter)ent).ObjectContext.CommandTimeout = 600;

            encabezado = ent.Encabezados.Where(d => d.IdEmpresa == encImp.IdEmpresa &&
                                           d.IdDocumento == encImp.IdDocumento &&
                                           d.NumDocumento == encImp.NumDocumento &&
                                           (d.IdPrefijo ?? "") == (encImp.IdPrefijo ?? "")).FirstOrDefault();
            if (encabezado != null)
            {
                var estados = EstadosProveedorFE(encabezado.IdEncab, encabezado.IdPrefijo_Num);

                // Only the first state that EstadosProveedorFE returns counts: the result is true
                // when its IdEstado is 4 or 0, and an empty list gives false.
                valido = estados.Select(t => t.IdEstado == 4 || t.IdEstado == 0).FirstOrDefault();
            }
            return valido;
        }
    }
}
