using System;
using System.Globalization;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Names that REST wrappers call (each member names its caller),
    // joined to what the project has for them.
    public partial class LansazoServiceRest
    {
        // LansazoServiceRest.svc.cs: DateTime.TryParseExact(json_date, "yyyy-MM-ddTHH:mm:ssZ", CI_EN, ...), the dates the
        // client sends read in English (Gregorian calendar, English names).
        private static readonly CultureInfo CI_EN = new CultureInfo("en-US");

        // LansazoServiceRest.MediosMag.CuentasFormato.cs: CLogs.LogError(type, "N/A", Strings.MSG_ERROR_APP, exception), the title of the
        // application's error entries.
        private static class Strings
        {
            internal const string MSG_ERROR_APP = "Error de la aplicación";
        }

        // LansazoServiceRest.NomElectronica.Encabezados.cs: (int)ServiceFacturacionElectronica.NominaElectronicaStatus.Pendiente, the sending status
        // of an electronic payroll document that has not been sent yet (the first status).
        private static class ServiceFacturacionElectronica
        {
            internal enum NominaElectronicaStatus
            {
                Pendiente
            }
        }

        // LansazoServiceRest.cs: RNGeneral.LlenarEntidad(clientCopy, entidad), the client's copy onto the new
        // entity before its state is set and Common saves it (the one copy of the columns, NoRefCopy).
        private static class RNGeneral
        {
            internal static void LlenarEntidad(object origen, object destino) => NoRefCopy.CopyProperties(origen, destino);
        }

        // LansazoServiceRest.Clientes.SaveChanges.cs: AuxiliarClientes.Convertir_NoRef_de(cliente, clientes): the client's copy onto the
        // new Clientes, with its special-data row when the copy carries one, so that the save takes it with the
        // client (the wrapper then gives that row the client's state); the employee's copy onto the new row.
        private static class AuxiliarClientes
        {
            internal static void Convertir_NoRef_de(Clientes_NoRef origen, Clientes destino)
            {
                NoRefCopy.CopyProperties(origen, destino);
                if (origen.Clientes_Especial != null)
                    destino.Clientes_Especial = NoRefCopy.CopyProperties(origen.Clientes_Especial, new Clientes_Especial());
            }

            internal static void EmpleadosConvertir_NoRef_de(Clientes_Empleados_NoRef origen, Clientes_Empleados destino) => NoRefCopy.CopyProperties(origen, destino);
        }

        // LansazoServiceRest.Clientes.DireccionesCupos.cs: the address saves of the version, _ClientesDirSaveChanges(dir, ctx => ctx.Update(copy)), in
        // the form of their neighbours SaveClienteInventarioCupo and SaveClienteEmpleadoBanco: the client's copy onto a
        // new row, the action run in the row's business transaction, the base result when it went through.
        private ModificacionUI_V2 _ClientesDirSaveChanges(Clientes_Direcciones_NoRef dir, Action<Clientes_Direcciones> @event)
        {
            try
            {
                var entidad = new Clientes_Direcciones();
                dir.Copy(entidad);
                entidad.ExecuteInBT(@event);
                return GetResultModBase(true);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
            }
            return null;
        }

        // LansazoServiceRest.Clientes.DireccionesCupos.cs: return GetResultModBase(true), the base result of a modification that went through
        // (as Notification answers it).
        private static ModificacionUI_V2 GetResultModBase(bool exito) => Notification(exito, string.Empty);

        // LansazoServiceRest.Clientes.DireccionesCupos.cs: DbJsonConvert.GetFechaDateTime(fechaActDoc), the date the client sends as text (read as
        // ConvertirFecha reads the other versions' date texts).
        private static class DbJsonConvert
        {
            internal static DateTime? GetFechaDateTime(string fecha) => ConvertirFecha(fecha);
        }
    }

    // LansazoServiceRest.Clientes.DireccionesCupos.cs: entidad.ExecuteInBT(ctx => ctx.Add(copy) / ctx.Update(copy) / ctx.Delete(copy)): the row's
    // business transaction. The action saves the client's copy through its table's save in Common, marked as the verb
    // says; a save that does not go through (an error code in its answer) ends the transaction with its message, which
    // the wrapper's catch logs before it answers null.
    internal static class LansazoServiceRestTransaccion
    {
        internal static void ExecuteInBT<T>(this T ctx, Action<T> accion) where T : IObjectWithEstate => accion(ctx);

        private static void Guardado(ModificacionUI_V2 respuesta)
        {
            if (respuesta != null && respuesta.ErrorCode != 0)
                throw new InvalidOperationException(respuesta.ErrorMessage);
        }

        internal static void Add(this Clientes_Inventarios_Cupos ctx, Clientes_Inventarios_Cupos fila) => Guardado(new Common().ClientesInvCupSaveChanges(fila.MarkAsAdded()));
        internal static void Update(this Clientes_Inventarios_Cupos ctx, Clientes_Inventarios_Cupos fila) => Guardado(new Common().ClientesInvCupSaveChanges(fila.MarkAsModified()));
        internal static void Delete(this Clientes_Inventarios_Cupos ctx, Clientes_Inventarios_Cupos fila) => Guardado(new Common().ClientesInvCupSaveChanges(fila.MarkAsDeleted()));

        internal static void Add(this Clientes_Empleados_Bancos ctx, Clientes_Empleados_Bancos fila) => Guardado(new Common().CuentasBancosSaveChanges(fila.MarkAsAdded()));
        internal static void Update(this Clientes_Empleados_Bancos ctx, Clientes_Empleados_Bancos fila) => Guardado(new Common().CuentasBancosSaveChanges(fila.MarkAsModified()));
        internal static void Delete(this Clientes_Empleados_Bancos ctx, Clientes_Empleados_Bancos fila) => Guardado(new Common().CuentasBancosSaveChanges(fila.MarkAsDeleted()));

        internal static void Add(this Inventarios ctx, Inventarios fila) => Guardado(new Common().ProductosSaveChanges(fila.MarkAsAdded()));
        internal static void Update(this Inventarios ctx, Inventarios fila) => Guardado(new Common().ProductosSaveChanges(fila.MarkAsModified()));
        internal static void Delete(this Inventarios ctx, Inventarios fila) => Guardado(new Common().ProductosSaveChanges(fila.MarkAsDeleted()));

        internal static void Update(this Clientes_Direcciones ctx, Clientes_Direcciones fila) => Guardado(new Common().ClientesDirSaveChanges(fila.MarkAsModified()));
        internal static void Delete(this Clientes_Direcciones ctx, Clientes_Direcciones fila) => Guardado(new Common().ClientesDirSaveChanges(fila.MarkAsDeleted()));
    }
}

