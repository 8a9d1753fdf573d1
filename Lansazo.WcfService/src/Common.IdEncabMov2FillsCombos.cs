/*
 * Builds combo-box items from the VEncabezadosMov view and re-saves one Encabezados_Mov row. Both
 * fill methods run the same projection and differ only in the filtered column and the log sink.
 * UpdateEscluirMov loads the row, saves it, then reports whether it still exists in the database.
 */
namespace Lansazo.WcfService;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.SqlServer;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Web;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;
using System.Collections;
using System.Security.AccessControl;
using System.Security.Principal;
using System.ServiceProcess;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

public partial class Common
{
    /// <summary>
    /// Returns one item per view row with the given IdEncab, e.g. "Inv - Bod - 5 - 12" for quantity
    /// 5 and movement 12.
    /// </summary>
    public IEnumerable<EntidadBaseUI> IdEncabMov2FillsCombos(int idEncab)
    {
        using (MainEntitiesViews db = new MainEntitiesViews())
        {
            db.Database.Log = _writeDebug.WriteLineQuery;
            // StringConvert becomes SQL STR with default width 10 and no decimals, and Trim
            // removes its left padding. ToList runs the query before the using block disposes the
            // context.
            return db.VEncabezadosMov
                     .Where(p => p.IdEncab == idEncab)
                     .Select(p => new EntidadBaseUI()
                     {
                         Codigo = p.IdEncabMov
                        ,Descripcion = p.NomInventario + " - " +  p.NomBodega
                         + " - " + SqlFunctions.StringConvert(p.Cantidad).Trim() + " - " + SqlFunctions.StringConvert((double)p.IdEncabMov).Trim()
                         ,VActiva=true
                     }).ToList();
        }
    }

    public IEnumerable<EntidadBaseUI> IdEncabMov2FillsCombosByMovs(int idMov)
    {
        using (MainEntitiesViews db = new MainEntitiesViews())
        {
            // Logs through WriteLine rather than WriteLineQuery as the method above does.
            db.Database.Log = _writeDebug.WriteLine;
            
            // Same projection, but filtered on IdEncabMov instead of IdEncab.
            return db.VEncabezadosMov
                     .Where(p => p.IdEncabMov == idMov)
                     .Select(p => new EntidadBaseUI()
                     {
                         Codigo = p.IdEncabMov
                         ,Descripcion = p.NomInventario + " - " +  p.NomBodega
                         + " - " + SqlFunctions.StringConvert(p.Cantidad).Trim() + " - " + SqlFunctions.StringConvert((double)p.IdEncabMov).Trim()
                         ,VActiva=true
                     }).ToList();
        }
    }



    #region "Escluir Ubicaciones"

    public int UpdateEscluirMov(int IdEncabMov)
    {
        MainEntities db = Ext.GetMainEntities();
        try
        {
            // First throws if no row matches; the finally block still disposes the context.
            Encabezados_Mov ent = db.Encabezados_Mov.First(p => p.IdEncabMov == IdEncabMov);
            db.ApplyChanges(ent);
            db.SaveChangesConEventHandlerError(true);//para que reconozca que debe hacer update
            // A null result means the row is no longer in the database, so ERROR_SUBEDIT is
            // returned instead of 0.
            if (db.Entry(ent).GetDatabaseValues() == null)
                return ERROR_SUBEDIT;
        }
        finally
        {
            db.Dispose();
        }
        return 0;
    }
    #endregion

}
