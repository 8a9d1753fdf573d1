/*
 * Saves or deletes one resource link row for each of six parent kinds, such as clients, prospects,
 * inventory, companies, vehicle repairs and headers. All six methods follow the same steps. First
 * they look up an existing row by the parent id together with IdRecurso in one MainEntities
 * context. Then they choose between delete, merge-and-modify or passing the caller's object on
 * unchanged. Finally they write that object through a second, nested context and report whether
 * SaveChanges affected any entries.
 */
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using Lansazo.DataAccess;



namespace Lansazo.WcfService
{
    public partial class Common
    {


        /// <summary>
        /// The parent id and IdRecurso pair acts as the lookup key. If several rows share the pair,
        /// FirstOrDefault picks one and only that row is changed or removed.
        /// </summary>
        public bool ClientesParametrosRecursosSaveChanges(Clientes_DocRecursos para, bool delete = false)
        {
            using (var db = new MainEntities())
            {
                // This query runs in db, so the loaded row stays tracked by db while db2 later
                // applies and saves it.
                var c = db.Clientes_DocRecursos.Where(i => i.IdCliente == para.IdCliente && i.IdRecurso == para.IdRecurso).FirstOrDefault();
                if (c == null)
                {
                    // With no stored row, the caller's object is passed on as received, so
                    // whatever change state it already carries decides what db2 writes.
                    c = para;
                    if (delete)
                    {
                        // Deleting a row that does not exist counts as success, and the database
                        // is never touched.
                        return true;
                    }
                }
                else
                {
                    if (delete)
                    {
                        MarkObjectTracker.MarkAsDeleted(c);
                    }
                    else
                    {
                        // The caller's values are combined into the loaded row by that extension.
                        // The row is then flagged as modified so that db2 treats it as an update,
                        // not an insert.
                        c.MergeDecoupledWithOriginalValues(para);
                        MarkObjectTracker.MarkAsModified(c);
                    }
                }
                // db2 is nested inside db's using block, so both contexts stay open until the save
                // finishes. Any exception thrown by the save propagates to the caller, and both
                // contexts are still disposed.
                using (var db2 = new MainEntities())
                {
                    db2.ApplyChanges<Clientes_DocRecursos>(c);
                    // The method returns false when SaveChanges reports zero affected entries, for
                    // example when the applied object carries no pending change.
                    return db2.SaveChanges() > 0;
                }
            }
        }


        public bool ClientesParametrosRecursos2SaveChanges(Clientes_Prospectos_DocRecursos2 para, bool delete = false)
        {
            using (var db = new MainEntities())
            {
                // The match here uses IdProspecto, not IdCliente, even though the method name
                // mentions clients.
                var c = db.Clientes_Prospectos_DocRecursos2.Where(i => i.IdProspecto == para.IdProspecto && i.IdRecurso == para.IdRecurso).FirstOrDefault();
                if (c == null)
                {
                    // As in the other methods, a missing row means para itself goes to db2.
                    c = para;
                    if (delete)
                    {
                        return true;
                    }
                }
                else
                {
                    if (delete)
                    {
                        MarkObjectTracker.MarkAsDeleted(c);
                    }
                    else
                    {
                        c.MergeDecoupledWithOriginalValues(para);
                        MarkObjectTracker.MarkAsModified(c);
                    }
                }
                using (var db2 = new MainEntities())
                {
                    db2.ApplyChanges<Clientes_Prospectos_DocRecursos2>(c);
                    return db2.SaveChanges() > 0;
                }
            }
        }


