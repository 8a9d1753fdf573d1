/*
 * Gives each entity and its _NoRef copy a named conversion in one direction, each built on
 * NoRefCopy.CopyProperties. ToEntity and setValues on a _NoRef build a new, detached entity from
 * the copy. ToNoRef and the static CopyFrom build a new copy from an entity, and the static CopyTo
 * methods write a copy onto an existing entity in place. Nothing here reads the database or
 * attaches the result to a context.
 */
namespace Lansazo.DataAccess
{
    // The names LansazoServiceRest copies under where the receiver gives the other side of the
    // pair (entity X and X_NoRef): each is the one copy in NoRefCopy.
    public partial class Clientes_TiposIdent_NoRef
    {
        /// <summary>
        /// Returns a new entity on each call. A column is copied only when the types match exactly
        /// or the entity's type is the nullable form of the copy's, so an int? on the copy going
        /// into an int on the entity is skipped and stays 0.
        /// </summary>
        public Clientes_TiposIdent setValues() => NoRefCopy.CopyProperties(this, new Clientes_TiposIdent());
    }

    public partial class Codigos_Impresoras_NoRef
    {
        public Codigos_Impresoras ToEntity() => NoRefCopy.CopyProperties(this, new Codigos_Impresoras());
    }

    public partial class Contabilizaciones_Costos_NoRef
    {
        /// <summary>
        /// ToEntity and setValues have the same body and each builds its own entity, so calling
        /// both gives two separate objects with equal columns.
        /// </summary>
        public Contabilizaciones_Costos ToEntity() => NoRefCopy.CopyProperties(this, new Contabilizaciones_Costos());
        public Contabilizaciones_Costos setValues() => NoRefCopy.CopyProperties(this, new Contabilizaciones_Costos());
    }

    public partial class Departamentos_NoRef
    {
        /// <summary>
        /// This parameterless setValues is an instance method, so a call with one argument, such as
        /// d.setValues(src), cannot bind to it and resolves to the NoRefCopy.setValues extension,
        /// which copies src onto d instead.
        /// </summary>
        public Departamentos setValues() => NoRefCopy.CopyProperties(this, new Departamentos());
    }

    public partial class Encabezados_NoRef
    {
        /// <summary>
        /// Builds a fresh copy from the entity. A null source fails at source.GetType() inside
        /// CopyProperties rather than yielding null, unlike the Mostrar methods.
        /// </summary>
        public static Encabezados_NoRef CopyFrom(Encabezados source) => NoRefCopy.CopyProperties(source, new Encabezados_NoRef());
        /// <summary>
        /// CopyProperties returns the target, but this wrapper discards it, so the caller sees the
        /// result only through the target it passed in. Matching scalar columns on that target are
        /// overwritten, and its other properties, navigations included, are left as they were.
        /// </summary>
        public static void CopyTo(Encabezados_NoRef source, Encabezados target) => NoRefCopy.CopyProperties(source, target);
    }

    public partial class Encabezados_PagoDet_Agrupacion_NoRef
    {
        public static Encabezados_PagoDet_Agrupacion_NoRef CopyFrom(Encabezados_PagoDet_Agrupacion source) => NoRefCopy.CopyProperties(source, new Encabezados_PagoDet_Agrupacion_NoRef());
    }

    public partial class Especiales_Titulo_NoRef
    {
        public Especiales_Titulo ToEntity() => NoRefCopy.CopyProperties(this, new Especiales_Titulo());
        public Especiales_Titulo setValues() => NoRefCopy.CopyProperties(this, new Especiales_Titulo());
    }

    public partial class Inventarios_Especial
    {
        public Inventarios_Especial_NoRef ToNoRef() => NoRefCopy.CopyProperties(this, new Inventarios_Especial_NoRef());
    }

    public partial class Inventarios_MaximosYMinimos
    {
        /// <summary>
        /// Gives the same result as Inventarios_MaximosYMinimos_NoRef.Mostrar for a non-null row,
        /// but this instance form cannot be called on null, whereas Mostrar returns null.
        /// </summary>
        public Inventarios_MaximosYMinimos_NoRef ToNoRef() => NoRefCopy.CopyProperties(this, new Inventarios_MaximosYMinimos_NoRef());
    }

