/*
 * Wraps Common's unit-type, unit and scale-frame operations in static methods that take the
 * caller's context, and stores each save's reply under the entity object so a later extension call
 * can read it. The by-ids readers query the given context directly. The other readers ignore the
 * context and build a new Common on each call. A save marks the entity's state, hands it to Common
 * and records the reply in a weak table. The HelperSingletonLansazoRespuestas readers must run
 * after the save, on the same instance, because the table matches keys by reference.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // LansazoServiceRest.Inventarios_Unidades.cs, .Inventarios_Unidades_Tipos.cs, .Balanzas_Tramas.cs: the readers
    // (on the context the wrapper passes) and the saves (Fntr_B_*: the entity marked for its action and saved by
    // Common's SaveChanges of its table) that these wrappers call. What a save answers is kept with the entity and
    // read back by Consecutivo*ADMIN once the save has run.
    public static class HelperSingletonLansazo
    {
        /// <summary>
        /// ConditionalWeakTable matches keys by reference identity, not Equals, and does not keep a
        /// key alive. Once an entity is collected its reply goes with it, so nothing has to clear
        /// the table. A copy of an entity finds no reply.
        /// </summary>
        private static readonly ConditionalWeakTable<object, object> respuestas = new ConditionalWeakTable<object, object>();

        private static void Guardar(object entidad, object respuesta)
        {
            // Add throws when the key is already present, so any earlier reply is removed first.
            // Saving the same instance twice leaves only the latest reply.
            respuestas.Remove(entidad);
            respuestas.Add(entidad, respuesta);
        }

        internal static object Respuesta(object entidad)
        {
            object respuesta;
            // Null when no save was recorded for this exact instance.
            return respuestas.TryGetValue(entidad, out respuesta) ? respuesta : null;
        }

        #region Inventarios_Unidades_Tipos
        public static IEnumerable<Inventarios_Unidades_Tipos> Invnt_UT_GetXIds(MainEntities contexto, int[] ids)
        {
            // A null ids array means no filter, so every row is returned. An empty array returns
            // an empty list, because Contains matches nothing. ToList runs the query now, while
            // the caller's context is still open.
            return (ids == null ? contexto.Inventarios_Unidades_Tipos : contexto.Inventarios_Unidades_Tipos.Where(t => ids.Contains(t.IdTipoUnidad))).ToList();
        }

        /// <summary>
        /// These readers accept the context but never use it; each one opens its own Common.
        /// </summary>
        public static int Inventarios_UnidadesTiposMaxima(MainEntities contexto) => new Common().UnidadesTiposMaxima();
        public static bool Comprobar_Inventarios_UnidadesTiposDuplicada(MainEntities contexto, int idTipoUni) => new Common().UnidadesTiposDuplicada(idTipoUni);
        public static IEnumerable<Inventarios_Unidades_Tipos> Invnt_UT_GetXCriter(MainEntities contexto, bool todos, string codigo, string descripcion) => new Common().UnidadesTiposFind(todos, codigo, descripcion);
        public static IEnumerable<EntidadBaseUI> Invnt_UT_FillCombosGR(MainEntities contexto) => new Common().UnidadesTiposFillsCombos();

        /// <summary>
        /// The reply is stored under the object that MarkAsAdded, MarkAsModified or MarkAsDeleted
        /// returns, so ConsecutivoUniTipADMIN has to be called on that same object.
        /// </summary>
        public static void Fntr_B_Inventarios_UnidadesTiposSaveChangesCreate(Inventarios_Unidades_Tipos tipo) => GuardarUnidadTipo(tipo.MarkAsAdded());
        public static void Fntr_B_Inventarios_UnidadesTiposSaveChangesUpdate(Inventarios_Unidades_Tipos tipo) => GuardarUnidadTipo(tipo.MarkAsModified());
        public static void Fntr_B_Inventarios_UnidadesTiposSaveChangesDelete(Inventarios_Unidades_Tipos tipo) => GuardarUnidadTipo(tipo.MarkAsDeleted());
        private static void GuardarUnidadTipo(Inventarios_Unidades_Tipos tipo) => Guardar(tipo, new Common().UnidadesTiposSaveChanges(tipo));
        #endregion

        #region Inventarios_Unidades
        public static IEnumerable<Inventarios_Unidades> Invnt_U_GetXIds(MainEntities contexto, int[] ids)
        {
            // Same null-means-all rule as the unit-type reader, here on IdUnidad.
            return (ids == null ? contexto.Inventarios_Unidades : contexto.Inventarios_Unidades.Where(u => ids.Contains(u.IdUnidad))).ToList();
        }

        public static int Inventarios_UnidadesMaxima(MainEntities contexto) => new Common().UnidadesMaxima();
        public static bool Comprobar_Inventarios_UnidadesDuplicada(MainEntities contexto, int idUni) => new Common().UnidadesDuplicada(idUni);
        public static IEnumerable<Inventarios_Unidades> Invnt_U_GetXCriter(MainEntities contexto, bool todos, string codigo, string descripcion, int? tipoUnidad) => new Common().UnidadesFind(todos, codigo, descripcion, tipoUnidad);
        public static IEnumerable<CombosUI> Invnt_PT_FillCombos(MainEntities contexto) => new Common().ProdProcesosFillCombos();
        /// <summary>
        /// Like the readers above, this ignores the context and delegates to Common with all its
        /// other arguments unchanged.
        /// </summary>
        public static List<VEncabezadosMov_Det> Vencenc_UnidadEquivalente(MainEntities contexto, int idinventario, int[] docs, int idunidad, int idempresa) => new Common().EncabezadosMovUnidadEquivalente(idinventario, docs, idunidad, idempresa);

        public static void Fntr_B_Inventarios_UnidadesSaveChangesCreate(Inventarios_Unidades unidad) => GuardarUnidad(unidad.MarkAsAdded());
        public static void Fntr_B_Inventarios_UnidadesSaveChangesUpdate(Inventarios_Unidades unidad) => GuardarUnidad(unidad.MarkAsModified());
        public static void Fntr_B_Inventarios_UnidadesSaveChangesDelete(Inventarios_Unidades unidad) => GuardarUnidad(unidad.MarkAsDeleted());
        private static void GuardarUnidad(Inventarios_Unidades unidad) => Guardar(unidad, new Common().UnidadesSaveChanges(unidad));

        #endregion

        #region Inventarios_Balanzas_Tramas
        public static void Fntr_B_TramasSaveChangesCreate(Inventarios_Balanzas_Tramas trama) => GuardarTrama(trama.MarkAsAdded());
        public static void Fntr_B_TramasSaveChangesUpdate(Inventarios_Balanzas_Tramas trama) => GuardarTrama(trama.MarkAsModified());
        public static void Fntr_B_TramasSaveChangesDelete(Inventarios_Balanzas_Tramas trama) => GuardarTrama(trama.MarkAsDeleted());
        /// <summary>
        /// The value BalanzasTramasSaveChanges returns is stored boxed as an object;
        /// ConsecutivoBtramaADMIN unboxes it as an int.
        /// </summary>
        private static void GuardarTrama(Inventarios_Balanzas_Tramas trama) => Guardar(trama, new Common().BalanzasTramasSaveChanges(trama));
        #endregion
    }

    // What the saves of HelperSingletonLansazo answered for the entity, read once the save has run on the
    // context the wrapper opened (DM): Common's reply for units and unit types, the frame's number (0: nothing
    // saved) for scale frames.
    public static class HelperSingletonLansazoRespuestas
    {
        /// <summary>
        /// The DM context is not used. The reply comes only from the weak table, so these readers
        /// are meaningful only after the matching Fntr_B_ save has run on the same instance.
        /// </summary>
        public static ModificacionUI_V2 ConsecutivoUniTipADMIN(this Inventarios_Unidades_Tipos tipo, MainEntities DM) => (ModificacionUI_V2)HelperSingletonLansazo.Respuesta(tipo);
        public static ModificacionUI_V2 ConsecutivoUniADMIN(this Inventarios_Unidades unidad, MainEntities DM) => (ModificacionUI_V2)HelperSingletonLansazo.Respuesta(unidad);
        public static int ConsecutivoBtramaADMIN(this Inventarios_Balanzas_Tramas trama, MainEntities DM) => (int)HelperSingletonLansazo.Respuesta(trama);
    }
}
