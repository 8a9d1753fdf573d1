namespace Lansazo.DataAccess
{
    // The self-tracking marks that the service wrappers (LansazoServiceRest*) set on the entity
    // they build from the client's copy before Common saves it, under the names of each version's files:
    // each is one of MarkObjectTracker's marks.
    public static partial class MarkObjectTracker
    {
        // LansazoServiceRest.ClientesTiposDirecciones.cs, .UsuariosSaveChanges.cs, .CuentasTiposPuc.cs: nvo => nvo.setStateAdded() / setStateModified() / setStateDeleted().
        public static T setStateAdded<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsAdded(trackingItem);
        public static T setStateModified<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsModified(trackingItem);
        public static T setStateDeleted<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsDeleted(trackingItem);

        // LansazoServiceRest.cs: medio => medio.MarcadoComoCreado() / MarcadoComoActualizado() / MarcadoComoAEliminar().
        public static T MarcadoComoCreado<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsAdded(trackingItem);
        public static T MarcadoComoActualizado<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsModified(trackingItem);
        public static T MarcadoComoAEliminar<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsDeleted(trackingItem);

        // LansazoServiceRest.DocElectronicos.Equivalencias.cs: f => f.CompState_Insert() / CompState_Update() / CompState_Delete().
        public static T CompState_Insert<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsAdded(trackingItem);
        public static T CompState_Update<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsModified(trackingItem);
        public static T CompState_Delete<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsDeleted(trackingItem);

        // LansazoServiceRest.InventariosDctos.ClientesZona1.cs: (p) => p.DoCreate() / DoUpdate() / DoDelete().
        public static T DoCreate<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsAdded(trackingItem);
        public static T DoUpdate<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsModified(trackingItem);
        public static T DoDelete<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsDeleted(trackingItem);

        // LansazoServiceRest.Contabilizaciones.SaveChanges.cs: Cc => Cc.utCreatedDefaultValues() for a create, Cc.utUpdatedDefaultValues() for
        // its update (and, as written there, for its delete).
        public static T utCreatedDefaultValues<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsAdded(trackingItem);
        public static T utUpdatedDefaultValues<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsModified(trackingItem);

        // LansazoServiceRest.ClientesTiposDirecciones.cs and .CuentasTiposPuc.cs: nvo => { nvo.Resetdiscr_TipoDireccion(); nvo.setStateAdded(); }, the
        // create of a catalogue row whose key the client chose: the row's tracking starts afresh before it is
        // marked Added, so that mark is the only one it carries.
        public static Clientes_TiposDireccion Resetdiscr_TipoDireccion(this Clientes_TiposDireccion trackingItem) => ResetTracker(trackingItem);
        public static Cuentas_TiposPuc Resetdiscr_Tipo_Puc(this Cuentas_TiposPuc trackingItem) => ResetTracker(trackingItem);

        private static T ResetTracker<T>(T trackingItem) where T : IObjectWithEstate
        {
            trackingItem.ChangeTracker = new ObjectChangeTracker();
            return trackingItem;
        }
    }
}

namespace Lansazo.DataAccess
{
    // LansazoServiceRest.InventariosAgrupaciones.cs: c => { Inventarios_Agrup1.Add(c); } / Inventarios_Agrup1.Remove(c): the row added to or
    // removed from its table's set, i.e. marked Added or Deleted for the save that follows.
    public partial class Inventarios
    {
        public static void Remove(Inventarios fila) => fila.MarkAsDeleted();
    }

    public partial class Inventarios_Agrup1
    {
        public static void Add(Inventarios_Agrup1 fila) => fila.MarkAsAdded();
        public static void Remove(Inventarios_Agrup1 fila) => fila.MarkAsDeleted();
    }

    public partial class Inventarios_Agrup2
    {
        public static void Add(Inventarios_Agrup2 fila) => fila.MarkAsAdded();
        public static void Remove(Inventarios_Agrup2 fila) => fila.MarkAsDeleted();
    }

    public partial class Empresas_ActividadesEcon
    {
        public static void Add(Empresas_ActividadesEcon fila) => fila.MarkAsAdded();
        public static void Remove(Empresas_ActividadesEcon fila) => fila.MarkAsDeleted();
    }
}