        public bool InventariosParametrosRecursosSaveChanges(Inventarios_DocRecursos para, bool delete = false)
        {
            using (var db = new MainEntities())
            {
                // Inventory rows are keyed by IdInventario together with IdRecurso.
                var c = db.Inventarios_DocRecursos.Where(i => i.IdInventario == para.IdInventario && i.IdRecurso == para.IdRecurso).FirstOrDefault();
                if (c == null)
                {
                    c = para;
                    if (delete)
                    {
                        return true;
                    }
                }
                else
                {
                    if (delete)
                    {
                        // The row loaded by db is marked for deletion, and db2 then applies that
                        // mark and removes it.
                        MarkObjectTracker.MarkAsDeleted(c);
                    }
                    else
                    {
                        c.MergeDecoupledWithOriginalValues(para);
                        MarkObjectTracker.MarkAsModified(c);
                    }
                }
                using (var db2 = new MainEntities())
                {
                    db2.ApplyChanges<Inventarios_DocRecursos>(c);
                    return db2.SaveChanges() > 0;
                }
            }
        }


        public bool EmpresasParametrosRecursosSaveChanges(Empresas_DocRecursos para, bool delete = false)
        {
            using (var db = new MainEntities())
            {
                // Company rows are keyed by IdEmpresa together with IdRecurso.
                var c = db.Empresas_DocRecursos.Where(i => i.IdEmpresa == para.IdEmpresa && i.IdRecurso == para.IdRecurso).FirstOrDefault();
                if (c == null)
                {
                    c = para;
                    if (delete)
                    {
                        return true;
                    }
                }
                else
                {
                    if (delete)
                    {
                        MarkObjectTracker.MarkAsDeleted(c);
                    }
                    else
                    {
                        c.MergeDecoupledWithOriginalValues(para);
                        MarkObjectTracker.MarkAsModified(c);
                    }
                }
                using (var db2 = new MainEntities())
                {
                    db2.ApplyChanges<Empresas_DocRecursos>(c);
                    return db2.SaveChanges() > 0;
                }
            }
        }


        public bool Reparacion_AutomotoresParametrosRecursosSaveChanges(Reparacion_Automotores_DocRecursos para, bool delete = false)
        {
            using (var db = new MainEntities())
            {
                // Vehicle repair rows are keyed by IdAutomotor together with IdRecurso.
                var c = db.Reparacion_Automotores_DocRecursos.Where(i => i.IdAutomotor == para.IdAutomotor && i.IdRecurso == para.IdRecurso).FirstOrDefault();
                if (c == null)
                {
                    c = para;
                    if (delete)
                    {
                        return true;
                    }
                }
                else
                {
                    if (delete)
                    {
                        MarkObjectTracker.MarkAsDeleted(c);
                    }
                    else
                    {
                        c.MergeDecoupledWithOriginalValues(para);
                        MarkObjectTracker.MarkAsModified(c);
                    }
                }
                using (var db2 = new MainEntities())
                {
                    db2.ApplyChanges<Reparacion_Automotores_DocRecursos>(c);
                    return db2.SaveChanges() > 0;
                }
            }
        }


        public bool EncabezadosParametrosRecursosSaveChanges(Encabezados_DocRecursos para, bool delete = false)
        {
            using (var db = new MainEntities())
            {
                // Header rows are keyed by IdEncab together with IdRecurso.
                var c = db.Encabezados_DocRecursos.Where(i => i.IdEncab == para.IdEncab && i.IdRecurso == para.IdRecurso).FirstOrDefault();
                if (c == null)
                {
                    c = para;
                    // A delete request for a header link that is not stored returns true
                    // immediately.
                    if (delete)
                    {
                        return true;
                    }
                }
                else
                {
                    if (delete)
                    {
                        MarkObjectTracker.MarkAsDeleted(c);
                    }
                    else
                    {
                        c.MergeDecoupledWithOriginalValues(para);
                        MarkObjectTracker.MarkAsModified(c);
                    }
                }
                using (var db2 = new MainEntities())
                {
                    db2.ApplyChanges<Encabezados_DocRecursos>(c);
                    // For the header case, true means at least one entry was written.
                    return db2.SaveChanges() > 0;
                }
            }
        }


    }
}
