namespace Lansazo.DataAccess
{
    // The self-tracking marks that the service wrappers (LansazoServiceRest* in 004) set on the entity
    // they build from the client's copy before Common saves it, under the names of each version's files:
    // each is one of MarkObjectTracker's marks.
    public static partial class MarkObjectTracker
    {
        // LansazoServiceRest.2.2.cs, .3.2.cs, .10.cs: nvo => nvo.setStateAdded() / setStateModified() / setStateDeleted().
        public static T setStateAdded<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsAdded(trackingItem);
        public static T setStateModified<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsModified(trackingItem);
        public static T setStateDeleted<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsDeleted(trackingItem);

        // LansazoServiceRest.cs: medio => medio.MarcadoComoCreado() / MarcadoComoActualizado() / MarcadoComoAEliminar().
        public static T MarcadoComoCreado<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsAdded(trackingItem);
        public static T MarcadoComoActualizado<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsModified(trackingItem);
        public static T MarcadoComoAEliminar<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsDeleted(trackingItem);

        // LansazoServiceRest.50.cs: f => f.CompState_Insert() / CompState_Update() / CompState_Delete().
        public static T CompState_Insert<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsAdded(trackingItem);
        public static T CompState_Update<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsModified(trackingItem);
        public static T CompState_Delete<T>(this T trackingItem) where T : IObjectWithEstate => MarkAsDeleted(trackingItem);

        // LansazoServiceRest.2.2.cs and .10.cs: nvo => { nvo.Resetdiscr_TipoDireccion(); nvo.setStateAdded(); }, the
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
