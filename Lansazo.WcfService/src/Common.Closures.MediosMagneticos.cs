/*
 * Turns each GetMediosMagneticos_Result row into a record object from one of the DataAccess
 * z1005–z1012 namespaces, and provides small state-holding classes whose methods act as predicates
 * over properties, versions, paths, IIS applications and XML elements. Each mapper follows the
 * same pattern. It copies the identity and name fields as they are, parses the check digit
 * leniently into dv and dvSpecified, then writes the format's own amounts with explicit casts.
 * Each mapper uses its public int field as the out target of that parse, so after a call the field
 * holds the last parsed digit or 0. The filter classes only read their public fields when their
 * predicate runs, so a caller must fill those fields before passing the method on.
 */
using Microsoft.Web.Administration;
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        internal sealed partial class CounterBox
        {
            /// <summary>
            /// Builds a z1005 impventas record from one row. Names and identification are copied
            /// unchanged, the check digit is parsed leniently, and the two tax amounts are
            /// converted to double. A null TipoDocumento becomes its type's default value instead
            /// of throwing.
            /// </summary>
            internal Lansazo.DataAccess.z1005.impventas MapImpVentas(GetMediosMagneticos_Result p)
            {
                Lansazo.DataAccess.z1005.impventas cc = new Lansazo.DataAccess.z1005.impventas();
                cc.tdoc = p.TipoDocumento.GetValueOrDefault();
                cc.nid = p.NumeroIdentificacion;
                // The digit is parsed twice, once as a test and once to read it, and dv falls back
                // to 0 when the parse fails. For "7" dv is 7; for null, "" or "X" dv is 0. As a
                // side effect, Counter is overwritten with the parsed value or 0.
                cc.dv = int.TryParse(p.DigitoVerificacion, out Counter) ? int.Parse(p.DigitoVerificacion) : 0;
                // Repeats the test so that dvSpecified is true only when dv holds a parsed digit,
                // which lets consumers tell a real 0 from the fallback 0.
                cc.dvSpecified = int.TryParse(p.DigitoVerificacion, out Counter);
                cc.apl1 = p.PrimerApellido;
                cc.apl2 = p.SegundoApellido;
                cc.nom1 = p.PrimerNombre;
                cc.nom2 = p.OtrosNombres;
                cc.raz = p.RazonSocial;
                // These two casts are the only values specific to this format. Every mapper in
                // this file writes the identity block from tdoc through raz the same way.
                cc.impdesc = (double)p.ImpuestoDescontable;
                cc.ivadev = (double)p.IvaDevoluciones;
                return cc;
            }
        }

        /// <summary>
        /// Same mapping as MapImpVentas but for the z1005V8 type, which adds impdescadic.
        /// ParseFlagV8 only receives the out value of the digit parse.
        /// </summary>
        internal sealed class ImpVentasV8Mapper
        {
            public int ParseFlagV8;

            internal Lansazo.DataAccess.z1005V8.impventas MapImpVentasV8(GetMediosMagneticos_Result p)
            {
                Lansazo.DataAccess.z1005V8.impventas cc = new Lansazo.DataAccess.z1005V8.impventas();
                cc.tdoc = p.TipoDocumento.GetValueOrDefault();
                cc.nid = p.NumeroIdentificacion;
                cc.dv = int.TryParse(p.DigitoVerificacion, out ParseFlagV8) ? int.Parse(p.DigitoVerificacion) : 0;
                cc.dvSpecified = int.TryParse(p.DigitoVerificacion, out ParseFlagV8);
                cc.apl1 = p.PrimerApellido;
                cc.apl2 = p.SegundoApellido;
                cc.nom1 = p.PrimerNombre;
                cc.nom2 = p.OtrosNombres;
                cc.raz = p.RazonSocial;
                cc.impdesc = (double)p.ImpuestoDescontable;
                cc.ivadev = (double)p.IvaDevoluciones;
                // This is the only field beyond the z1005 mapping, so the lines above must change
                // together with MapImpVentas to keep both formats consistent.
                cc.impdescadic = (double)p.ImpuestoDescontableAdicional;
                return cc;
            }
        }

        /// <summary>
        /// Maps a row to z1006 impoventas. It writes generated tax and recovered IVA in place of
        /// the discountable amounts used by the z1005 mappers.
        /// </summary>
        internal sealed class ImpOventasMapper
        {
            public int ParseFlagOq;

            internal Lansazo.DataAccess.z1006.impoventas MapImpOventas(GetMediosMagneticos_Result p)
            {
                Lansazo.DataAccess.z1006.impoventas cc = new Lansazo.DataAccess.z1006.impoventas();
                cc.tdoc = p.TipoDocumento.GetValueOrDefault();
                cc.nid = p.NumeroIdentificacion;
                cc.dv = int.TryParse(p.DigitoVerificacion, out ParseFlagOq) ? int.Parse(p.DigitoVerificacion) : 0;
                cc.dvSpecified = int.TryParse(p.DigitoVerificacion, out ParseFlagOq);
                cc.apl1 = p.PrimerApellido;
                cc.apl2 = p.SegundoApellido;
                cc.nom1 = p.PrimerNombre;
                cc.nom2 = p.OtrosNombres;
                cc.raz = p.RazonSocial;
                cc.impgen = (double)p.ImpuestoGenerado;
                cc.ivarec = (double)p.IvaRecuperado;
                return cc;
            }
        }

        /// <summary>
        /// V8 form of the z1006 mapping: the same fields through ivarec, plus impcon taken from
        /// ImpuestoConsumo.
        /// </summary>
        internal sealed class ImpOventasV8Mapper
        {
            public int ParseFlagOs;

            internal Lansazo.DataAccess.z1006V8.impoventas MapImpOventasV8(GetMediosMagneticos_Result p)
            {
                Lansazo.DataAccess.z1006V8.impoventas cc = new Lansazo.DataAccess.z1006V8.impoventas();
                cc.tdoc = p.TipoDocumento.GetValueOrDefault();
                cc.nid = p.NumeroIdentificacion;
                cc.dv = int.TryParse(p.DigitoVerificacion, out ParseFlagOs) ? int.Parse(p.DigitoVerificacion) : 0;
                cc.dvSpecified = int.TryParse(p.DigitoVerificacion, out ParseFlagOs);
                cc.apl1 = p.PrimerApellido;
                cc.apl2 = p.SegundoApellido;
                cc.nom1 = p.PrimerNombre;
                cc.nom2 = p.OtrosNombres;
                cc.raz = p.RazonSocial;
                cc.impgen = (double)p.ImpuestoGenerado;
                cc.ivarec = (double)p.IvaRecuperado;
                cc.impcon = (double)p.ImpuestoConsumo;
                return cc;
            }
        }

        /// <summary>
        /// Maps a row to z1007 ingresos. It also reads Concepto and Pais and converts seven
        /// income-related amounts to double.
        /// </summary>
        internal sealed class IngresosMapper
        {
            public int ParseFlagOt;

            internal Lansazo.DataAccess.z1007.ingresos MapIngresos(GetMediosMagneticos_Result p)
            {
                Lansazo.DataAccess.z1007.ingresos cc = new Lansazo.DataAccess.z1007.ingresos();
                // The concept code is parsed strictly, unlike the check digit. A null Concepto
                // throws ArgumentNullException and text such as "A1" throws FormatException, so
                // the whole row fails to map.
                cc.cpt = int.Parse(p.Concepto);
                cc.tdoc = p.TipoDocumento.GetValueOrDefault();
                cc.nid = p.NumeroIdentificacion;
                cc.dv = int.TryParse(p.DigitoVerificacion, out ParseFlagOt) ? int.Parse(p.DigitoVerificacion) : 0;
                cc.dvSpecified = int.TryParse(p.DigitoVerificacion, out ParseFlagOt);
                cc.apl1 = p.PrimerApellido;
                cc.apl2 = p.SegundoApellido;
                cc.nom1 = p.PrimerNombre;
                cc.nom2 = p.OtrosNombres;
                cc.raz = p.RazonSocial;
                // A null Pais becomes its type's default value instead of failing.
                cc.pais = p.Pais.GetValueOrDefault();
                cc.ingbru = (double)p.IngresosBrutos;
                cc.ingcon = (double)p.IngresosConsorcios;
                cc.ingman = (double)p.IngresosMandato;
                cc.ingexp = (double)p.IngresosExploracion;
                cc.ingfid = (double)p.IngresosFiducia;
                cc.ingter = (double)p.IngresosTerceros;
                cc.dev = (double)p.Devoluciones;
                return cc;
            }
        }

        /// <summary>
        /// Maps a row to z1008 saldoscc. It adds address, department and municipality to the
        /// identity block and takes the balance from SaldoPorCobrar.
        /// </summary>
        internal sealed class Saldos1008Builder
        {
            public int ParseFlagOu;

            internal Lansazo.DataAccess.z1008.saldoscc MapSaldosCc(GetMediosMagneticos_Result p)
            {
                Lansazo.DataAccess.z1008.saldoscc cc = new Lansazo.DataAccess.z1008.saldoscc();
                cc.cpt = int.Parse(p.Concepto);
                cc.tdoc = p.TipoDocumento.GetValueOrDefault();
                cc.nid = p.NumeroIdentificacion;
                cc.dv = int.TryParse(p.DigitoVerificacion, out ParseFlagOu) ? int.Parse(p.DigitoVerificacion) : 0;
                cc.dvSpecified = int.TryParse(p.DigitoVerificacion, out ParseFlagOu);
                cc.apl1 = p.PrimerApellido;
                cc.apl2 = p.SegundoApellido;
                cc.nom1 = p.PrimerNombre;
                cc.nom2 = p.OtrosNombres;
                cc.raz = p.RazonSocial;
                cc.dir = p.Direccion;
                cc.dpto = p.Departamento;
                // The Specified flags depend only on emptiness. Whitespace such as " " counts as
                // present, while null and "" leave the flag false.
                cc.dptoSpecified = !string.IsNullOrEmpty(p.Departamento);
                cc.mun = p.Municipio;
                cc.munSpecified = !string.IsNullOrEmpty(p.Municipio);
                cc.pais = p.Pais.GetValueOrDefault();
                // The balance source is the only difference from the z1009 mapping, which reads
                // SaldoPorPagar.
                cc.sal = (double)p.SaldoPorCobrar;
                return cc;
            }
        }

        /// <summary>
        /// Maps a row to z1009 saldoscp with the same fields and flag rules as the z1008 mapping.
        /// </summary>
        internal sealed class Saldos1009Builder
        {
            public int ParseFlagOv;

            internal Lansazo.DataAccess.z1009.saldoscp MapSaldosCp(GetMediosMagneticos_Result p)
            {
                Lansazo.DataAccess.z1009.saldoscp cc = new Lansazo.DataAccess.z1009.saldoscp();
                cc.cpt = int.Parse(p.Concepto);
                cc.tdoc = p.TipoDocumento.GetValueOrDefault();
                cc.nid = p.NumeroIdentificacion;
                cc.dv = int.TryParse(p.DigitoVerificacion, out ParseFlagOv) ? int.Parse(p.DigitoVerificacion) : 0;
                cc.dvSpecified = int.TryParse(p.DigitoVerificacion, out ParseFlagOv);
                cc.apl1 = p.PrimerApellido;
                cc.apl2 = p.SegundoApellido;
                cc.nom1 = p.PrimerNombre;
                cc.nom2 = p.OtrosNombres;
                cc.raz = p.RazonSocial;
                cc.dir = p.Direccion;
                cc.dpto = p.Departamento;
                cc.dptoSpecified = !string.IsNullOrEmpty(p.Departamento);
                cc.mun = p.Municipio;
                cc.munSpecified = !string.IsNullOrEmpty(p.Municipio);
                cc.pais = p.Pais.GetValueOrDefault();
                cc.sal = (double)p.SaldoPorPagar;
                return cc;
            }
        }

        /// <summary>
        /// Maps a row to z1010 socios: the identity and address block plus equity value,
        /// participation percentage and its decimal count.
        /// </summary>
        internal sealed class Socios1010Builder
        {
            public int ParseFlagOw;

            internal Lansazo.DataAccess.z1010.socios MapSocios(GetMediosMagneticos_Result p)
            {
                Lansazo.DataAccess.z1010.socios cc = new Lansazo.DataAccess.z1010.socios();
                cc.tdoc = p.TipoDocumento.GetValueOrDefault();
                cc.nid = p.NumeroIdentificacion;
                cc.dv = int.TryParse(p.DigitoVerificacion, out ParseFlagOw) ? int.Parse(p.DigitoVerificacion) : 0;
                cc.dvSpecified = int.TryParse(p.DigitoVerificacion, out ParseFlagOw);
                cc.apl1 = p.PrimerApellido;
                cc.apl2 = p.SegundoApellido;
                cc.nom1 = p.PrimerNombre;
                cc.nom2 = p.OtrosNombres;
                cc.raz = p.RazonSocial;
                cc.dir = p.Direccion;
                cc.dpto = p.Departamento;
                cc.dptoSpecified = !string.IsNullOrEmpty(p.Departamento);
                cc.mun = p.Municipio;
                cc.munSpecified = !string.IsNullOrEmpty(p.Municipio);
                cc.pais = p.Pais.GetValueOrDefault();
                cc.vpat = (double)p.ValorPatrimonial;
                cc.ppar = (double)p.PorcentajeParticipacion;
                // The cast to int drops any fractional part, so 2.9 is written as 2.
                cc.pdec = (int)p.PorcentajeDecimal;
                return cc;
            }
        }

        /// <summary>
        /// Variant of the socios mapping for z1010V9, where department and municipality are numbers
        /// and vpat and vnom are whole values.
        /// </summary>
        internal sealed class Socios1010V9Builder
        {
            public int ParseFlagOx;

            internal Lansazo.DataAccess.z1010V9.socios MapSociosV9(GetMediosMagneticos_Result p)
            {
                Lansazo.DataAccess.z1010V9.socios cc = new Lansazo.DataAccess.z1010V9.socios();
                int departamento;
                int municipio;
                cc.tdoc = p.TipoDocumento.GetValueOrDefault();
                cc.nid = p.NumeroIdentificacion;
                cc.dv = int.TryParse(p.DigitoVerificacion, out ParseFlagOx) ? int.Parse(p.DigitoVerificacion) : 0;
                cc.dvSpecified = int.TryParse(p.DigitoVerificacion, out ParseFlagOx);
                cc.apl1 = p.PrimerApellido;
                cc.apl2 = p.SegundoApellido;
                cc.nom1 = p.PrimerNombre;
                cc.nom2 = p.OtrosNombres;
                cc.raz = p.RazonSocial;
                cc.dir = p.Direccion;
                // Lenient parse: "05" gives 5 and "ABC" gives 0. dptoSpecified is still true for
                // "ABC", because it tests emptiness and not the parse result. The municipality
                // below behaves the same way.
                cc.dpto = int.TryParse(p.Departamento, out departamento) ? departamento : 0;
                cc.dptoSpecified = !string.IsNullOrEmpty(p.Departamento);
                cc.mun = int.TryParse(p.Municipio, out municipio) ? municipio : 0;
                cc.munSpecified = !string.IsNullOrEmpty(p.Municipio);
                cc.pais = p.Pais.GetValueOrDefault();
                // The cast to long truncates toward zero, so 1500000.75 is written as 1500000.
                cc.vpat = (long)p.ValorPatrimonial;
                cc.ppar = (double)p.PorcentajeParticipacion;
                cc.pdec = (int)p.PorcentajeDecimal;
                // The same truncation applies to the nominal value, which only this variant
                // writes.
                cc.vnom = (long)p.ValorNominal;
                return cc;
            }
        }

        /// <summary>
        /// Maps a row to z1012 dectri: concept, identity, country and one declared value.
        /// </summary>
        internal sealed class Dectri1012Builder
        {
            public int ParseFlagOy;

            internal Lansazo.DataAccess.z1012.dectri MapDectri(GetMediosMagneticos_Result p)
            {
                Lansazo.DataAccess.z1012.dectri cc = new Lansazo.DataAccess.z1012.dectri();
                // Throws on a missing or non-numeric concept, like the other mappers that read
                // Concepto.
                cc.cpt = int.Parse(p.Concepto);
                cc.tdoc = p.TipoDocumento.GetValueOrDefault();
                cc.nid = p.NumeroIdentificacion;
                cc.dv = int.TryParse(p.DigitoVerificacion, out ParseFlagOy) ? int.Parse(p.DigitoVerificacion) : 0;
                cc.dvSpecified = int.TryParse(p.DigitoVerificacion, out ParseFlagOy);
                cc.apl1 = p.PrimerApellido;
                cc.apl2 = p.SegundoApellido;
                cc.nom1 = p.PrimerNombre;
                cc.nom2 = p.OtrosNombres;
                cc.raz = p.RazonSocial;
                cc.pais = p.Pais.GetValueOrDefault();
                cc.val = (double)p.ValorDeclarado;
                return cc;
            }
        }

        /// <summary>
        /// Holds state for three PropertyInfo predicates. One selects properties by a name prefix
        /// built from StringIndex, one drops names listed in ExcludedNames, and one turns each
        /// accepted property into an EntidadBaseUI appended to Entidades. ExcludedNames and
        /// Entidades must be assigned before use, or the calls throw.
        /// </summary>
        internal sealed class PropertyNameFilter
        {
            public int StringIndex;
            public string[] ExcludedNames;
            public List<EntidadBaseUI> Entidades;

            internal bool IsMatchingProperty(PropertyInfo p)
            {
                // The prefix is rebuilt on every call from two resource strings around
                // StringIndex, so changing StringIndex between calls changes which properties
                // match. StartsWith with a plain string argument compares using the current
                // culture.
                return p.Name.StartsWith(string.Concat(ResourceStrings.GetString(44702), StringIndex.ToString(), ResourceStrings.GetString(44700)));
            }

            internal bool IsNotExcludedProperty(PropertyInfo p)
            {
                // Enumerable.Contains here is an exact, case-sensitive comparison against each
                // listed name.
                return !ExcludedNames.Contains(p.Name);
            }

            internal void AssignPropertyName(PropertyInfo p)
            {
                EntidadBaseUI entidad = new EntidadBaseUI();
                char[] separador = new char[] { (char)Lookup.GetInt(197) };
                // The property name is split on one character taken from Lookup. The second
                // segment, after a resource substring is removed, must be numeric; fewer than two
                // segments throw IndexOutOfRangeException.
                string[] partes = p.Name.Split(separador);
                entidad.Id = int.Parse(partes[1].Replace(ResourceStrings.GetString(44697), ""));
                // The description comes from the segment at an index given by Lookup, so the name
                // needs at least that index plus one segments.
                entidad.Descripcion = partes[Lookup.GetInt(5)];
                // Every entity added here starts out selected.
                entidad.Seleccionado = true;
                Entidades.Add(entidad);
            }
        }

        /// <summary>
        /// Like the other single-field classes below, this wraps a value in a reference type, so
        /// all code sharing one instance reads and writes the same field.
        /// </summary>
        internal sealed class IncluirMovContablesHolder
        {
            public MediosMag_IncluirMovContables IncluirMovimientos;
        }

        internal sealed class IntCapture
        {
            public int Value;
        }

        internal sealed class IntArrayCapture
        {
            public int[] IntValues;
        }

        internal sealed class CounterCapture2
        {
            public int Counter;
        }

        internal sealed class ArrayCapture
        {
            public int[] ArrayValues;
        }

        internal sealed class IntListCapture
        {
            public List<int> ListValues;
        }

        /// <summary>
        /// Nothing here relates Start to End, so any ordering between them depends on the code that
        /// fills them.
        /// </summary>
        internal sealed class DocumentQueryState
        {
            public int Start;
            public int End;
        }

        internal sealed class IndexCapture2
        {
            public int Index;
        }

        /// <summary>
        /// Codes stays null until it is assigned, whatever IsEnabled holds.
        /// </summary>
        internal sealed class DocumentIdsFilter
        {
            public int[] Codes;
            public bool IsEnabled;
        }

        internal sealed class OffsetCapture
        {
            public int Offset;
        }

        internal sealed class LimitCapture
        {
            public int Limit;
        }

        /// <summary>
        /// Matches parameter resources whose IdRecurso equals that of the held template detail.
        /// PlantillaDetalle must be assigned first, or the comparison throws
        /// NullReferenceException.
        /// </summary>
        internal sealed class ImportContext
        {
            public PlantillasImpresionesDocs_Det PlantillaDetalle;

            internal bool MatchesPlantilla(Parametros_Recursos p)
            {
                return p.IdRecurso == PlantillaDetalle.IdRecurso;
            }
        }

        private sealed class PropertyMapper<T> where T : new()
        {
            public string Name;

            /// <summary>
            /// Uses ==, which for strings is ordinal and case-sensitive, so "Nombre" does not match
            /// "nombre".
            /// </summary>
            internal bool MatchesPropertyName(PropertyInfo p)
            {
                return p.Name == Name;
            }
        }

        internal sealed class PlantillaIdHolder
        {
            public int Size;
        }

        internal sealed class TemplateTypeFilter
        {
            public int Total;
        }

        internal sealed class PlantillaTipoHolder
        {
            public int Step;
        }

        internal sealed class AutomotorHolder
        {
            public Reparacion_Automotores Reparacion;
        }

        internal sealed class AutomotorIdHolder
        {
            public string Text;
        }

        internal sealed class AutomotoresIdFilter
        {
            public string[] TextList;
        }

        internal sealed class IdArrayCapture3
        {
            public int[] Ids;
        }

        internal sealed class CodeCapture2
        {
            public int Code;
        }

        internal sealed class IdsHolder2
        {
            public int[] Keys;
        }

        internal sealed class PageCapture
        {
            public int Page;
        }

        internal sealed class ColumnArrayCapture
        {
            public int[] Columns;
        }

        internal sealed class RowCapture
        {
            public int Row;
        }

        internal sealed class NameCapture
        {
            public string Name;
        }

        internal sealed class LevelCapture
        {
            public int Level;
        }

        internal sealed class EncabezadosFilter2
        {
            public Encabezados Encabezado;
        }

        internal sealed class LabelCapture
        {
            public string Label;
        }

        internal sealed class MarkCapture
        {
            public int Mark;
        }

        /// <summary>
        /// Carries a date plus day and description fields; only Date takes part in the predicate.
        /// </summary>
        internal sealed class DateRangeFilter
        {
            public string Description;
            public int StartDay;
            public int EndDay;
            public DateTime Date;

            internal bool IsDateInRange(Reparacion_Automotores_Mantenimientos_Registros p)
            {
                // Compares calendar dates only. Records at 08:00 and 23:59 on the same day as Date
                // both match, while one at 00:00 of the next day does not.
                return p.Fecha.Date == Date.Date;
            }
        }

        /// <summary>
        /// Equality predicate on Version. VersionMatcher has the Predicate&lt;LansazoVersiones&gt;
        /// shape that List&lt;T&gt;.Find and Exists accept.
        /// </summary>
        internal sealed class VersionPredicate
        {
            public int Version;
            public Predicate<LansazoVersiones> VersionMatcher;

            internal bool IsVersionEqual(LansazoVersiones p)
            {
                return p.Version == Version;
            }
        }

        internal sealed class VersionAfterFilter
        {
            public int MinVersion;

            internal bool IsVersionAfter(LansazoVersiones p)
            {
                // Keeps versions in a window: above a lower bound read from Lookup and at most
                // MinVersion. With MinVersion 50, a version of 50 passes and 51 fails, as long as
                // both are above the bound; anything at or below the bound returns false.
                if (p.Version > Lookup.GetInt(193))
                {
                    return !(p.Version > MinVersion);
                }
                return false;
            }
        }

        internal sealed class PathSegmentResolver
        {
            public string BasePath;

            /// <summary>
            /// Copies one file to a location under BasePath that keeps only the source's last path
            /// segment, with one fixed middle part between them.
            /// </summary>
            internal void ResolvePath(string path)
            {
                // Paths that contain this resource marker are skipped and nothing is copied.
                if (path.Contains(ResourceStrings.GetString(6071)))
                {
                    return;
                }
                char[] separador = new char[] { (char)Lookup.GetInt(196) };
                // Default destination: BasePath, then a resource separator, then the last segment
                // after splitting on a character from Lookup. A path without that character
                // becomes a single segment, so the whole path is appended.
                string destino = string.Concat(BasePath, ResourceStrings.GetString(15328), path.Split(separador).Last());
                // When the path contains this second marker, the marker itself becomes the middle
                // part in place of the default separator.
                if (path.Contains(ResourceStrings.GetString(6728)))
                {
                    destino = string.Concat(BasePath, ResourceStrings.GetString(6728), path.Split(separador).Last());
                }
                // Creates the destination folder first so the write cannot fail with
                // DirectoryNotFoundException; the call does nothing when the folder already
                // exists.
                Directory.CreateDirectory(Path.GetDirectoryName(destino));
                // Reads the whole source into memory and overwrites any file already at the
                // destination.
                File.WriteAllBytes(destino, File.ReadAllBytes(path));
            }
        }

        /// <summary>
        /// Matches IIS Application entries from Microsoft.Web.Administration by path. Only the path
        /// is lowercased, so AppName must already be lowercase to match. Contains is an ordinal
        /// substring test, so a short name can also match inside a longer application path.
        /// </summary>
        internal sealed class AppPathFilter
        {
            public string AppName;
            public Func<Application, bool> AppPredicate;

            internal bool MatchesAppPath(Application p)
            {
                return p.Path.ToLower().Contains(AppName + ResourceStrings.GetString(44709));
            }
        }

        internal sealed class ContextHolder
        {
            public string ExpectedPath;

            internal bool MatchesPath(string p)
            {
                // Same rule as the application filter: ExpectedPath must be lowercase, because
                // only p is lowered before the ordinal substring test.
                return p.ToLower().Contains(ExpectedPath);
            }
        }

        internal sealed class FileVersionFilter
        {
            public string ExpectedVersion;

            internal bool MatchesFileVersion(FileVersion p)
            {
                // Substring test, not equality: ExpectedVersion "1.2" matches "1.2.3" and also
                // "11.2".
                return p.Version.Contains(ExpectedVersion);
            }
        }

        /// <summary>
        /// Each XML filter from here on reads one named child of the element. XContainer.Element
        /// returns null when that child is absent, and reading Value on it then throws
        /// NullReferenceException.
        /// </summary>
        internal sealed class ElementCombosContainsFilter
        {
            public CombosUI3 ComboValue;

            internal bool MatchesCombosContains(XElement p)
            {
                // ComboValue must be assigned before the call; the comparison with Nombre is
                // ordinal and case-sensitive.
                return p.Element(ResourceStrings.GetString(14095)).Value == ComboValue.Nombre;
            }
        }

        internal sealed class ElementNotInListFilter
        {
            public string[] ExcludedValues;

            internal bool IsElementNotInList(XElement p)
            {
                // True for values not in ExcludedValues. An empty array lets every element
                // through, and a null array makes Enumerable.Contains throw ArgumentNullException.
                return !ExcludedValues.Contains(p.Element(ResourceStrings.GetString(14095)).Value);
            }
        }

        internal sealed class ElementEqualsFilter
        {
            public string ExpectedValue;

            internal bool MatchesElementValue(XElement p)
            {
                // Value joins all text inside the child, including nested elements, before the
                // ordinal comparison.
                return p.Element(ResourceStrings.GetString(14095)).Value == ExpectedValue;
            }
        }

        internal sealed class ElementCombosFilter
        {
            public CombosUI3 ComboItem;

            internal bool MatchesCombosEquals(XElement p)
            {
                // Same test as MatchesCombosContains, against ComboItem, which must be set before
                // the call.
                return p.Element(ResourceStrings.GetString(14095)).Value == ComboItem.Nombre;
            }
        }

        internal sealed class ElementNotInArrayFilter
        {
            public string[] ExcludedItems;

            internal bool IsElementNotInArray(XElement p)
            {
                // Same exclusion rule as IsElementNotInList, applied to ExcludedItems.
                return !ExcludedItems.Contains(p.Element(ResourceStrings.GetString(14095)).Value);
            }
        }

        internal sealed class ElementNameFilter
        {
            public string ElementValue;

            internal bool MatchesElementName(XElement p)
            {
                // Exact ordinal equality with ElementValue; a null ElementValue matches nothing,
                // because Value is never null.
                return p.Element(ResourceStrings.GetString(14095)).Value == ElementValue;
            }
        }

        internal sealed class ElementCombosEqualsFilter
        {
            public CombosUI3 ComboSelection;

            internal bool MatchesCombosElementEquals(XElement p)
            {
                // Same comparison against ComboSelection.Nombre, so ComboSelection must be
                // assigned first.
                return p.Element(ResourceStrings.GetString(14095)).Value == ComboSelection.Nombre;
            }
        }
    }
}
