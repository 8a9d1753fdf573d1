/*
 * Reads resource parameter rows and saves or deletes one contract-resource link, opening a
 * separate MainEntities context for each operation. Both getters filter Parametros_Recursos by an
 * optional id list and call ToList so results are materialized before the context is disposed. The
 * save method finds the existing row by contract and resource, then either marks it deleted or
 * copies the incoming values onto it. A second context applies that tracked state and persists it.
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
using System.ServiceModel;
using Newtonsoft.Json;
using System.Net.Http;
using Microsoft.SqlServer.Management.Common;
using Lansazo.Utilidades;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Smo.Agent;
using System.Collections;
using System.Linq.Expressions;
using System.Xml.XPath;
using System.Runtime.Caching;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<Parametros_Recursos> ParametrosRecursosGet(int[] ids = null)
        {
            using (var entities = new MainEntities())
            {
                try
                {
                    // A null id list means no filtering; swapping in an empty array keeps Contains
                    // translatable in the query.
                    bool idsIsNull = ids is null;
                    if (idsIsNull) ids = new int[] { };

                    // With ids {3}, rows with IdRecurso 3 are returned, plus rows whose
                    // EmpresasGruposUtilizan is exactly "*".
                    return entities.Parametros_Recursos.Where(w => idsIsNull || ids.Contains(w.IdRecurso) || (w.EmpresasGruposUtilizan.Contains("#") == false && w.EmpresasGruposUtilizan == "*")).ToList();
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

                    // Rows with an empty IdTipo are returned alongside the requested ids.
                    return entities.Parametros_Recursos.Where(w => idsIsNull || ids.Contains(w.IdRecurso) || w.IdTipo == "").ToList();
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        public bool ContratosParametrosRecursosSaveChanges(Nomina_Contratos_DocRecursos para, bool delete = false)
        {
            using (var entities = new MainEntities())
            {
                // The lookup key is the IdContrato and IdRecurso pair.
                var sel = entities.Nomina_Contratos_DocRecursos.Where(w => w.IdContrato == para.IdContrato && w.IdRecurso == para.IdRecurso).FirstOrDefault();
                if (sel == null)
                {
                    // With no stored row, deleting returns true at once; otherwise para is passed
                    // on with whatever tracking state it carries.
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
                using (var entities2 = new MainEntities())
                {
                    entities2.ApplyChanges(sel);
                    // Returns true only when at least one row was written.
                    return entities2.SaveChanges() > 0;
                }
            }
        }
    }
}
