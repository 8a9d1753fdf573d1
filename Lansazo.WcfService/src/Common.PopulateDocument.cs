/*
 * Rewrites a report definition held as XML and saves it to the given path. PopulateDocument
 * rebuilds the Reporte/TablasDisponibles catalogue from a fixed list of source tables. It removes
 * and regenerates the MOVIMIENTO and LOTE entries under Encabezado/Tablas, adds a Tabla for each
 * listed source not already present, ensures the first footer has a Contenido node, and resets
 * Parametros to a single Version entry. All changes are made in place on the passed XDocument
 * before it is written out, so the caller's instance also reflects them.
 */
using Lansazo.DataAccess;
using Lansazo.Utilidades;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web.SessionState;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// nombreReporte is used only as the file path given to XDocument.Save at the end; when the
        /// expected header structure is absent the method returns without changing or saving
        /// anything.
        /// </summary>
        private void PopulateDocument(XDocument xdoc, string nombreReporte)
        {
            XElement NDatos = xdoc.Element("Datos");
            // The null-conditional chain yields null when Reporte, Encabezado or Tablas is
            // missing, which the guard below relies on; past that guard the code treats
            // NDatos.Element("Reporte") as present without checking again.
            XElement NTablas = NDatos?.Element("Reporte")?.Element("Encabezado")?.Element("Tablas");

            if (NDatos == null || NTablas == null)
                return;

            XElement con, enc, pie, rel;
            // Each entry maps a display name (Nombre) to the table name written out (Valor) and a
            // group label (IdsAdicionales); several names can share one Valor, for example
            // LOCALIZACION and EMPRESA both map to EMPRESA.
            List<CombosUI3> listTablas = new List<CombosUI3>();
            listTablas.Add(new CombosUI3() { Nombre = "EMPRESA", Valor = "EMPRESA", IdsAdicionales = "Grupo1", Seleccionado = false });
            listTablas.Add(new CombosUI3() { Nombre = "LOCALIZACION", Valor = "EMPRESA", IdsAdicionales = "Grupo2", Seleccionado = false });
            listTablas.Add(new CombosUI3() { Nombre = "LIGAENCARGADO", Valor = "IMPUESTOS", IdsAdicionales = "Grupo3", Seleccionado = false });
            listTablas.Add(new CombosUI3() { Nombre = "MOVIMIENTO", Valor = "INVENTARIO", IdsAdicionales = "Grupo1", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "LOTE", Valor = "LOTE", IdsAdicionales = "Grupo2", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "PLAN_CUENTAS", Valor = "MAESTRO_PLAN_CUENTAS", IdsAdicionales = "Grupo3", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "NIT", Valor = "NIT", IdsAdicionales = "Grupo4", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "OBJETO", Valor = "OBJETO", IdsAdicionales = "Grupo5", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "OPCION", Valor = "OPCION", IdsAdicionales = "Grupo6", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "PERIODO", Valor = "PERIODO", IdsAdicionales = "Grupo7", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "PRODUCTO", Valor = "PRODUCTO", IdsAdicionales = "Grupo4", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "RESPONSABLE", Valor = "RESPONSABLE", IdsAdicionales = "Grupo5", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "SUCURSAL", Valor = "SUCURSAL", IdsAdicionales = "Grupo6", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "USUARIOSISTEMA", Valor = "USUARIOSISTEMA", IdsAdicionales = "Grupo7", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "PERSONA", Valor = "PERSONA", IdsAdicionales = "Grupo8", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "SEDE", Valor = "SEDE", IdsAdicionales = "Grupo9", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "EVOLUCIONCABECERA", Valor = "EVOLUCIONCABECERA", IdsAdicionales = "Grupo10", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "PACIENTE", Valor = "PACIENTE", IdsAdicionales = "Grupo8", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "FACTURACABECERA", Valor = "FACTURACABECERA", IdsAdicionales = "Grupo9", Seleccionado = true });
            // FACTURACABECERA is listed twice with different groups, so the loop below writes two
            // Fuente elements for it but only one Tabla, because the second pass finds the Tabla
            // created by the first.
            listTablas.Add(new CombosUI3() { Nombre = "FACTURACABECERA", Valor = "FACTURACABECERA", IdsAdicionales = "Grupo10", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "PAI_DIAS", Valor = "PAI_DIAS", IdsAdicionales = "Grupo11", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "LIQUIDACIONNOMINACABECERA", Valor = "LIQUIDACIONNOMINACABECERA", IdsAdicionales = "Grupo12", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "MUNICIPIO", Valor = "MUNICIPIO", IdsAdicionales = "Grupo13", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "AFILIADO", Valor = "AFILIADO", IdsAdicionales = "Grupo14", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "CARTERADICIONALCABECERA", Valor = "CARTERADICIONALCABECERA", IdsAdicionales = "Grupo11", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "CARTERAADICIONALCABECERA", Valor = "CARTERAADICIONALCABECERA", IdsAdicionales = "Grupo12", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "RECIBOCAJA", Valor = "RECIBOCAJA", IdsAdicionales = "Grupo13", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "MONEDA", Valor = "MONEDA", IdsAdicionales = "Grupo14", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "VISITA", Valor = "VISITA", IdsAdicionales = "Grupo15", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "VISITANANO", Valor = "VISITANANO", IdsAdicionales = "Grupo16", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "VISITANANODETONGRESO", Valor = "VISITANANODETONGRESO", IdsAdicionales = "Grupo15", Seleccionado = true });
            listTablas.Add(new CombosUI3() { Nombre = "VISITANANOAGENDADETALLE", Valor = "VISITANANOAGENDADETALLE", IdsAdicionales = "Grupo16", Seleccionado = true });

            // Tabla entries with these names are removed before the loop so they are rebuilt with
            // a fresh Relacion. LOTE comes back as LOTE, but MOVIMIENTO's list entry has Valor
            // INVENTARIO, so no Tabla named MOVIMIENTO is recreated and one named INVENTARIO is
            // added if absent.
            string[] tablasRelac = new string[2] { "MOVIMIENTO", "LOTE" };

            // TablasDisponibles is created when missing and emptied otherwise, so running this
            // again on the same document does not pile up duplicate Fuente entries.
            if (NDatos.Element("Reporte").Element("TablasDisponibles") == null)
            {
                con = new XElement("TablasDisponibles");
                NDatos.Element("Reporte").Add(con);
            }
            else
            {
                NDatos.Element("Reporte").Element("TablasDisponibles").RemoveNodes();
            }

            IEnumerable<XElement> listRelac = NTablas.Elements("Tabla").Where(x => tablasRelac.Contains((string)x.Attribute("Nombre")));


            // The names are copied into a list first so that removing elements does not alter the
            // sequence being enumerated. Each name then removes the first matching Tabla, so a
            // name that occurs twice in Tablas is removed twice.
            foreach (string nr in listRelac.Select(c => (string)c.Attribute("Nombre")).ToList())
            {
                XElement encRelac = NTablas.Elements("Tabla").FirstOrDefault(x => (string)x.Attribute("Nombre") == nr);
                if (encRelac != null)
                    encRelac.Remove();
            }

            XElement NFuentes = NDatos.Element("Reporte").Element("TablasDisponibles");

            // Each list entry appends a Fuente whose Valor and Nombre attributes both carry the
            // table name, while Descripcion carries the display name and Grupo the group label.
            foreach (CombosUI3 tabla in listTablas)
            {
                enc = new XElement("Fuente");
                enc.SetAttributeValue("Descripcion", tabla.Nombre);
                enc.SetAttributeValue("Tabla", "Tablas");
                enc.SetAttributeValue("Valor", tabla.Valor);
                enc.SetAttributeValue("Grupo", tabla.IdsAdicionales);
                enc.SetAttributeValue("Nombre", tabla.Valor);
                NFuentes.Add(enc);

                // Tables already defined in Encabezado/Tablas keep their existing definition; the
                // match is on Valor, not on the display name.
                XElement enc2 = NTablas.Elements("Tabla").FirstOrDefault(x => (string)x.Attribute("Nombre") == tabla.Valor);
                if (enc2 != null)
                    continue;

                // An entry named GENERAL gets a Tabla with no Relacion child; every other entry
                // gets a Relacion on field Id.
                enc = new XElement("Tabla");
                if (tabla.Nombre == "GENERAL")
                {
                    enc.SetAttributeValue("Nombre", tabla.Valor);
                    enc.SetAttributeValue("Tipo", "Sistema");
                    NTablas.Add(enc);
                    continue;
                }

                enc.SetAttributeValue("Nombre", tabla.Valor);
                enc.SetAttributeValue("Tipo", "Sistema");
                rel = new XElement("Relacion");
                rel.SetAttributeValue("Campo", "Id");
                enc.Add(rel);
                NTablas.Add(enc);
            }

            // Diseno, Pie_Pagina and Pie1 must exist, because this chain reads each Element result
            // directly. A missing node throws NullReferenceException here, after the table edits
            // have been applied in memory and before anything is saved.
            XElement NPie_Pagina = xdoc.Element("Datos").Element("Diseno").Element("Pie_Pagina").Element("Pie1");
            if (xdoc.Element("Datos").Element("Diseno").Element("Pie_Pagina").Element("Pie1").Element("Contenido") == null)
            {
                pie = new XElement("Contenido");
                // AddFirst places the new empty Contenido ahead of any existing children of Pie1.
                NPie_Pagina.AddFirst(pie);
            }

            // Any existing parameters are discarded, leaving exactly one Parametro with Clave
            // Version and Dato 2. Parametros must already exist or this line throws.
            NDatos.Element("Parametros").RemoveNodes();
            con = new XElement("Parametro");
            con.SetAttributeValue("Clave", "Version");
            con.SetAttributeValue("Dato", "2");
            NDatos.Element("Parametros").Add(con);

            // Save writes the whole document to the path, replacing any existing file of that
            // name.
            xdoc.Save(nombreReporte);
        }

    }
}
