/*
 * Serves appointment and shift-calendar data. Each query method opens its own MainEntities context
 * and calls ToList inside the using block, so results are loaded before the context is disposed.
 * The client combo, the agenda and the task lookup read clients and tasks. The shift methods save
 * or list Calendarios_Turnos, and two methods return fixed day and status lists built in memory.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using Lansazo.DataAccess;
using System.Linq;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<CombosUI> CitasConsultarClientes(int tipo)
        {
            List<CombosUI> ds;
            using (var ent = new MainEntities())
            {
                // Keeps clients linked to the requested type through Clientes_Tipos. The
                // description joins identification, pnk and the name parts with single spaces, and
                // only entries whose joined text is not empty are kept.
                ds = ent.Clientes.Where(cl => cl.Clientes_Tipos.Any(cti => cti.IdTipo == tipo)).Select(cl => new CombosUI
                {
                    Codigo = cl.IdCliente,
                    Descripcion = cl.Identificacion + " " + this.pnk+  " " + cl.Nombre1 + " " + cl.Nombre2 + " " + cl.Apellido1 + " " + cl.Apellido2.Trim(),
                    VActiva = true
                }
                ).Where(cli=> cli.Descripcion != "").ToList();
            }
            return ds;
        }

        public List<Usuarios_Tareas> CitasConsultaDeAgenda() {
            using (var ent = new MainEntities())
            {
                // Only tasks with IdTipo 1 count as agenda entries.
                return ent.Usuarios_Tareas.Where(ds => ds.IdTipo == 1).ToList();
            }
        }

        public void CitasIdClienteIdEjecutor(int idtarea,ref int idcliente, ref int idejecutor, ref int idEstado)
        {
            using (var ent = new MainEntities())
            {
                // Single throws if no task or more than one task has this id.
                var tar = ent.Usuarios_Tareas.Where(ds => ds.IdTarea == idtarea).Single();
                // Convert.ToInt32 turns a null field into 0, so 0 in any of the ref outputs can
                // mean the task has no value there.
                // The task's second client link is the appointment's client and its first the
                // staff member who carries it out (as the availability check in Common.xml.cs reads it).
                idcliente = Convert.ToInt32(tar.IdCliente2);
                idejecutor = Convert.ToInt32(tar.IdCliente1);
                idEstado = Convert.ToInt32(tar.IdEstado);

            }
        }

        public int CalendariosSavechanged(Calendarios_Turnos turno)
        {
            using (var ent = new MainEntities())
            {
                // ApplyChanges runs outside the try, so its exceptions reach the caller.
                ent.ApplyChanges(turno);
                try
                {
                    // Returns the turno's IdTurno only when at least one row was written. No rows
                    // written or any failure while saving both give 0, so 0 alone does not say
                    // which happened.
                    if (ent.SaveChanges() > 0)
                    { return turno.IdTurno; }
                             
                return 0;
                }
                catch { return 0; }
            }
        }

        public List<Calendarios_Turnos> CalendarioTurnosGet()
        {
            using (var ent = new MainEntities())
            {
                // Returns every shift row unfiltered.
                return ent.Calendarios_Turnos.Select(ds => ds).ToList();
            }
        }
        public List<EntidadBaseUI> CalendariosDiasGet()
        {
            var lst = new List<EntidadBaseUI>();
            // Codes are not sequential, and the list keeps insertion order rather than code order.
            lst.Add(new EntidadBaseUI {Codigo=1,Descripcion="Lunes",VActiva = true });
            lst.Add(new EntidadBaseUI { Codigo = 5, Descripcion = "Domingos", VActiva = true });
            lst.Add(new EntidadBaseUI { Codigo = 4, Descripcion = "Sábados", VActiva = true });
            lst.Add(new EntidadBaseUI { Codigo = 9, Descripcion = "2º Sábado del Mes", VActiva = true });
            lst.Add(new EntidadBaseUI { Codigo = 10, Descripcion = "3º Sábado del Mes", VActiva = true });
            lst.Add(new EntidadBaseUI { Codigo = 11, Descripcion = "4º Sábado del Mes", VActiva = true });
            lst.Add(new EntidadBaseUI { Codigo = 12, Descripcion = "5º Sábado del Mes", VActiva = true });
            // Every entry is built with VActiva true, so this filter returns all seven.
            return lst.Where(ds => ds.VActiva == true).ToList();
        }
        public List<EntidadBaseUI> CalendariosTipoGet()
        {
            var lst = new List<EntidadBaseUI>();
            lst.Add(new EntidadBaseUI { Codigo = 0, Descripcion = "Activo", VActiva = false });
            lst.Add(new EntidadBaseUI { Codigo = 1, Descripcion = "Borrado", VActiva = false });
            // Both entries have VActiva false and are returned without filtering.
            return lst;
        }
    }
}
