/*
 * Stores and reads property data (resource links, tenant clients and owner rows) through the
 * MainEntities Entity Framework context. Each method opens its own short-lived context and turns
 * results into lists before that context is disposed, so the calls share no state. Tenant and
 * owner lists are rewritten in bulk by stored-procedure calls that take a string and report an
 * ErrorNum output. Single owner rows are saved by applying a change-tracked entity.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Lansazo.DataAccess;
using System.Linq;
using Lansazo.General;
using System.Collections.Generic;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class Common 
    {
        public bool InmueblesParametrosRecursosSaveChanges(PH_Inmuebles_DocRecursos para, bool delete = false)
        {
            using (MainEntities context = new MainEntities())
            {
                // Rows are matched on the pair IdInmueble and IdRecurso, and only the first match
                // is updated or deleted.
                var current = context.PH_Inmuebles_DocRecursos.FirstOrDefault(x => x.IdInmueble == para.IdInmueble && x.IdRecurso == para.IdRecurso);

                if (current == null)
                {
                    // A new row is saved with whatever change state the caller's entity already
                    // carries.
                    current = para;

                    // Deleting a row that does not exist counts as success and makes no database
                    // write.
                    if (delete)
                        return true;
                }
                else if (delete)
                    current.MarkAsDeleted();
                else
                {
                    current.ApplyChanges(para);
                    current.MarkAsModified();
                }

                // The entity is applied to a second, fresh context and saved there. The result is
                // true only when SaveChanges reports at least one affected row.
                using (MainEntities context2 = new MainEntities())
                {
                    context2.ApplyChanges(current);
                    return context2.SaveChanges() > 0;
                }
            }
        }

        public IEnumerable<EntidadBaseUI> PHInquilinosSelect(int IdInmueble)
        {
            using (MainEntities context = new MainEntities())
            {
                List<EntidadBaseUI> l = new List<EntidadBaseUI>();
                // Each matching property's Clientes4 collection is flattened into one list of
                // client ids. Value is left empty and Error is set true on every entry.
                foreach (var x in context.PH_Inmuebles.Where(f => f.IdInmueble == IdInmueble).Select(f => f.Clientes4))
                {
                    foreach (var w in x)
                    {
                        l.Add(new EntidadBaseUI { Id = w.IdCliente, Value = "", Error = true });
                    }
                }

                return l.ToList();
            }
        }

        public IEnumerable<PH_Inmuebles_Propietarios> PHPropietarioSelect(int IdInmueble)
        {
            using (MainEntities context = new MainEntities())
            {
                // ToList runs the query before the context is disposed.
                return context.PH_Inmuebles_Propietarios.Where(x => x.IdInmueble == IdInmueble).ToList().ToList();
            }
        }

        public bool PHInquilinosUpdate(int IdInmueble, string Inquilinos)
        {
            bool error = false;

            using (MainEntities context = new MainEntities())
            {
                var r = new System.Data.Entity.Core.Objects.ObjectParameter("ErrorNum", typeof(int));
                context.PHInquilinosUpdate(IdInmueble, Inquilinos, r);

                // ErrorNum is read as a flag: a nonzero value such as 3 converts to true, while 0
                // gives false.
                if (Convert.ToBoolean(r.Value))
                    error = true;
            }

            return error;
        }

        public bool PHPropietariosUpdate(int IdInmueble, string Propietarios)
        {
            bool error = false;

            using (MainEntities context = new MainEntities())
            {
                var r = new System.Data.Entity.Core.Objects.ObjectParameter("ErrorNum", typeof(int));
                context.PHPropietariosUpdate(IdInmueble, Propietarios, r);

                // Same rule as the tenant update: a nonzero ErrorNum returns true.
                if (Convert.ToBoolean(r.Value))
                    error = true;
            }

            return error;
        }

        public EntidadBaseUI PHInmueblesPropietariosSaveChanges(PH_Inmuebles_Propietarios pHInmueblesPropietarios)
        {
            EntidadBaseUI result = new EntidadBaseUI { Id = 0, Error = false };

            using (MainEntities context = new MainEntities())
            {
                context.ApplyChanges(pHInmueblesPropietarios);

                try
                {
                    // Error becomes true when at least one row is written. If saving throws, Error
                    // stays false and Value holds the exception message.
                    if (context.SaveChanges() > 0)
                        result.Error = true;
                }
                catch (Exception ex)
                {
                    result.Value = GetMessageException(ex);
                }
            }

            return result;
        }

        public bool PHInmueblesPropietariosDuplicado(int idPropietario, int idInmueble)
        {
            bool result = false;

            using (MainEntities context = new MainEntities())
            {
                int c = context.PH_Inmuebles_Propietarios.Where(x => x.IdInmueble == idInmueble && x.IdPropietario == idPropietario).Count();

                // Any existing row for the same property and owner pair returns true.
                if (c > 0)
                    result = true;
            }

            return result;
        }
    }
}
