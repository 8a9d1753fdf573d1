/*
 * Serves prospective clients and their catalogues from the MainEntities model. That covers
 * prospects with their follow-ups, special fields and stored files, plus the media, states,
 * products and complementary products that classify them. Each call works in a context of its own,
 * and results are materialized before that context is disposed. ProspectosFiltrar builds one query
 * that ProspectosFind and FechaMaximaSeguimientoPros each finish, so both apply identical filters.
 * Writes pass self-tracking entities to ApplyChanges and SaveChanges; the checked ones answer
 * through RespuestaModificacion with 0 on success, 102 for a blank name, 105 when nothing was
 * written and 106 on an exception.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The prospects' back end, which the SOAP wrappers (LansazoService.Prospectos.cs) call as
    /// ProspectosF, ProspectosFC, ProspectosSeg, ProspectosVista, ProspectosEspecial,
    /// ProspectosMedios, ProspectosEstados, ProspectosProductos and ProspectosProductosComp, and the
    /// REST wrappers (LansazoServiceRest.cs) as Common's ClientesProspectos* methods.
    /// Written in the form of Common's other catalogues (Common.ClientesZona2.cs, Common.Nomina.TiposContratos.cs).
    /// </summary>
    public partial class Common
    {
        #region Prospectos

        /// <summary>
        /// The prospects that the filters select: all of them (todos), else those whose name holds
        /// nombre, of the city ciudad (its id), in one of the states idEstado, of the salesperson
        /// idVendedor (IdCliente1), registered between fechaini and fechafin (when given), with no
        /// follow-up between fechaIniSeg and fechaFinSeg (EsSinseg). A user (idUsuario) sees only the
        /// prospects he registered.
        /// </summary>
        private IQueryable<Clientes_Prospectos> ProspectosFiltrar(MainEntities context, bool todos, string nombre, string ciudad, List<int> idEstado,
            string idVendedor, int? idUsuario, DateTime fechaini, DateTime fechafin, bool EsSinseg, DateTime? fechaIniSeg,
            DateTime? fechaFinSeg)
        {
            // The query is only composed here and runs when the caller materializes it. It
            // therefore needs the caller's context to still be open at that point.
            IQueryable<Clientes_Prospectos> prospectos = context.Clientes_Prospectos.AsNoTracking();

            if (idUsuario.HasValue)
                prospectos = prospectos.Where(p => p.IdUsuario == idUsuario);

            if (todos)
                return prospectos;

            // Null or empty text skips the filter; otherwise the name match is a substring match
            // done in the database.
            if (!string.IsNullOrEmpty(nombre))
                prospectos = prospectos.Where(p => p.Nombres.Contains(nombre));
            if (!string.IsNullOrEmpty(ciudad))
            {
                // Text that is not an integer, such as "abc", makes int.Parse throw. Nothing here
                // catches it, so it reaches the caller.
                int idCiudad = int.Parse(ciudad);
                prospectos = prospectos.Where(p => p.IdCiudad == idCiudad);
            }
            // A null or empty list means no state filter. Once a list is given, prospects whose
            // IdEstado is null never match.
            if (idEstado != null && idEstado.Count > 0)
                prospectos = prospectos.Where(p => p.IdEstado.HasValue && idEstado.Contains(p.IdEstado.Value));
            if (!string.IsNullOrEmpty(idVendedor))
            {
                int vendedor = int.Parse(idVendedor);
                prospectos = prospectos.Where(p => p.IdCliente1 == vendedor);
            }
            // default(DateTime) stands for "not given" on either bound. Both bounds are inclusive,
            // so a fechafin at midnight leaves out prospects created later that same day.
            if (fechaini != default(DateTime))
                prospectos = prospectos.Where(p => p.FechaCreacion >= fechaini);
            if (fechafin != default(DateTime))
                prospectos = prospectos.Where(p => p.FechaCreacion <= fechafin);
            // Keeps prospects with no follow-up inside the window, and a missing bound leaves that
            // side open. With both bounds null, only prospects that have no follow-up at all
            // remain.
            if (EsSinseg)
                prospectos = prospectos.Where(p => !p.Clientes_Prospectos_Seguim.Any(s =>
                    (!fechaIniSeg.HasValue || s.Fecha >= fechaIniSeg) && (!fechaFinSeg.HasValue || s.Fecha <= fechaFinSeg)));

            return prospectos;
        }

        /// <summary>Each prospect that the filters select, with the date of its latest follow-up.</summary>
        public List<Tuple<Clientes_Prospectos, DateTime?>> ProspectosFind(bool todos, string nombre, string ciudad, List<int> idEstado,
            string idVendedor, int? idUsuario, DateTime fechaini, DateTime fechafin, bool EsSinseg, DateTime? fechaIniSeg,
            DateTime? fechaFinSeg)
        {
            using (MainEntities context = new MainEntities())
            {
                // Sorting and the latest-date lookup run in the database, and a prospect with no
                // follow-up gets a null date. The first ToList runs the SQL; the Tuple is built
                // afterwards in memory, because LINQ to Entities cannot project through a
                // constructor that takes arguments.
                return ProspectosFiltrar(context, todos, nombre, ciudad, idEstado, idVendedor, idUsuario, fechaini, fechafin, EsSinseg, fechaIniSeg, fechaFinSeg)
                    .OrderBy(p => p.Nombres)
                    .Select(p => new { Prospecto = p, Fecha = p.Clientes_Prospectos_Seguim.Max(s => s.Fecha) })
                    .ToList()
                    .Select(p => new Tuple<Clientes_Prospectos, DateTime?>(p.Prospecto, p.Fecha))
                    .ToList();
            }
        }

        /// <summary>The date of the latest follow-up of each prospect that the filters select, by its id.</summary>
        public Dictionary<int, DateTime?> FechaMaximaSeguimientoPros(bool todos, string nombre, string ciudad, List<int> idEstado,
            string idVendedor, int? idUsuario, DateTime fechaini, DateTime fechafin, bool EsSinseg, DateTime? fechaIniSeg,
            DateTime? fechaFinSeg)
        {
            using (MainEntities context = new MainEntities())
            {
                // Same filters as ProspectosFind but unsorted, keyed by prospect id, with null for
                // a prospect that has no follow-up.
                return ProspectosFiltrar(context, todos, nombre, ciudad, idEstado, idVendedor, idUsuario, fechaini, fechafin, EsSinseg, fechaIniSeg, fechaFinSeg)
                    .Select(p => new { p.IdProspecto, Fecha = p.Clientes_Prospectos_Seguim.Max(s => s.Fecha) })
                    .ToDictionary(p => p.IdProspecto, p => p.Fecha);
            }
        }

        /// <summary>The prospects of ids (of the user idUsuario, when given).</summary>
        public IEnumerable<Clientes_Prospectos> ProspectosGet(int[] ids, int? idUsuario)
        {
            using (MainEntities context = new MainEntities())
            {
                // An empty ids array gives an empty list. When idUsuario is given, ids that belong
                // to another user are silently left out rather than reported.
                return context.Clientes_Prospectos.AsNoTracking()
                    .Where(p => ids.Contains(p.IdProspecto) && (!idUsuario.HasValue || p.IdUsuario == idUsuario))
                    .ToList();
            }
        }

        /// <summary>The prospects for a selection list (those of the user idUsuario, when given).</summary>
        public IEnumerable<EntidadBaseUI> ProspectosFillsCombos(int? idUsuario)
        {
            using (MainEntities context = new MainEntities())
            {
                // Codigo carries IdProspecto and Descripcion the name, sorted by name.
                return context.Clientes_Prospectos.AsNoTracking()
                    .Where(p => !idUsuario.HasValue || p.IdUsuario == idUsuario)
                    .OrderBy(p => p.Nombres)
                    .Select(p => new EntidadBaseUI { Codigo = p.IdProspecto, Descripcion = p.Nombres, VActiva = true })
                    .ToList();
            }
        }

        /// <summary>Saves a prospect: it has a name (102); 105 when nothing was saved, 106 on an error.</summary>
        public ModificacionUI_V2 ProspectosSaveChanges(Clientes_Prospectos prospecto)
        {
            try
            {
                // The blank-name check is skipped for a record marked deleted, so a deletion goes
                // through whatever its name holds.
                if (prospecto.ChangeTracker.State != EntityStateLocal.Deleted && string.IsNullOrWhiteSpace(prospecto.Nombres))
                    return RespuestaModificacion(102, "Debe indicar el nombre del prospecto.");

                using (MainEntities context = new MainEntities())
                {
                    context.ApplyChanges(prospecto);
                    // Zero rows written means the entity carried no change to apply.
                    if (context.SaveChanges() <= 0)
                        return RespuestaModificacion(105, "No se realizaron cambios");
                }
                ModificacionUI_V2 resultado = RespuestaModificacion(0, "");
                // Id is read only after SaveChanges, so that for an added prospect any key set
                // during the save is what the caller receives.
                resultado.Id = prospecto.IdProspecto;
                return resultado;
            }
            catch (Exception ex)
            {
                // Any exception in the try, the ChangeTracker check included, ends here as code
                // 106.
                return RespuestaModificacion(106, SQLMensajeError(ex));
            }
        }

        /// <summary>Deletes a prospect with its follow-ups, its special fields and its documents.</summary>
        public bool ProspectosDeleteALL(int idProspecto)
        {
            using (MainEntities context = new MainEntities())
            {
                // Loaded with tracking, unlike the reads, because Remove needs an entity the
                // context tracks.
                Clientes_Prospectos prospecto = context.Clientes_Prospectos.FirstOrDefault(p => p.IdProspecto == idProspecto);
                // An unknown id returns false and deletes nothing.
                if (prospecto == null)
                    return false;
                // RemoveRange loads the matching follow-ups, special fields and documents first.
                // All these removals and the prospect's own are then written by the single
                // SaveChanges below.
                context.Clientes_Prospectos_Seguim.RemoveRange(context.Clientes_Prospectos_Seguim.Where(s => s.IdProspecto == idProspecto));
                context.Clientes_Prospectos_Especial.RemoveRange(context.Clientes_Prospectos_Especial.Where(s => s.IdProspecto == idProspecto));
                context.Clientes_Prospectos_DocRecursos.RemoveRange(context.Clientes_Prospectos_DocRecursos.Where(s => s.IdProspecto == idProspecto));
                context.Clientes_Prospectos.Remove(prospecto);
                // True when at least one row was deleted.
                return context.SaveChanges() > 0;
            }
        }

        /// <summary>The stored files (photo) of the client idCliente.</summary>
        public List<Clientes_Archivos> ClientesArchivosGet(string idCliente)
        {
            // Parsed before any context opens, so non-numeric text throws without touching the
            // database.
            int id = int.Parse(idCliente);
            using (MainEntities context = new MainEntities())
            {
                return context.Clientes_Archivos.AsNoTracking().Where(a => a.IdCliente == id).ToList();
            }
        }

        /// <summary>The prospects of idpros as the view VProspectos shows them.</summary>
        public IEnumerable<VProspectos> VProspectosGet(int[] idpros)
        {
            using (MainEntitiesViews context = new MainEntitiesViews())
            {
                // Reads through the views context MainEntitiesViews, not MainEntities.
                return context.VProspectos.AsNoTracking().Where(p => idpros.Contains(p.IdProspecto)).ToList();
            }
        }

        /// <summary>Saves the special fields of a prospect; true when something was saved.</summary>
        public bool Prospectos_EspecialSaveChanges(Clientes_Prospectos_Especial pro)
        {
            using (MainEntities context = new MainEntities())
            {
                // Unlike ProspectosSaveChanges, there is no name check and no catch, so any
                // exception reaches the caller.
                context.ApplyChanges(pro);
                return context.SaveChanges() > 0;
            }
        }

        /// <summary>The special fields of the prospect idprop (null when it has none).</summary>
        public Clientes_Prospectos_Especial Prospectos_EspecialGet(int idprop)
        {
            using (MainEntities context = new MainEntities())
            {
                // Gives the first matching row when the prospect has more than one special-fields
                // row.
                return context.Clientes_Prospectos_Especial.AsNoTracking().FirstOrDefault(p => p.IdProspecto == idprop);
            }
        }

        #endregion Prospectos

        #region Prospectos Seguimiento

        /// <summary>The follow-ups of ids.</summary>
        public IEnumerable<Clientes_Prospectos_Seguim> ProspectosSeguimGet(int[] ids)
        {
            using (MainEntities context = new MainEntities())
            {
                return context.Clientes_Prospectos_Seguim.AsNoTracking().Where(s => ids.Contains(s.IdSeguimiento)).ToList();
            }
        }

        /// <summary>Saves a follow-up and returns its id.</summary>
        public int Prospectos_seguimSaveChanges(Clientes_Prospectos_Seguim SegPros)
        {
            using (MainEntities context = new MainEntities())
            {
                context.ApplyChanges(SegPros);
                // The count from SaveChanges is ignored, so the id comes back even when nothing
                // was written, and exceptions are not caught.
                context.SaveChanges();
                return SegPros.IdSeguimiento;
            }
        }

        /// <summary>
        /// The follow-ups: all of them (todos), else those of the prospect idPros, of the person in
        /// charge idEnc (IdCliente1), dated between fechaini and fechafin (when given).
        /// </summary>
        public IEnumerable<Clientes_Prospectos_Seguim> ProspectosSeguimFind(bool todos, string idPros, string idEnc, DateTime fechaini, DateTime fechafin)
        {
            using (MainEntities context = new MainEntities())
            {
                IQueryable<Clientes_Prospectos_Seguim> seguimientos = context.Clientes_Prospectos_Seguim.AsNoTracking();
                if (!todos)
                {
                    if (!string.IsNullOrEmpty(idPros))
                    {
                        // Non-numeric idPros or idEnc makes int.Parse throw to the caller.
                        int prospecto = int.Parse(idPros);
                        seguimientos = seguimientos.Where(s => s.IdProspecto == prospecto);
                    }
                    if (!string.IsNullOrEmpty(idEnc))
                    {
                        int encargado = int.Parse(idEnc);
                        seguimientos = seguimientos.Where(s => s.IdCliente1 == encargado);
                    }
                    // default(DateTime) means the bound was not given; both bounds are inclusive.
                    if (fechaini != default(DateTime))
                        seguimientos = seguimientos.Where(s => s.Fecha >= fechaini);
                    if (fechafin != default(DateTime))
                        seguimientos = seguimientos.Where(s => s.Fecha <= fechafin);
                }
                // Sorted oldest first.
                return seguimientos.OrderBy(s => s.Fecha).ToList();
            }
        }

        #endregion Prospectos Seguimiento

        #region Prospectos Medios

        /// <summary>
        /// Media of the given codes; an empty array gives an empty list.
        /// </summary>
        public IEnumerable<Clientes_Prospectos_Medios> ClientesProspectosMediosGet(int[] ids)
        {
            using (MainEntities context = new MainEntities())
            {
                return context.Clientes_Prospectos_Medios.AsNoTracking().Where(m => ids.Contains(m.IdMedio)).ToList();
            }
        }

        /// <summary>
        /// Blank names give 102 except on deletion; everything else goes through
        /// ProspectosCatalogoSaveChanges.
        /// </summary>
        public ModificacionUI_V2 ClientesProspectosMedios_SaveChanges(Clientes_Prospectos_Medios medio)
        {
            if (medio.ChangeTracker.State != EntityStateLocal.Deleted && string.IsNullOrWhiteSpace(medio.NomMedio))
                return RespuestaModificacion(102, "Debe indicar el nombre del medio.");
            return ProspectosCatalogoSaveChanges(medio);
        }

        /// <summary>
        /// True when a medium with this code already exists, so the client can refuse the code.
        /// </summary>
        public bool ClientesProspectosMediosDuplicada(int ProsMed)
        {
            using (MainEntities context = new MainEntities())
            {
                return context.Clientes_Prospectos_Medios.AsNoTracking().Any(m => m.IdMedio == ProsMed);
            }
        }

        /// <summary>The highest code of the catalogue (0 when it is empty); the client numbers the next one.</summary>
        public int ClientesProspectosMediosMaximo()
        {
            using (MainEntities context = new MainEntities())
            {
                // DefaultIfEmpty turns an empty table into a single 0, because Max over an empty
                // sequence would throw. For example, codes 1, 3 and 7 give 7, and the client then
                // numbers the next one 8.
                return context.Clientes_Prospectos_Medios.AsNoTracking().Select(m => m.IdMedio).DefaultIfEmpty().Max();
            }
        }

        public IEnumerable<Clientes_Prospectos_Medios> ClientesProspectosMediosFind(bool todos, string codigo, string descripcion)
        {
            using (MainEntities context = new MainEntities())
            {
                IQueryable<Clientes_Prospectos_Medios> medios = context.Clientes_Prospectos_Medios.AsNoTracking();
                if (!todos)
                {
                    if (codigo.Length > 0)
                    {
                        // A non-integer code makes int.Parse throw to the caller.
                        int id = int.Parse(codigo);
                        medios = medios.Where(m => m.IdMedio == id);
                    }
                    if (descripcion.Length > 0)
                        medios = medios.Where(m => m.NomMedio.Contains(descripcion));
                }
                // Sorted by name whether filtered or not.
                return medios.OrderBy(m => m.NomMedio).ToList();
            }
        }

        public List<EntidadBaseUI> ClientesProspectosMediosFillCombos()
        {
            using (MainEntities context = new MainEntities())
            {
                // Entries for a selection list, sorted by name and all marked active.
                return context.Clientes_Prospectos_Medios.AsNoTracking().OrderBy(m => m.NomMedio)
                    .Select(m => new EntidadBaseUI { Codigo = m.IdMedio, Descripcion = m.NomMedio, VActiva = true }).ToList();
            }
        }

        #endregion Prospectos Medios

        #region Prospectos Estados

        /// <summary>
        /// States of the given codes; an empty array gives an empty list.
        /// </summary>
        public IEnumerable<Clientes_Prospectos_Estados> ClientesProspectosEstadosGet(int[] ids)
        {
            using (MainEntities context = new MainEntities())
            {
                return context.Clientes_Prospectos_Estados.AsNoTracking().Where(e => ids.Contains(e.IdEstado)).ToList();
            }
        }

        /// <summary>
        /// Same rule as for media: a blank NomEstado gives 102 unless the record is being deleted.
        /// </summary>
        public ModificacionUI_V2 ClientesProspectosEstados_SaveChanges(Clientes_Prospectos_Estados estado)
        {
            if (estado.ChangeTracker.State != EntityStateLocal.Deleted && string.IsNullOrWhiteSpace(estado.NomEstado))
                return RespuestaModificacion(102, "Debe indicar el nombre del estado.");
            return ProspectosCatalogoSaveChanges(estado);
        }

        /// <summary>
        /// True when a state with this code already exists.
        /// </summary>
        public bool ClientesProspectosEstadosDuplicada(int ProsEst)
        {
            using (MainEntities context = new MainEntities())
            {
                return context.Clientes_Prospectos_Estados.AsNoTracking().Any(e => e.IdEstado == ProsEst);
            }
        }

        /// <summary>The highest code of the catalogue (0 when it is empty); the client numbers the next one.</summary>
        public int ClientesProspectosEstadosMaximo()
        {
            using (MainEntities context = new MainEntities())
            {
                // For example, codes 2 and 5 give 5, while an empty table gives 0 through
                // DefaultIfEmpty.
                return context.Clientes_Prospectos_Estados.AsNoTracking().Select(e => e.IdEstado).DefaultIfEmpty().Max();
            }
        }

        public IEnumerable<Clientes_Prospectos_Estados> ClientesProspectosEstadosFind(bool todos, string codigo, string descripcion)
        {
            using (MainEntities context = new MainEntities())
            {
                IQueryable<Clientes_Prospectos_Estados> estados = context.Clientes_Prospectos_Estados.AsNoTracking();
                if (!todos)
                {
                    if (codigo.Length > 0)
                    {
                        int id = int.Parse(codigo);
                        estados = estados.Where(e => e.IdEstado == id);
                    }
                    if (descripcion.Length > 0)
                        estados = estados.Where(e => e.NomEstado.Contains(descripcion));
                }
                // Sorted by NomEstado.
                return estados.OrderBy(e => e.NomEstado).ToList();
            }
        }

        /// <summary>
        /// Codigo is IdEstado and Descripcion NomEstado, sorted by name.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ClientesProspectosEstadosFillCombos()
        {
            using (MainEntities context = new MainEntities())
            {
                return context.Clientes_Prospectos_Estados.AsNoTracking().OrderBy(e => e.NomEstado)
                    .Select(e => new EntidadBaseUI { Codigo = e.IdEstado, Descripcion = e.NomEstado, VActiva = true }).ToList();
            }
        }

        #endregion Prospectos Estados

        #region Prospectos Productos

        /// <summary>
        /// Products of the given codes; an empty array gives an empty list.
        /// </summary>
        public IEnumerable<Clientes_Prospectos_Productos> ClientesProspectosProductosGet(int[] ids)
        {
            using (MainEntities context = new MainEntities())
            {
                return context.Clientes_Prospectos_Productos.AsNoTracking().Where(p => ids.Contains(p.IdProducto)).ToList();
            }
        }

        /// <summary>
        /// A blank NomProducto gives 102 unless the record is being deleted.
        /// </summary>
        public ModificacionUI_V2 ClientesProspectosProductos_SaveChanges(Clientes_Prospectos_Productos producto)
        {
            if (producto.ChangeTracker.State != EntityStateLocal.Deleted && string.IsNullOrWhiteSpace(producto.NomProducto))
                return RespuestaModificacion(102, "Debe indicar el nombre del producto.");
            return ProspectosCatalogoSaveChanges(producto);
        }

        /// <summary>
        /// True when a product with this code already exists.
        /// </summary>
        public bool ClientesProspectosProductosDuplicada(int ProsProd)
        {
            using (MainEntities context = new MainEntities())
            {
                return context.Clientes_Prospectos_Productos.AsNoTracking().Any(p => p.IdProducto == ProsProd);
            }
        }

        /// <summary>The highest code of the catalogue (0 when it is empty); the client numbers the next one.</summary>
        public int ClientesProspectosProductosMaxima()
        {
            using (MainEntities context = new MainEntities())
            {
                // For example, codes 4 and 9 give 9, while an empty table gives 0.
                return context.Clientes_Prospectos_Productos.AsNoTracking().Select(p => p.IdProducto).DefaultIfEmpty().Max();
            }
        }

        /// <summary>
        /// Same filtering as the other catalogues, by IdProducto and by a substring of NomProducto.
        /// </summary>
        public IEnumerable<Clientes_Prospectos_Productos> ClientesProspectosProductosFind(bool todos, string codigo, string descripcion)
        {
            using (MainEntities context = new MainEntities())
            {
                IQueryable<Clientes_Prospectos_Productos> productos = context.Clientes_Prospectos_Productos.AsNoTracking();
                if (!todos)
                {
                    if (codigo.Length > 0)
                    {
                        int id = int.Parse(codigo);
                        productos = productos.Where(p => p.IdProducto == id);
                    }
                    if (descripcion.Length > 0)
                        productos = productos.Where(p => p.NomProducto.Contains(descripcion));
                }
                // Sorted by NomProducto.
                return productos.OrderBy(p => p.NomProducto).ToList();
            }
        }

        /// <summary>
        /// Codigo is IdProducto and Descripcion NomProducto, sorted by name.
        /// </summary>
        public List<EntidadBaseUI> ClientesProspectosProductosFillCombos()
        {
            using (MainEntities context = new MainEntities())
            {
                return context.Clientes_Prospectos_Productos.AsNoTracking().OrderBy(p => p.NomProducto)
                    .Select(p => new EntidadBaseUI { Codigo = p.IdProducto, Descripcion = p.NomProducto, VActiva = true }).ToList();
            }
        }

        #endregion Prospectos Productos

        #region Prospectos Productos Complementarios

        /// <summary>
        /// Complementary products of the given codes; an empty array gives an empty list.
        /// </summary>
        public IEnumerable<Clientes_Prospectos_Productos_Comp> ClientesProspectosProductosCompGet(int[] ids)
        {
            using (MainEntities context = new MainEntities())
            {
                return context.Clientes_Prospectos_Productos_Comp.AsNoTracking().Where(p => ids.Contains(p.IdProductoComp)).ToList();
            }
        }

        /// <summary>
        /// A blank NomProductoComp gives 102 unless the record is being deleted.
        /// </summary>
        public ModificacionUI_V2 ClientesProspectosProductosComp_SaveChanges(Clientes_Prospectos_Productos_Comp producto)
        {
            if (producto.ChangeTracker.State != EntityStateLocal.Deleted && string.IsNullOrWhiteSpace(producto.NomProductoComp))
                return RespuestaModificacion(102, "Debe indicar el nombre del producto.");
            return ProspectosCatalogoSaveChanges(producto);
        }

        /// <summary>
        /// True when a complementary product with this code already exists.
        /// </summary>
        public bool ClientesProspectosProductosComp_Duplicada(int ProsProdComp)
        {
            using (MainEntities context = new MainEntities())
            {
                return context.Clientes_Prospectos_Productos_Comp.AsNoTracking().Any(p => p.IdProductoComp == ProsProdComp);
            }
        }

        /// <summary>The highest code of the catalogue (0 when it is empty); the client numbers the next one.</summary>
        public int ClientesProspectosProductosComp_Maxima()
        {
            using (MainEntities context = new MainEntities())
            {
                // For example, codes 1 and 6 give 6, while an empty table gives 0.
                return context.Clientes_Prospectos_Productos_Comp.AsNoTracking().Select(p => p.IdProductoComp).DefaultIfEmpty().Max();
            }
        }

        #endregion Prospectos Productos Complementarios

        /// <summary>Saves a record of a prospects' catalogue: 105 when nothing was saved, 106 on an error.</summary>
        private ModificacionUI_V2 ProspectosCatalogoSaveChanges<T>(T registro) where T : class, IObjectWithEstate
        {
            // Shared by the four catalogue saves. Unlike ProspectosSaveChanges, it returns no Id
            // with a success.
            try
            {
                using (MainEntities context = new MainEntities())
                {
                    context.ApplyChanges(registro);
                    // Zero rows written means the record carried no change.
                    if (context.SaveChanges() <= 0)
                        return RespuestaModificacion(105, "No se realizaron cambios");
                }
                return RespuestaModificacion(0, "");
            }
            catch (Exception ex)
            {
                // Any exception, whether from ApplyChanges or from the save, becomes code 106 with
                // the message SQLMensajeError builds.
                return RespuestaModificacion(106, SQLMensajeError(ex));
            }
        }
    }
}
