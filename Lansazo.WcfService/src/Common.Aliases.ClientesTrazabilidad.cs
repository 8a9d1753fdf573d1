using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that the Common parts and SOAP wrappers call, written from their callers.
    /// </summary>
    public partial class Common
    {
        /// <summary>
        /// Common.EmpresaRepresentanteContador.cs: the third parties (entities) of the system, by id
        /// with their names, as the client lists in VClientes (one entry a third party).
        /// </summary>
        private IEnumerable<EntidadBaseUI> EntidadesGetCombo()
        {
            using (MainEntitiesViews db = new MainEntitiesViews())
            {
                return db.VClientes.AsNoTracking()
                    .Select(x => new { x.IdCliente, Nombre = (x.Nombres + " " + x.Apellidos).Trim() })
                    .Distinct().ToList()
                    .GroupBy(x => x.IdCliente)
                    .Select(g => new EntidadBaseUI { Codigo = g.Key, Descripcion = g.First().Nombre })
                    .ToList();
            }
        }

        /// <summary>
        /// Common.ClientesSaveChanges.cs: whether a client's save checks its traceability (that the stored record did
        /// not change since the client program read it): the setting TrazabilidadActiva ("1" or
        /// "true" turns it on).
        /// </summary>
        private bool TrazabilidadActiva()
        {
            string valor = System.Configuration.ConfigurationManager.AppSettings["TrazabilidadActiva"];
            return valor == "1" || string.Equals(valor, "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Common.ClientesSaveChanges.cs: the traceability check of a client's save: a client that is stored already
        /// must carry the date of its last change as it is stored (ClientesSaveChanges hands the
        /// stored dates back after each save); otherwise another user changed it meanwhile.
        /// </summary>
        private ModificacionUI_V2 ClientesValidarTrazabilidad(Clientes cliente)
        {
            var resultado = new ModificacionUI_V2();
            resultado.Cod_Resp = 0;
            resultado.Mensaje = "";
            if (cliente.ChangeTracker.State == EntityStateLocal.Added)
                return resultado;
            using (var dbContext = new MainEntities())
            {
                var almacenado = dbContext.Clientes.AsNoTracking().Where(r => r.IdCliente == cliente.IdCliente)
                    .Select(r => new { r.FechaUltModificacion }).FirstOrDefault();
                if (almacenado != null && almacenado.FechaUltModificacion != cliente.FechaUltModificacion)
                    return ReturnObjInvalid(Lansazo.Utilidades.KBM.Constants.Return_Code_Trazabilidad_RecordModificated,
                        Lansazo.Utilidades.KBM.Constants.Return_Message_Trazabilidad_RecordModificated);
            }
            return resultado;
        }

        /// <summary>Common.ClientesSaveChanges.cs: the reply of a refused or failed save, its code and its message.</summary>
        private static ModificacionUI_V2 ReturnObjInvalid(int codigo, string mensaje)
        {
            return new ModificacionUI_V2(codigo, mensaje);
        }

        /// <summary>
        /// Common.ClientesDeleteAll.cs: the step before the delete procedure: a client that
        /// documents name as their client may not be deleted (145, as a route with clients in
        /// Common.ClientesZona2.cs).
        /// </summary>
        private ModificacionUI_V2 ClientesDeleteDo(int idCli)
        {
            using (var dbContext = new MainEntities())
            {
                if (dbContext.Encabezados.AsNoTracking().Any(e => e.IdCliente1 == idCli))
                    return new ModificacionUI_V2() { Cod = 145, Msg = "Ya existen documentos asociados al cliente." };
            }
            return new ModificacionUI_V2() { Cod = 0, Msg = "" };
        }

        /// <summary>Common.InventariosFillsCombosAsync parts: whether a save validates first (the switch ValidarDatos, Common.Saving.cs).</summary>
        private bool _accesoValidoDB => ValidarDatos;

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.InventariosFormulasFind uses.</summary>
        private string WCFModuloExcepciones(Exception ex) => SQLMensajeError(ex);

        /// <summary>
        /// Common.ClientesInventariosCuposSaveChanges.cs: the checks a client's product quota
        /// passes before it is saved, ValidateInvCupo (Common.Clientes.DireccionesCupos.cs).
        /// </summary>
        private ModificacionUI_V2 inClienteInvEditable(Clientes_Inventarios_Cupos cliCup) => ValidateInvCupo(cliCup);

        /// <summary>
        /// Common.InventariosDctosSaveChanges.cs: the checks a quantity discount passes before it
        /// is saved, in the form of ValidateInvCupo beside it: a product (103), a range whose end is
        /// not below its start (107) and a discount, as a percentage or a value (107); a deletion
        /// is not checked.
        /// </summary>
        private ModificacionUI_V2 invDctosEditable(Inventarios_Dctos_PorCantidades invDcto)
        {
            var mui = new ModificacionUI_V2();
            mui.NroRegistros = 0;
            mui.Mensaje = "";
            if (invDcto.ChangeTracker.State == EntityStateLocal.Deleted)
                return mui;
            if (invDcto.IdInventario == 0)
            {
                mui.NroRegistros = 103;
                mui.Mensaje = "Por favor, seleccione un inventario";
                return mui;
            }
            if (invDcto.RangoFin < invDcto.RangoIni)
            {
                mui.NroRegistros = 107;
                mui.Mensaje = "El rango final no puede ser menor que el inicial";
                return mui;
            }
            if (!invDcto.Porcentaje.HasValue && !invDcto.Valor.HasValue)
            {
                mui.NroRegistros = 107;
                mui.Mensaje = "Por favor, digite el descuento";
                return mui;
            }
            return mui;
        }

        /// <summary>
        /// Common.GetPermisosUsuarios_Result.cs: how the licence's roles and server (each
        /// opened with "[") are given to the permissions procedure: closed and joined as the
        /// licence joins them ("[roles]:[server]").
        /// </summary>
        private string FormatoRoles => "{0}]:{1}]";

        /// <summary>
        /// Common.GetPermisosControlesPorUsuarioeInterface.cs: how the permissions' server and
        /// instance are given to the procedure: joined as the licence joins them ("server;instance").
        /// </summary>
        private string FormatoConexionPermisos => "{0};{1}";

        /// <summary>
        /// Common.UsuariosFillsCombos.cs: whether the user (its id, or its name) holds the menu
        /// entry whose form is nomForm (MenuPorUsuario).
        /// </summary>
        private bool GetMenuAcceso(string usuario, string nomForm)
        {
            int idUsuario;
            bool porId = int.TryParse(usuario, out idUsuario);
            using (var dbContext = new MainEntities())
            {
                return dbContext.MenuPorUsuario.AsNoTracking().Any(m => m.Menu.NomForm == nomForm
                    && (porId ? m.IdUsuario == idUsuario : m.Usuarios.NomUsuario == usuario));
            }
        }

        /// <summary>
        /// Common.InventariosActualizarPrecios.cs: writes the model of a price change (its code
        /// and text) to the service's log.
        /// </summary>
        private void Buildlog(ModificacionUI_V2 modelo)
        {
            Lansazo.General.LansazoLog.WriteEntry("INFO", "InventariosActualizarPrecios: " + modelo.ErrorCode + " " + modelo.ErrorMessage);
        }

        /// <summary>
        /// Common.EncabezadosCont_CopiarEstadoCuenta.cs: the account statement's rows of the
        /// header idEncab (of the client idCliente, when given) at the cut date, GetEstadoCuenta.
        /// </summary>
        private List<GetEstadoCuenta_Result> LoadEstadoCuentaList(int? idEncab, int? idCliente, string fechaCorte)
        {
            return GetEstadoCuenta(idCliente, idEncab, fechaCorte);
        }

        /// <summary>
        /// Common.LoadRegistroOrden.cs: the header idEncab for a list, described by its
        /// document's code and its number (empty when there is no such header).
        /// </summary>
        private IEnumerable<EntidadBaseUI> EntidadBaseUIGet(int idEncab)
        {
            using (var dbContext = new MainEntities())
            {
                return (from e in dbContext.Encabezados.AsNoTracking()
                        join d in dbContext.Documentos.AsNoTracking() on e.IdDocumento equals d.IdDocumento
                        where e.IdEncab == idEncab
                        select new { e.IdEncab, d.CodDocumento, e.NumDocumento }).ToList()
                       .Select(x => new EntidadBaseUI { Codigo = x.IdEncab, Descripcion = x.CodDocumento + " " + x.NumDocumento, VActiva = true })
                       .ToList();
            }
        }

        /// <summary>Common.ContabilizacionesSaveChanges.cs: whether a save validates first (the switch ValidarDatos, Common.Saving.cs).</summary>
        private bool IsSynchronizing() => ValidarDatos;

        /// <summary>Common.ContabilizacionesSaveChanges.cs: the reply of a save, its code and its message.</summary>
        private static ModificacionUI_V2 Responde(int codigo, string mensaje) => new ModificacionUI_V2(codigo, mensaje);

        /// <summary>Common.ContabilizacionesSaveChanges.cs: the name of the class whose operation failed, at the head of its log entry.</summary>
        private string WhatAmI() => GetType().Name + ": ";

        /// <summary>
        /// Common.EncabezadosSaveChanges.cs: the insert path of a new header: it is saved and read
        /// back, as the update path beside it does, so the caller gets the number and dates the
        /// database gave it; a save that wrote nothing answers 2011.
        /// </summary>
        private ModificacionUI_V2 EncabezadosSaveChangesInsert(Encabezados encabezado)
        {
            using (var db = new MainEntities())
            {
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)db).ObjectContext.SavingChanges += new EventHandler(this.OnSavingChanges);
                db.ApplyChanges<Encabezados>(encabezado);
                if (db.SaveChanges() <= 0)
                    return responseMessageRegisterNotFound(2011);
                return db.Encabezados.Where(x => x.IdEncab == encabezado.IdEncab).Select(x => new ModificacionUI_V2()
                {
                    IdNumber1 = x.IdEncab,
                    IdNumber2 = x.NumDocumento,
                    FechaCreacion = x.FechaCreacion,
                    FechaUltModificacion = x.FechaUltModificacion
                }).FirstOrDefault();
            }
        }

        /// <summary>Common.EncabezadosSaveChanges.cs: the reply of a header's save that wrote nothing, with its code.</summary>
        private ModificacionUI_V2 responseMessageRegisterNotFound(int codigo)
        {
            return new ModificacionUI_V2(codigo, NoSeHanRealizadoCambios);
        }

        /// <summary>
        /// EncPagoDetByPlantillas (LansazoService.partial.Encabezados.cs): the payments of the
        /// header idencab as the document templates print them: each one's form of payment
        /// (Codigo) and its value (Descripcion).
        /// </summary>
        public List<EntidadBaseUI2> EncPagoDetByPlantillas(int idencab)
        {
            using (var db = new MainEntities())
            {
                return db.Encabezados_PagoDet.AsNoTracking()
                    .Where(p => p.IdEncab == idencab)
                    .Select(p => new { p.Encabezados_PagoDet_FormasPago.NomFormaPago, p.ValorPago })
                    .ToList()
                    .Select(p => new EntidadBaseUI2 { Codigo = p.NomFormaPago, Descripcion = (p.ValorPago ?? 0).ToString("N2"), VActiva = true })
                    .ToList();
            }
        }

        /// <summary>
        /// CostoPromedioRowsDet (LansazoService.CostoPromedioRowsDet.cs): the average-cost rows
        /// between the two dates, GetCostoPromedioDet; the call names no product, so the rows of
        /// every product come back (esTodos).
        /// </summary>
        public IEnumerable<GetCostoPromedioDet_Result> getRows(string fechaIni, string fechaFin, bool esTodos)
        {
            using (var context = new MainEntities())
            {
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)context).ObjectContext.CommandTimeout = 0;
                return context.GetCostoPromedioDet(fechaFin, fechaIni, null).ToList();
            }
        }
    }
}

