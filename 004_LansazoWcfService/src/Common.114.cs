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
                // Archivo is replaced with its gzip form before saving, so readers must decompress
                // it.
                var archivo = para.Archivo.ToMemoryStream();                
                using (MemoryStream bytesComprimidos = new MemoryStream())
                {
                    // leaveOpen is true so bytesComprimidos can still be read once the gzip stream
                    // is disposed and has flushed its trailer.
                    using (GZipStream spreadsheetComprimido = new GZipStream(bytesComprimidos, System.IO.Compression.CompressionMode.Compress, true))
                    {
                        archivo.CopyTo(spreadsheetComprimido);
                    }
                    // ToArray is called only after the GZipStream block ends; reading it earlier
                    // would give an incomplete archive.
                    para.Archivo = bytesComprimidos.ToArray();
                }
                // The parameter key is the entity name plus the hex hash of the compressed bytes,
                // so an identical file gives the same key.
                LansazoEmpresa.ParametrosValoresUpdate(LansazoContexto.IdEmpresa, EntityNames.Parametros_Recursos.ToString() + "_" + para.Archivo.ComputeHash().ToHexadecimal(), "");
            }
            // Logo branch: image links in PlantillasImpresionesDocs_Det that point to this
            // resource are cleared first, and the method returns right after if that save
            // succeeds, so the resource row itself is not saved in that case.
            if (para.TipoArchivo.ToEnum(EnumTipoArchivo.Ninguno) == EnumTipoArchivo.LogoImpresion)
            {
                bool soloEste = false;
                using (var entities = new MainEntities())
                {
                    var sels = entities.PlantillasImpresionesDocs_Det.Where(f => f.IdImagen == para.IdRecurso).ToList();
                    sels.ForEach(f =>
                    {
                        f.IdImagen = null;
                    });
                    soloEste = SaveChanges(sels);
                }
                // A false result from SaveChanges(sels) falls through, and the resource is saved
                // below.
                if (soloEste) return true;
            }
            using (var entities = new MainEntities())
            {
                entities.ApplyChanges(para);
                try
                {
                    // A save failure is reported as false and the exception is discarded; zero
                    // affected rows also gives false.
                    return entities.SaveChanges() > 0;
                }
                catch
                {
                    return false;
                }
            }
        }
        public IEnumerable<Parametros_Recursos> ParametrosRecursosGet(int[] ids = null)
        {
            using (var entities = new MainEntities())
            {
                try
                {
                    bool idsIsNull = ids is null;
                    if (idsIsNull) ids = new int[] { };

                    // With ids null every row matches. Otherwise a row matches when its id is in
                    // ids, or when EmpresasGruposUtilizan is exactly "*".
                    return entities.Parametros_Recursos.Where(w => idsIsNull || ((IEnumerable<int>)ids).Contains(w.IdRecurso) || (w.EmpresasGruposUtilizan.Contains("#") == false && w.EmpresasGruposUtilizan == "*")).ToList();
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        public IEnumerable<Parametros_Recursos> ParametrosRecursosDisenadorGet(int[] ids)
        {
            using (var entities = new MainEntities())
            {
                try
                {
                    bool idsIsNull = ids is null;
                    if (idsIsNull) ids = new int[] { };

                    // With ids null every row matches. Otherwise a row matches when its id is in
                    // ids, or when IdTipo is empty.
                    return entities.Parametros_Recursos.Where(w => idsIsNull || ((IEnumerable<int>)ids).Contains(w.IdRecurso) || w.IdTipo == "").ToList();
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Finds a row by IdContrato and IdRecurso. If it is missing, para is inserted, or true is
        /// returned when delete is set. If it exists, it is either marked deleted or updated from
        /// para.
        /// </summary>
        public bool ContratosParametrosRecursosSaveChanges(Nomina_Contratos_DocRecursos para, bool delete = false)
        {
            using (var entities = new MainEntities())
            {
                var sel = entities.Nomina_Contratos_DocRecursos.Where(w => w.IdContrato == para.IdContrato && w.IdRecurso == para.IdRecurso).FirstOrDefault();
                if (sel == null)
                {
                    sel = para;
                    if (delete)
                        return true;
                }
                else
                {
                    if (delete)
                        MarkObjectTracker.MarkAsDeleted(sel);
                    else
                    {
                        sel.ApplyChanges(para);
                        MarkObjectTracker.MarkAsModified(sel);
                    }
                }
                // The change is saved through a second context using the tracked state, not the
                // context that loaded sel.
                using (var entities2 = new MainEntities())
                {
                    entities2.ApplyChanges(sel);
                    return entities2.SaveChanges() > 0;
                }
            }
        }
    }
}
