namespace Lansazo.DataAccess
{
    // The REST files of issue 18 (LansazoServiceRest.Inventarios_Unidades.cs, .Inventarios_Unidades_Tipos.cs, .49.cs):
    // (X_NoRef)entity, the client's copy of a row the wrapper read (its columns, NoRefCopy).
    public partial class Inventarios_Unidades_Tipos_NoRef
    {
        public static explicit operator Inventarios_Unidades_Tipos_NoRef(Inventarios_Unidades_Tipos source) => NoRefCopy.CopyProperties(source, new Inventarios_Unidades_Tipos_NoRef());
    }

    public partial class Inventarios_Unidades_NoRef
    {
        public static explicit operator Inventarios_Unidades_NoRef(Inventarios_Unidades source) => NoRefCopy.CopyProperties(source, new Inventarios_Unidades_NoRef());
    }

    public partial class VEncabezadosMov_Det_NoRef
    {
        public static explicit operator VEncabezadosMov_Det_NoRef(VEncabezadosMov_Det source) => NoRefCopy.CopyProperties(source, new VEncabezadosMov_Det_NoRef());
    }

    public partial class VMaximosYMinimos_NoRef
    {
        public static explicit operator VMaximosYMinimos_NoRef(VMaximosYMinimos source) => NoRefCopy.CopyProperties(source, new VMaximosYMinimos_NoRef());
    }

    public partial class Inventarios_MaximosYMinimos_NoRef
    {
        public static explicit operator Inventarios_MaximosYMinimos_NoRef(Inventarios_MaximosYMinimos source) => NoRefCopy.CopyProperties(source, new Inventarios_MaximosYMinimos_NoRef());
    }

    public partial class Inventarios_Precios_Personalizados_NoRef
    {
        public static explicit operator Inventarios_Precios_Personalizados_NoRef(Inventarios_Precios_Personalizados source) => NoRefCopy.CopyProperties(source, new Inventarios_Precios_Personalizados_NoRef());
    }
}