namespace Lansazo.WcfService
{
    /// <summary>Extensions that Common.ClientesSaveChanges.cs calls.</summary>
    public static class ArrayAndAuditExtensions
    {
        /// <summary>Common.ClientesSaveChanges.cs: whether both lists hold the same values (in any order).</summary>
        public static bool IsExis<T>(this T[] lista, T[] otra)
        {
            return new HashSet<T>(lista).SetEquals(otra);
        }

        /// <summary>
        /// Common.ContabilizacionesSaveChanges.cs: records, once the accounting rule is saved,
        /// its stored state (id, code, name, whether active) in the service's log, and gives its
        /// id for the save's reply.
        /// </summary>
        public static int CreateAudit(this Contabilizaciones con)
        {
            Lansazo.General.LansazoLog.WriteEntry("INFO", "Contabilizaciones " + con.ChangeTracker.State + ": " + con.IdContab + " " + con.CodContab + " " + con.NomContab + (con.EsActivo ? " activa" : " inactiva"));
            return con.IdContab;
        }
    }
}

namespace Lansazo.WcfService
{
    /// <summary>The texts of a save's replies and log entries (Common.ContabilizacionesSaveChanges.cs).</summary>
    public static class VerBaseDatos
    {
        public sealed class Respuestas
        {
            /// <summary>A save that wrote nothing (Common.NoSeHanRealizadoCambios).</summary>
            public string NoCambios => Common.NoSeHanRealizadoCambios;

            /// <summary>What stands between the error and its stack trace in a log entry.</summary>
            public string GrabarError => " | ";
        }

        private static readonly Respuestas respuestas = new Respuestas();

        public static Respuestas Response() => respuestas;
    }
}

namespace Lansazo.Utilidades
{
    public static partial class Utilidad
    {
        /// <summary>Common.ContabilizacionesSaveChanges.cs: writes an error to the service's log.</summary>
        public static void GrabarError(string mensaje) => Lansazo.General.LansazoLog.WriteEntry("ERROR", mensaje);
    }
}