    public partial class MediosMag_Agrupaciones_NoRef
    {
        public MediosMag_Agrupaciones setValues() => NoRefCopy.CopyProperties(this, new MediosMag_Agrupaciones());
    }

    public partial class MediosMag_CuentasFormato_NoRef
    {
        public MediosMag_CuentasFormato setValues() => NoRefCopy.CopyProperties(this, new MediosMag_CuentasFormato());
    }

    public partial class MediosMag_IncluirMovContables
    {
        public MediosMag_IncluirMovContables_NoRef ToNoRef() => NoRefCopy.CopyProperties(this, new MediosMag_IncluirMovContables_NoRef());
    }

    public partial class Rips_TiposAfiliacion_NoRef
    {
        public static void CopyTo(Rips_TiposAfiliacion_NoRef source, Rips_TiposAfiliacion target) => NoRefCopy.CopyProperties(source, target);
    }

    public partial class SyncEstado
    {
        /// <summary>
        /// Instance counterpart of SyncEstado_NoRef.Mostrar(SyncEstado). It copies the row as held
        /// in memory and does not read it again from the database.
        /// </summary>
        public SyncEstado_NoRef ToNoRef() => NoRefCopy.CopyProperties(this, new SyncEstado_NoRef());
    }

    public partial class SyncParametros
    {
        public SyncParametros_NoRef ToNoRef() => NoRefCopy.CopyProperties(this, new SyncParametros_NoRef());
    }

    public partial class SyncServidoresRangos
    {
        public SyncServidoresRangos_NoRef ToNoRef() => NoRefCopy.CopyProperties(this, new SyncServidoresRangos_NoRef());
    }

    public partial class SyncTablas
    {
        public SyncTablas_NoRef ToNoRef() => NoRefCopy.CopyProperties(this, new SyncTablas_NoRef());
    }

    public partial class Tickets_Agrup1_NoRef
    {
        public Tickets_Agrup1 ToEntity() => NoRefCopy.CopyProperties(this, new Tickets_Agrup1());
    }

    public partial class Tickets_Agrup2_NoRef
    {
        public Tickets_Agrup2 ToEntity() => NoRefCopy.CopyProperties(this, new Tickets_Agrup2());
    }

    public partial class Tickets_Estados_NoRef
    {
        public Tickets_Estados ToEntity() => NoRefCopy.CopyProperties(this, new Tickets_Estados());
    }

    public partial class Tickets_NoRef
    {
        public Tickets ToEntity() => NoRefCopy.CopyProperties(this, new Tickets());
    }

    public partial class Tickets_Seguim_NoRef
    {
        public Tickets_Seguim ToEntity() => NoRefCopy.CopyProperties(this, new Tickets_Seguim());
    }

    public partial class Usuarios_Correos_NoRef
    {
        public static void CopyTo(Usuarios_Correos_NoRef source, Usuarios_Correos target) => NoRefCopy.CopyProperties(source, target);
    }

    public partial class VCruces_TodosDocs
    {
        public VCruces_TodosDocs_NoRef ToNoRef() => NoRefCopy.CopyProperties(this, new VCruces_TodosDocs_NoRef());
    }

    public partial class VEncabezadosCont_Det_NoRef
    {
        public static VEncabezadosCont_Det_NoRef CopyFrom(VEncabezadosCont_Det source) => NoRefCopy.CopyProperties(source, new VEncabezadosCont_Det_NoRef());
    }

    public partial class VEncabezadosMov_Det_NoRef
    {
        public static VEncabezadosMov_Det_NoRef CopyFrom(VEncabezadosMov_Det source) => NoRefCopy.CopyProperties(source, new VEncabezadosMov_Det_NoRef());
    }

    public partial class VEncabezados_NoRef
    {
        /// <summary>
        /// setValues builds a new view row from this copy and CopyFrom builds a new copy from a
        /// view row, so a round trip keeps only the columns that pass the name and type match in
        /// both directions.
        /// </summary>
        public VEncabezados setValues() => NoRefCopy.CopyProperties(this, new VEncabezados());
        public static VEncabezados_NoRef CopyFrom(VEncabezados source) => NoRefCopy.CopyProperties(source, new VEncabezados_NoRef());
    }
}
