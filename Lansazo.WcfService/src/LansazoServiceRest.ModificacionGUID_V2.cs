using System;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // LansazoServiceRest.InventariosAgrupaciones.cs: ModificacionGUID_V2(clientCopy, c => { EditDbToNoRef_WO(c, clientCopy); Set.Add(c) / Set.Remove(c) / nothing })
    // saves one row of a catalogue from the client's copy: the row to save starts as that copy, marked as an edit
    // (the UPDATE wrappers' action adds no mark of its own), the caller's action may copy it again and mark it
    // added or removed, and Common's save of that table stores it and answers how it went.
    public partial class LansazoServiceRest
    {
        private static T NuevaFilaEditada<T>(object copiaCliente) where T : class, IObjectWithEstate, new()
        {
            return NoRefCopy.CopyProperties(copiaCliente, new T()).MarkAsModified();
        }

        private ModificacionUI_V2 ModificacionGUID_V2(Inventarios_NoRef copiaCliente, Action<Inventarios> accion)
        {
            var fila = NuevaFilaEditada<Inventarios>(copiaCliente);
            accion(fila);
            return GetContext().ServiciosSaveChanges(fila);
        }

        private ModificacionUI_V2 ModificacionGUID_V2(Inventarios_Agrup1_NoRef copiaCliente, Action<Inventarios_Agrup1> accion)
        {
            var fila = NuevaFilaEditada<Inventarios_Agrup1>(copiaCliente);
            accion(fila);
            return GetContext().InventariosAgrup1SaveChanges(fila);
        }

        private ModificacionUI_V2 ModificacionGUID_V2(Inventarios_Agrup2_NoRef copiaCliente, Action<Inventarios_Agrup2> accion)
        {
            var fila = NuevaFilaEditada<Inventarios_Agrup2>(copiaCliente);
            accion(fila);
            return GetContext().InventariosAgrup2SaveChanges(fila);
        }

        private ModificacionUI_V2 ModificacionGUID_V2(Empresas_ActividadesEcon_NoRef copiaCliente, Action<Empresas_ActividadesEcon> accion)
        {
            var fila = NuevaFilaEditada<Empresas_ActividadesEcon>(copiaCliente);
            accion(fila);
            return GetContext().EmpresasActivSaveChanges(fila);
        }

        // LansazoServiceRest.InventariosAgrupaciones.cs: EditDbToNoRef_WO(c, clientCopy), the client's copy written over the row to save.
        private static void EditDbToNoRef_WO(object fila, object copiaCliente) => NoRefCopy.CopyProperties(copiaCliente, fila);
    }
}
