/*
 * Wraps database functions imported into the Entity Framework model as typed C# methods on the
 * partial MainEntities context. Each method turns its arguments into named ObjectParameter
 * objects, sending a typed null when an argument is missing, and passes them to
 * ObjectContext.ExecuteFunction along with any ObjectParameter the caller supplies. The
 * int-returning methods return the count ExecuteFunction reports and pass the caller's exito
 * object through unchanged. LiqPrestacionesNomina and GetVacaciones instead return a typed
 * ObjectResult of rows. The methods share no state beyond the context itself, so they can be
 * called in any order.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    
    public partial class MainEntities : DbContext
    {
        /// <summary>
        /// Calls the ActualizarContab function with two strings, two optional ints and the caller's
        /// exito parameter. The caller creates exito and, after the call, reads from its Value
        /// whatever the function wrote back.
        /// </summary>
        public virtual int ActualizarContab(string listDocs, string listRegim, Nullable<int> idCuenta, Nullable<int> idManejo, ObjectParameter exito)
        {
            // A null string still produces a parameter, built with only a type and a null Value,
            // so the function receives a database null rather than missing the argument; for
            // example, listDocs = null becomes ObjectParameter("ListDocs", typeof(string)).
            var listDocsParameter = listDocs != null ?
                new ObjectParameter("ListDocs", listDocs) :
                new ObjectParameter("ListDocs", typeof(string));
    
            var listRegimParameter = listRegim != null ?
                new ObjectParameter("ListRegim", listRegim) :
                new ObjectParameter("ListRegim", typeof(string));
    
            // The same pattern works for nullable ints by checking HasValue. idCuenta = 5 gives a
            // parameter whose type, int, is inferred from the value 5, and idCuenta = null gives a
            // typed int parameter holding null.
            var idCuentaParameter = idCuenta.HasValue ?
                new ObjectParameter("IdCuenta", idCuenta) :
                new ObjectParameter("IdCuenta", typeof(int));
    
            var idManejoParameter = idManejo.HasValue ?
                new ObjectParameter("IdManejo", idManejo) :
                new ObjectParameter("IdManejo", typeof(int));
    
            // The cast is needed because DbContext exposes its ObjectContext only through the
            // explicit IObjectContextAdapter interface. The string names given to ObjectParameter
            // must match the function import's parameter names, and the result is the number
            // ExecuteFunction reports as rows affected.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ActualizarContab", listDocsParameter, listRegimParameter, idCuentaParameter, idManejoParameter, exito);
        }
    
        /// <summary>
        /// Calls NominaPrestacionesDeleteALL with an optional int, a string id and the caller's
        /// exito parameter. It follows the same null-to-typed-parameter rule as ActualizarContab.
        /// </summary>
        public virtual int NominaPrestacionesDeleteALL(Nullable<int> idEncab, string idCliente, ObjectParameter exito)
        {
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("IdEncab", idEncab) :
                new ObjectParameter("IdEncab", typeof(int));
    
            // Here IdCliente is sent as a string, so an empty string is passed as a value and only
            // a null string becomes a database null.
            var idClienteParameter = idCliente != null ?
                new ObjectParameter("IdCliente", idCliente) :
                new ObjectParameter("IdCliente", typeof(string));
    
            // exito is passed by reference, not copied. The caller keeps the same object and
            // inspects its Value once this returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("NominaPrestacionesDeleteALL", idEncabParameter, idClienteParameter, exito);
        }
    
        /// <summary>
        /// Sends an optional building id and a tenant id string to PHInquilinosUpdate. This method,
        /// PHPropietariosUpdate and PHCodeudoresUpdate differ only in the function name and the
        /// name of the second parameter.
        /// </summary>
        public virtual int PHInquilinosUpdate(Nullable<int> idInmueble, string idInquilino, ObjectParameter exito)
        {
            var idInmuebleParameter = idInmueble.HasValue ?
                new ObjectParameter("IdInmueble", idInmueble) :
                new ObjectParameter("IdInmueble", typeof(int));
    
            var idInquilinoParameter = idInquilino != null ?
                new ObjectParameter("IdInquilino", idInquilino) :
                new ObjectParameter("IdInquilino", typeof(string));
    
            // If a caller passes null for exito, ExecuteFunction receives null as one of its
            // parameters, so callers should always supply an ObjectParameter they intend to read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PHInquilinosUpdate", idInmuebleParameter, idInquilinoParameter, exito);
        }
    
        /// <summary>
        /// Matches PHInquilinosUpdate but calls PHPropietariosUpdate with the second argument named
        /// IdPropietario. The parameter name must match the model's import for the value to bind.
        /// </summary>
        public virtual int PHPropietariosUpdate(Nullable<int> idInmueble, string idPropietario, ObjectParameter exito)
        {
            var idInmuebleParameter = idInmueble.HasValue ?
                new ObjectParameter("IdInmueble", idInmueble) :
                new ObjectParameter("IdInmueble", typeof(int));
    
            var idPropietarioParameter = idPropietario != null ?
                new ObjectParameter("IdPropietario", idPropietario) :
                new ObjectParameter("IdPropietario", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PHPropietariosUpdate", idInmuebleParameter, idPropietarioParameter, exito);
        }
    
        /// <summary>
        /// Matches the two methods above but calls PHCodeudoresUpdate with the second argument
        /// named IdCodeudor.
        /// </summary>
        public virtual int PHCodeudoresUpdate(Nullable<int> idInmueble, string idCodeudor, ObjectParameter exito)
        {
            var idInmuebleParameter = idInmueble.HasValue ?
                new ObjectParameter("IdInmueble", idInmueble) :
                new ObjectParameter("IdInmueble", typeof(int));
    
            var idCodeudorParameter = idCodeudor != null ?
                new ObjectParameter("IdCodeudor", idCodeudor) :
                new ObjectParameter("IdCodeudor", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PHCodeudoresUpdate", idInmuebleParameter, idCodeudorParameter, exito);
        }
    
        /// <summary>
        /// Returns rows from the LiqPrestacionesNomina function for a date range, a contract string
        /// and an optional item id. There is no exito parameter, so results come back only as
        /// LiqPrestacionesNomina_Result rows.
        /// </summary>
        public virtual ObjectResult<LiqPrestacionesNomina_Result> LiqPrestacionesNomina(Nullable<System.DateTime> fechaIni, Nullable<System.DateTime> fechaCorte, string idContrato, Nullable<int> idItem)
        {
            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(System.DateTime));
    
            var fechaCorteParameter = fechaCorte.HasValue ?
                new ObjectParameter("FechaCorte", fechaCorte) :
                new ObjectParameter("FechaCorte", typeof(System.DateTime));
    
            var idContratoParameter = idContrato != null ?
                new ObjectParameter("IdContrato", idContrato) :
                new ObjectParameter("IdContrato", typeof(string));
    
            var idItemParameter = idItem.HasValue ?
                new ObjectParameter("IdItem", idItem) :
                new ObjectParameter("IdItem", typeof(int));
    
            // The generic ExecuteFunction maps each returned row onto
            // LiqPrestacionesNomina_Result. The ObjectResult can be enumerated only once, so a
            // caller that needs the rows twice should copy them, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LiqPrestacionesNomina_Result>("LiqPrestacionesNomina", fechaIniParameter, fechaCorteParameter, idContratoParameter, idItemParameter);
        }
    
        /// <summary>
        /// Returns GetVacaciones_Result rows for an optional header id and an optional client id.
        /// Both arguments are nullable ints, and null values are sent as typed database nulls.
        /// </summary>
        public virtual ObjectResult<GetVacaciones_Result> GetVacaciones(Nullable<int> idEncab, Nullable<int> idCliente)
        {
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("IdEncab", idEncab) :
                new ObjectParameter("IdEncab", typeof(int));
    
            // Unlike NominaPrestacionesDeleteALL, this IdCliente is an int parameter, so callers
            // must pass a numeric id here, not the string form.
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("IdCliente", idCliente) :
                new ObjectParameter("IdCliente", typeof(int));
    
            // Execution happens inside ExecuteFunction; enumerating the returned ObjectResult
            // reads the rows, and a second enumeration throws.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetVacaciones_Result>("GetVacaciones", idEncabParameter, idClienteParameter);
        }
    
        /// <summary>
        /// Sends every field of one template detail to PlantillaUpdate: position, size, font,
        /// border, colours, text and formatting. It passes two caller-owned ObjectParameter
        /// objects, exito and idPlantillaDetNuevo, that the caller reads after the call. Any
        /// argument left null is sent as a typed null of its declared CLR type.
        /// </summary>
        public virtual int PlantillaUpdate(Nullable<int> idPlantillaDet, Nullable<int> idPlantilla, Nullable<int> idControl, Nullable<int> tipoSeccion, string nomObjeto, string nomControl, Nullable<int> posSuperior, Nullable<int> posIzquierda, Nullable<int> posAncho, Nullable<int> posAlto, string fuenteTipo, Nullable<int> fuenteTamano, Nullable<bool> fuenteNegrilla, Nullable<short> fuenteAlineacion, Nullable<bool> fuenteSubrayado, Nullable<bool> fuenteInclinado, string fuenteColor, Nullable<bool> esVisible, Nullable<short> bordeEstilo, Nullable<short> bordeAncho, string valor, string colorBorde, string colorFondo, Nullable<short> estiloFondo, string infoAdicional, string titulo, Nullable<int> idImagen, Nullable<int> numDecimales, Nullable<int> orden, string direccionUrl, string formato, ObjectParameter exito, ObjectParameter idPlantillaDetNuevo)
        {
            // idPlantillaDet = null is sent as a typed int null, while idPlantillaDet = 12 is sent
            // as the value 12. Whatever the function does with each case, the result can be read
            // back through idPlantillaDetNuevo.
            var idPlantillaDetParameter = idPlantillaDet.HasValue ?
                new ObjectParameter("IdPlantillaDet", idPlantillaDet) :
                new ObjectParameter("IdPlantillaDet", typeof(int));
    
            var idPlantillaParameter = idPlantilla.HasValue ?
                new ObjectParameter("IdPlantilla", idPlantilla) :
                new ObjectParameter("IdPlantilla", typeof(int));
    
            var idControlParameter = idControl.HasValue ?
                new ObjectParameter("IdControl", idControl) :
                new ObjectParameter("IdControl", typeof(int));
    
            var tipoSeccionParameter = tipoSeccion.HasValue ?
                new ObjectParameter("TipoSeccion", tipoSeccion) :
                new ObjectParameter("TipoSeccion", typeof(int));
    
            var nomObjetoParameter = nomObjeto != null ?
                new ObjectParameter("NomObjeto", nomObjeto) :
                new ObjectParameter("NomObjeto", typeof(string));
    
            var nomControlParameter = nomControl != null ?
                new ObjectParameter("NomControl", nomControl) :
                new ObjectParameter("NomControl", typeof(string));
    
            var posSuperiorParameter = posSuperior.HasValue ?
                new ObjectParameter("PosSuperior", posSuperior) :
                new ObjectParameter("PosSuperior", typeof(int));
    
            var posIzquierdaParameter = posIzquierda.HasValue ?
                new ObjectParameter("PosIzquierda", posIzquierda) :
                new ObjectParameter("PosIzquierda", typeof(int));
    
            var posAnchoParameter = posAncho.HasValue ?
                new ObjectParameter("PosAncho", posAncho) :
                new ObjectParameter("PosAncho", typeof(int));
    
            var posAltoParameter = posAlto.HasValue ?
                new ObjectParameter("PosAlto", posAlto) :
                new ObjectParameter("PosAlto", typeof(int));
    
            var fuenteTipoParameter = fuenteTipo != null ?
                new ObjectParameter("FuenteTipo", fuenteTipo) :
                new ObjectParameter("FuenteTipo", typeof(string));
    
            var fuenteTamanoParameter = fuenteTamano.HasValue ?
                new ObjectParameter("FuenteTamano", fuenteTamano) :
                new ObjectParameter("FuenteTamano", typeof(int));
    
            var fuenteNegrillaParameter = fuenteNegrilla.HasValue ?
                new ObjectParameter("FuenteNegrilla", fuenteNegrilla) :
                new ObjectParameter("FuenteNegrilla", typeof(bool));
    
            // The CLR type given to each null parameter mirrors the method signature, so
            // fuenteAlineacion, bordeEstilo, bordeAncho and estiloFondo become short nulls,
            // tipoSeccion an int null, and the three font flags and esVisible bool nulls. Changing
            // a signature type without updating the matching typeof changes what is sent for null.
            var fuenteAlineacionParameter = fuenteAlineacion.HasValue ?
                new ObjectParameter("FuenteAlineacion", fuenteAlineacion) :
                new ObjectParameter("FuenteAlineacion", typeof(short));
    
            var fuenteSubrayadoParameter = fuenteSubrayado.HasValue ?
                new ObjectParameter("FuenteSubrayado", fuenteSubrayado) :
                new ObjectParameter("FuenteSubrayado", typeof(bool));
    
            var fuenteInclinadoParameter = fuenteInclinado.HasValue ?
                new ObjectParameter("FuenteInclinado", fuenteInclinado) :
                new ObjectParameter("FuenteInclinado", typeof(bool));
    
            var fuenteColorParameter = fuenteColor != null ?
                new ObjectParameter("FuenteColor", fuenteColor) :
                new ObjectParameter("FuenteColor", typeof(string));
    
            var esVisibleParameter = esVisible.HasValue ?
                new ObjectParameter("EsVisible", esVisible) :
                new ObjectParameter("EsVisible", typeof(bool));
    
            var bordeEstiloParameter = bordeEstilo.HasValue ?
                new ObjectParameter("BordeEstilo", bordeEstilo) :
                new ObjectParameter("BordeEstilo", typeof(short));
    
            var bordeAnchoParameter = bordeAncho.HasValue ?
                new ObjectParameter("BordeAncho", bordeAncho) :
                new ObjectParameter("BordeAncho", typeof(short));
    
            var valorParameter = valor != null ?
                new ObjectParameter("Valor", valor) :
                new ObjectParameter("Valor", typeof(string));
    
            var colorBordeParameter = colorBorde != null ?
                new ObjectParameter("ColorBorde", colorBorde) :
                new ObjectParameter("ColorBorde", typeof(string));
    
            var colorFondoParameter = colorFondo != null ?
                new ObjectParameter("ColorFondo", colorFondo) :
                new ObjectParameter("ColorFondo", typeof(string));
    
            var estiloFondoParameter = estiloFondo.HasValue ?
                new ObjectParameter("EstiloFondo", estiloFondo) :
                new ObjectParameter("EstiloFondo", typeof(short));
    
            var infoAdicionalParameter = infoAdicional != null ?
                new ObjectParameter("InfoAdicional", infoAdicional) :
                new ObjectParameter("InfoAdicional", typeof(string));
    
            var tituloParameter = titulo != null ?
                new ObjectParameter("Titulo", titulo) :
                new ObjectParameter("Titulo", typeof(string));
    
            var idImagenParameter = idImagen.HasValue ?
                new ObjectParameter("IdImagen", idImagen) :
                new ObjectParameter("IdImagen", typeof(int));
    
            var numDecimalesParameter = numDecimales.HasValue ?
                new ObjectParameter("NumDecimales", numDecimales) :
                new ObjectParameter("NumDecimales", typeof(int));
    
            var ordenParameter = orden.HasValue ?
                new ObjectParameter("Orden", orden) :
                new ObjectParameter("Orden", typeof(int));
    
            var direccionUrlParameter = direccionUrl != null ?
                new ObjectParameter("DireccionUrl", direccionUrl) :
                new ObjectParameter("DireccionUrl", typeof(string));
    
            var formatoParameter = formato != null ?
                new ObjectParameter("Formato", formato) :
                new ObjectParameter("Formato", typeof(string));
    
            // The 31 built parameters plus the two caller-supplied ones are passed by name. Adding
            // a field to the function import means adding both a method argument and a matching
            // ObjectParameter with the exact name.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PlantillaUpdate", idPlantillaDetParameter, idPlantillaParameter, idControlParameter, tipoSeccionParameter, nomObjetoParameter, nomControlParameter, posSuperiorParameter, posIzquierdaParameter, posAnchoParameter, posAltoParameter, fuenteTipoParameter, fuenteTamanoParameter, fuenteNegrillaParameter, fuenteAlineacionParameter, fuenteSubrayadoParameter, fuenteInclinadoParameter, fuenteColorParameter, esVisibleParameter, bordeEstiloParameter, bordeAnchoParameter, valorParameter, colorBordeParameter, colorFondoParameter, estiloFondoParameter, infoAdicionalParameter, tituloParameter, idImagenParameter, numDecimalesParameter, ordenParameter, direccionUrlParameter, formatoParameter, exito, idPlantillaDetNuevo);
        }
    
        /// <summary>
        /// Calls ConciliacionMatch with an optional reconciliation id, the aprox string and the
        /// caller's exito parameter. aprox is sent as text exactly as given, and only null becomes
        /// a database null.
        /// </summary>
        public virtual int ConciliacionMatch(Nullable<int> idConcil, string aprox, ObjectParameter exito)
        {
            var idConcilParameter = idConcil.HasValue ?
                new ObjectParameter("IdConcil", idConcil) :
                new ObjectParameter("IdConcil", typeof(int));
    
            var aproxParameter = aprox != null ?
                new ObjectParameter("Aprox", aprox) :
                new ObjectParameter("Aprox", typeof(string));
    
            // Returns ExecuteFunction's affected-row count; any status the function reports comes
            // back through exito.Value, not the return value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ConciliacionMatch", idConcilParameter, aproxParameter, exito);
        }
    }
}
