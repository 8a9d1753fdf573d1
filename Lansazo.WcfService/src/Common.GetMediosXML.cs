/*
 * Turns a list of result rows into one or more XML documents, returned as a dictionary keyed by
 * file name. GetMediosXML splits the rows into batches of 170 and picks a format-specific method
 * from the name of the version enum value. It fills each batch's header with the dates, year,
 * concept and batch number, then serializes every document into an indented UTF-8 string. Each
 * format-specific method maps every row through a builder or mapper and sets the resulting array
 * as the document's collection. Batches keep their order, so the n-th file name pairs with the
 * n-th document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        /// <summary>
        /// Returns one entry per batch, mapping file name to XML text. The version name, with
        /// underscores removed, must match one of the switch cases; otherwise it throws before any
        /// XML is serialized. An empty row list still yields one batch with an empty document.
        /// </summary>
        public Dictionary<string, string> GetMediosXML(List<GetMediosMagneticos_Result> res, VersionesMediosUI Version, DateTime fechaIni, DateTime fechaFin, DateTime fechaEnv,
            string year, int concept)
        {
            var rs = new Dictionary<string, string>();

            List<IMediosFormato> lrs = new List<IMediosFormato>();
            List<string> nombres = new List<string>();

            // The numeric value of the enum feeds both the stripped format code and the "_NN" part
            // of the file name.
            int version = (int)Version;

            var path = Version.ToString().Replace("_", "");

            // For example, if a member's name reads "1001V10" once underscores are removed and its
            // value is 10, then fuente is "1001V10" and formato is "1001". A name with no "V"
            // suffix, such as "1003", stays whole unless it happens to contain "V" followed by its
            // own value.
            string formato = path.Replace("V" + version.ToString(), "");

            string fuente = path;

            // Batch count is the quotient rounded up (at least one), so 350 records give 3 batches
            // of 170, 170 and 10.
            int cant = Math.Max(1, (res.Count() + 169) / 170);

            int x;
            int until = 0;

            for (x = 1; x <= cant; x++)
            {
                // With 350 rows, batch 3 starts at offset 340.
                int suma = ((x - 1) * 170);

                // The last batch takes the remainder, so batch 3 of 350 takes 10 rows and the
                // single batch for 0 rows takes 0. Every earlier batch takes exactly 170.
                if (x == cant)
                {
                    until = res.Count() - (x - 1) * 170;
                }
                else
                {
                    until = 170;
                }

                IMediosFormato temp = null;

                var match = res.Skip(suma).Take(until);

                // Every case either assigns temp or leaves the switch through the default throw.
                switch (fuente)
                {
                    case "1001V8":
                        {
                            temp = GetMediosXML1001V8(match.ToList());
                        }
                        break;
                    case "1001V9":
                        {
                            temp = GetMediosXML1001V9(match.ToList());
                        }
                        break;
                    case "1001V10":
                        {
                            temp = GetMediosXML1001V10(match.ToList());
                        }
                        break;
                    case "1003":
                        {
                            temp = GetMediosXML1003(match.ToList());
                        }
                        break;
                    case "1004":
                        {
                            temp = GetMediosXML1004(match.ToList());
                        }
                        break;
                    case "1004V7":
                        {
                            temp = GetMediosXML1004V7(match.ToList());
                        }
                        break;
                    case "1004V8":
                        {
                            temp = GetMediosXML1004V8(match.ToList());
                        }
                        break;
                    case "1005":
                        {
                            temp = GetMediosXML1005(match.ToList());
                        }
                        break;
                    case "1005V8":
                        {
                            temp = GetMediosXML1005V8(match.ToList());
                        }
                        break;
                    case "1006":
                        {
                            temp = GetMediosXML1006(match.ToList());
                        }
                        break;
                    case "1006V8":
                        {
                            temp = GetMediosXML1006V8(match.ToList());
                        }
                        break;
                    case "1007":
                        {
                            temp = GetMediosXML1007(match.ToList());
                        }
                        break;
                    default:
                        // The throw aborts the whole call, so no partial dictionary is returned.
                        throw new Exception("No se encontro el fuente indicado: " + fuente);
                }

                // The header is built only after the batch document exists, because NumEntidad and
                // DIdRepresentanteLegal are read from that document. NumEnvio carries the 1-based
                // batch number.
                var sender = new CabType
                {
                    NumEntidad = temp.GetTipoIdentificacionPresentador().ToString(),
                    DIdRepresentanteLegal = temp.GetIdRepresentantePresentador(),
                    Anio = year,
                    Concepto = concept,
                    NIdPresentador = formato,
                    Actualizacion = version.ToString(),
                    NumEnvio = x.ToString(),
                    FEnvio = fechaEnv,
                    FechIni = fechaIni,
                    FechFin = fechaFin,
                };
                // The header is passed back into the same document, so it is serialized together
                // with the rows.
                temp.LlenarCabecera(sender);
                lrs.Add(temp);

                // The prefix is "1001-" whatever the format. For example, concept 5, version 8 and
                // batch 3 give "1001-05", then formato, then "_08", then the year string, then
                // "03.xml".
                nombres.Add("1001-" + concept.ToString("00") + formato + "_" + version.ToString("00") + year + x.ToString("00") + ".xml");
            }

            // The index i pairs each document with the file name added in the same batch
            // iteration.
            for (int i = 0; i < lrs.Count; i++)
            {
                var sg = lrs[i];

                string to, ccd;
                var act = new MemoryStream();

                // Passing true makes the encoding emit a byte order mark at the start of the
                // stream.
                Encoding enc = new UTF8Encoding(true);

                var Settings = new XmlWriterSettings
                {
                    Encoding = enc,
                    Indent = true
                };

                var w = XmlWriter.Create(act, Settings);

                // Serializing with the runtime type lets each concrete document class control its
                // own XML shape.
                new XmlSerializer(sg.GetType()).Serialize(w, sg);

                act.Flush();
                // The stream is rewound so the reader starts at the first byte written.
                act.Position = 0;

                using (StreamReader bamp = new StreamReader(act))
                {
                    // The StreamReader detects the byte order mark and skips it, so the returned
                    // string does not contain it.
                    ccd = bamp.ReadToEnd();
                    act.Dispose();
                    bamp.Close();
                }

                to = nombres[i];

                // Add throws on a duplicate key. Within one call the names differ by batch number,
                // so they stay distinct.
                rs.Add(to,
                    ccd);
            }

            return rs;
        }

        /// <summary>
        /// Each call creates a new builder and sets Sequence to 0, so no Sequence value carries
        /// over from an earlier batch.
        /// </summary>
        public Lansazo.DataAccess.z1001V8.mas GetMediosXML1001V8(List<GetMediosMagneticos_Result> res)
        {
            var ocs = new MediosPagosV8Builder { };

            var res1 = new Lansazo.DataAccess.z1001V8.mas { };

            ocs.Sequence = 0;

            // Rows are built in input order, so array order matches the slice taken by the caller.
            var t5 = (from r in res.ToList()
                      select ocs.BuildMediosPagosV8(r)
                     ).ToArray();

            res1.Factura = t5;

            return res1;
        }

        /// <summary>
        /// Works the same way as the V8 method, with the V9 builder and document types.
        /// </summary>
        public Lansazo.DataAccess.z1001V9.mas GetMediosXML1001V9(List<GetMediosMagneticos_Result> res)
        {
            var objs = new MediosPagosV9Builder { };

            var res1 = new Lansazo.DataAccess.z1001V9.mas { };

            objs.Sequence = 0;

            var t5 = (from r in res.ToList()
                      select objs.BuildMediosPagosV9(r)
                     ).ToArray();

            res1.Factura = t5;

            return res1;
        }

        /// <summary>
        /// Uses the shared DelegateCache.Instance instead of a per-call builder, so any state that
        /// instance keeps is shared across batches and calls.
        /// </summary>
        public Lansazo.DataAccess.Formato1001V10.mas GetMediosXML1001V10(List<GetMediosMagneticos_Result> res)
        {
            var res1 = new Lansazo.DataAccess.Formato1001V10.mas { };
            var t5 = res.ToList().Select(r => DelegateCache.Instance.BuildMediosMagneticosPagos(r)).ToArray();
            res1.Factura = t5;
            return res1;
        }

        /// <summary>
        /// Fills the Retencion collection, with a fresh builder whose Sequence starts at 0 for each
        /// batch.
        /// </summary>
        public Lansazo.DataAccess.z1003.MediosXml1003Document GetMediosXML1003(List<GetMediosMagneticos_Result> res)
        {
            var objs = new MediosRetsBuilder { };

            var res1 = new Lansazo.DataAccess.z1003.MediosXml1003Document { };

            objs.Sequence = 0;

            var t5 = (from r in res.ToList()
                      select objs.BuildMediosRets(r)
                     ).ToArray();

            res1.Retencion = t5;

            return res1;
        }

        /// <summary>
        /// The same DelegateCache pattern as the 1001 V10 method, here filling the Concepto
        /// collection.
        /// </summary>
        public Lansazo.DataAccess.Formato1004.MediosXml1004Document GetMediosXML1004(List<GetMediosMagneticos_Result> res)
        {
            var res1 = new Lansazo.DataAccess.Formato1004.MediosXml1004Document { };
            var t5 = res.ToList().Select(r => DelegateCache.Instance.BuildMediosMagneticosDescuentos(r)).ToArray();

            res1.Concepto = t5;

            return res1;
        }

        /// <summary>
        /// Differs from the plain 1004 method only in the V7 builder and document types.
        /// </summary>
        public Lansazo.DataAccess.Formato1004V7.MediosXml1004V7Document GetMediosXML1004V7(List<GetMediosMagneticos_Result> res)
        {
            var res1 = new Lansazo.DataAccess.Formato1004V7.MediosXml1004V7Document { };
            var t5 = res.ToList().Select(r => DelegateCache.Instance.BuildMediosMagneticosDescuentosV7(r)).ToArray();

            res1.Concepto = t5;

            return res1;
        }

        /// <summary>
        /// Differs from the plain 1004 method only in the V8 builder and document types.
        /// </summary>
        public Lansazo.DataAccess.Formato1004V8.MediosXml1004V8Document GetMediosXML1004V8(List<GetMediosMagneticos_Result> res)
        {
            var res1 = new Lansazo.DataAccess.Formato1004V8.MediosXml1004V8Document { };
            var t5 = res.ToList().Select(r => DelegateCache.Instance.BuildMediosMagneticosDescuentosV8(r)).ToArray();

            res1.Concepto = t5;

            return res1;
        }

        /// <summary>
        /// A new CounterBox is created per batch, so its mapping state starts over for each batch's
        /// document.
        /// </summary>
        public Lansazo.DataAccess.z1005.MediosXml1005Document GetMediosXML1005(List<GetMediosMagneticos_Result> res)
        {
            var objs = new CounterBox { };

            var res1 = new Lansazo.DataAccess.z1005.MediosXml1005Document { };

            var t5 = (from r in res.ToList()
                      select objs.MapImpVentas(r)
                     ).ToArray();

            res1.Servicio = t5;

            return res1;
        }

        /// <summary>
        /// A new mapper per call; rows map one to one into the Servicio array.
        /// </summary>
        public Lansazo.DataAccess.z1005V8.MediosXml1005V8Document GetMediosXML1005V8(List<GetMediosMagneticos_Result> res)
        {
            var objs = new ImpVentasV8Mapper { };

            var res1 = new Lansazo.DataAccess.z1005V8.MediosXml1005V8Document { };

            var t5 = (from r in res.ToList()
                      select objs.MapImpVentasV8(r)
                     ).ToArray();

            res1.Servicio = t5;

            return res1;
        }

        /// <summary>
        /// Each row becomes one element of the Exportacion array, in input order.
        /// </summary>
        public Lansazo.DataAccess.z1006.MediosXml1006Document GetMediosXML1006(List<GetMediosMagneticos_Result> res)
        {
            var objs = new ImpOventasMapper { };

            var res1 = new Lansazo.DataAccess.z1006.MediosXml1006Document { };

            var t5 = (from r in res.ToList()
                      select objs.MapImpOventas(r)
                     ).ToArray();

            res1.Exportacion = t5;

            return res1;
        }

        /// <summary>
        /// The same as the 1006 method, with the V8 mapper and document types.
        /// </summary>
        public Lansazo.DataAccess.z1006V8.MediosXml1006V8Document GetMediosXML1006V8(List<GetMediosMagneticos_Result> res)
        {
            var objs = new ImpOventasV8Mapper { };

            var res1 = new Lansazo.DataAccess.z1006V8.MediosXml1006V8Document { };

            var t5 = (from r in res.ToList()
                      select objs.MapImpOventasV8(r)
                     ).ToArray();

            res1.Exportacion = t5;

            return res1;
        }

        /// <summary>
        /// Each row maps to one Ingresos element through a mapper created for this batch only.
        /// </summary>
        public Lansazo.DataAccess.z1007.MediosXml1007Document GetMediosXML1007(List<GetMediosMagneticos_Result> res)
        {
            var objs = new IngresosMapper { };

            var res1 = new Lansazo.DataAccess.z1007.MediosXml1007Document { };

            var t5 = (from r in res.ToList()
                      select objs.MapIngresos(r)
                     ).ToArray();

            res1.Ingresos = t5;

            return res1;
        }
    } //class
} //ns
