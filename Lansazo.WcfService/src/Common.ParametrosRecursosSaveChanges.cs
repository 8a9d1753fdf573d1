/*
 * Saves a resource parameter row and reports whether any row was written. A supplied file is
 * GZip-compressed in memory and replaces para.Archivo on the passed object, then a company
 * parameter named after the hash of the compressed bytes is set to empty. For a print logo,
 * template lines pointing at the resource lose the link before the row itself is saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using System.IO;
using System.IO.Compression;
using System.Web;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Microsoft.SqlServer.Management.Smo;
using static Lansazo.DataAccess.WcfServicesClient;
using System.ServiceModel;
using Newtonsoft.Json;
using System.Net.Http;
using Microsoft.SqlServer.Management.Common;
using Lansazo.Utilidades;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Smo.Agent;
using System.Collections;
using System.Linq.Expressions;
using static Lansazo.General.Smo;
using System.Xml.XPath;
using static Lansazo.DataAccess.Enums;
using System.Runtime.Caching;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public bool ParametrosRecursosSaveChanges(Parametros_Recursos para)
        {
            if (para.Archivo != null)
            {                
                var archivo = para.Archivo.ToMemoryStream();                
                using (MemoryStream bytesComprimidos = new MemoryStream())
                {
                    // leaveOpen is true and the GZipStream is closed before ToArray, so the
                    // compressed data is fully flushed while the memory stream can still be read.
                    using (GZipStream spreadsheetComprimido = new GZipStream(bytesComprimidos, System.IO.Compression.CompressionMode.Compress, true))
                    {
                        archivo.CopyTo(spreadsheetComprimido);
                    }
                    para.Archivo = bytesComprimidos.ToArray();
                }
                // The key is "Parametros_Recursos_" plus the hex hash of the bytes now in Archivo,
                // which are the compressed ones.
                LansazoEmpresa.ParametrosValoresUpdate(LansazoContexto.IdEmpresa, EntityNames.Parametros_Recursos.ToString() + "_" + para.Archivo.ComputeHash().ToHexadecimal(), "");
            }
            // Logo branch: image links in PlantillasImpresionesDocs_Det that point to this
            // resource are cleared first; the resource row itself is then saved below.
            if (para.TipoArchivo.ToEnum(EnumTipoArchivo.Ninguno) == EnumTipoArchivo.LogoImpresion)
            {
                using (var entities = new MainEntities())
                {
                    var sels = entities.PlantillasImpresionesDocs_Det.Where(f => f.IdImagen == para.IdRecurso).ToList();
                    sels.ForEach(f =>
                    {
                        f.IdImagen = null;
                    });
                    SaveChanges(sels);
                }
            }
            using (var entities = new MainEntities())
            {
                entities.ApplyChanges(para);
                try
                {
                    // Any exception from the save is swallowed and returns false, the same as a
                    // save that writes nothing.
                    return entities.SaveChanges() > 0;
                }
                catch
                {
                    return false;
                }
            }
        }
    }
}
