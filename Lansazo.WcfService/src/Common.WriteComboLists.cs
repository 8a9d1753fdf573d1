/*
 * Rebuilds the part-related combo sections of an Action response XML and saves the result to a
 * file. It first removes the Combo elements picked out by IsInList and matched back with
 * MatchesValue. It then fills a new or cleared Result/Parte element with one Item per entry of a
 * fixed table, and adds a Combo under Result/Code/Combos for each entry that MatchesCombo does not
 * find. Finally it makes sure Resources/Combos/Lists holds a ListaPartes element, replaces the
 * Settings children with a single Setting, and writes the document.
 */
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        private void WriteComboLists(XDocument xmlresp, string outpath)
        {
            // Passed to IsInList to choose which existing Combo elements are dropped before the
            // rebuild.
            string[] values = new string[] { "parte", "MainInformation", null, null, null };
            XElement main = xmlresp.Element("Action");
            XElement combos = xmlresp.Element("Action").Element("Result").Element("Code").Element("Combos");
            // Either early return leaves outpath unwritten.
            if (main == null) return;
            if (combos == null) return;
            // Fixed table of 20 entries; each becomes one Item under Parte, in this order. cStatus
            // is never read below, and descriptions may repeat (baim appears twice), which gives
            // Items with equal Labels.
            List<CombosUI3> gc = new List<CombosUI3>()
            {
                new CombosUI3{cValue="monto_total",cDescription="mimu",cType="monto",cStatus=false},
                new CombosUI3{cValue="tasa",cDescription="taia",cType="porcentaje",cStatus=false},
                new CombosUI3{cValue="tipo",cDescription="tiim",cType="tipo",cStatus=false},
                new CombosUI3{cValue="importe",cDescription="imim",cType="monto",cStatus=true},
                new CombosUI3{cValue="numero_impuesto",cDescription="nuim",cType="porcentaje",cStatus=true},
                new CombosUI3{cValue="base_imponible",cDescription="baim",cType="tipo",cStatus=true},
                new CombosUI3{cValue="tipo_tasa",cDescription="tiincat",cType="parte",cStatus=true},
                new CombosUI3{cValue="numero_parte",cDescription="numedealinfac",cType="moneda",cStatus=true},
                new CombosUI3{cValue="codigo_moneda",cDescription="cmon",cType="base",cStatus=true},
                new CombosUI3{cValue="base_imp",cDescription="baim",cType="otros",cStatus=true},
                new CombosUI3{cValue="base_imponible_otros_imp",cDescription="biotim",cType="parte",cStatus=true},
                new CombosUI3{cValue="clave_cargos_descuentos",cDescription="claved",cType="moneda",cStatus=true},
                new CombosUI3{cValue="indicador",cDescription="indiranv",cType="base",cStatus=true},
                new CombosUI3{cValue="tipo_porcentaje",cDescription="tpor",cType="otros",cStatus=true},
                new CombosUI3{cValue="cantidad_factor",cDescription="canfactor",cType="cargo",cStatus=true},
                new CombosUI3{cValue="moneda",cDescription="moneda",cType="descuento",cStatus=true},
                new CombosUI3{cValue="base_imponible_cargos",cDescription="bciddesc",cType="recargo",cStatus=true},
                new CombosUI3{cValue="importe_cargos",cDescription="impcargos",cType="cargo",cStatus=true},
                new CombosUI3{cValue="impuesto_cargos",cDescription="impueascar",cType="descuento",cStatus=true},
                new CombosUI3{cValue="parte_cargos",cDescription="MainInformation",cType="recargo",cStatus=true}
            };
            XElement elem = null;
            // A missing Parte is created; an existing one is emptied with RemoveAll, which drops
            // its attributes as well as its children, so new Items never mix with old ones.
            if (main.Element("Result").Element("Parte") == null)
            {
                elem = new XElement("Parte");
                main.Element("Result").Add(elem);
            }
            else main.Element("Result").Element("Parte").RemoveAll();
            // ToList runs the whole query before any removal, so removing from combos inside the
            // loop does not disturb the enumeration; only the first MatchesValue match is removed
            // per item.
            foreach (var item in combos.Elements("Combo").Where(c => IsInList(c, values)).Select(GetXmlData).ToList())
            {
                XElement found = combos.Elements("Combo").Where(c => MatchesValue(c, item)).FirstOrDefault();
                if (found != null)
                    found.Remove();
            }
            XElement parte = main.Element("Result").Element("Parte");
            foreach (CombosUI3 item in gc)
            {
                elem = new XElement("Item");
                elem.SetAttributeValue("Value", item.cValue);
                // Combo is always the literal Combos, and Label repeats Description.
                elem.SetAttributeValue("Combo", "Combos");
                elem.SetAttributeValue("Description", item.cDescription);
                elem.SetAttributeValue("Type", item.cType);
                elem.SetAttributeValue("Label", item.cDescription);
                parte.Add(elem);
                // The Item is already added, so every table entry gets one; this check only
                // decides whether a new Combo is appended.
                if (combos.Elements("Combo").Where(c => MatchesCombo(c, item)).FirstOrDefault() != null)
                    continue;
                elem = new XElement("Combo");
                // Entries whose value is parte get a visible Combo with no SubCombo.
                if (item.cValue == "parte")
                {
                    elem.SetAttributeValue("Label", item.cDescription);
                    elem.SetAttributeValue("Visible", "true");
                    combos.Add(elem);
                    continue;
                }
                // Other entries get a visible Combo holding one SubCombo named parte_descuentos,
                // appended after the existing Combos.
                elem.SetAttributeValue("Label", item.cDescription);
                elem.SetAttributeValue("Visible", "true");
                XElement pet = new XElement("SubCombo");
                pet.SetAttributeValue("Name", "parte_descuentos");
                elem.Add(pet);
                combos.Add(elem);
            }
            XElement lists = xmlresp.Element("Action").Element("Resources").Element("Combos").Element("Lists");
            // AddFirst puts ListaPartes ahead of any existing lists; an existing ListaPartes is
            // kept with its content.
            if (xmlresp.Element("Action").Element("Resources").Element("Combos").Element("Lists").Element("ListaPartes") == null)
            {
                XElement lista = new XElement("ListaPartes");
                lists.AddFirst(lista);
            }
            // Settings is cleared entirely, so the saved file carries exactly one Setting, with
            // Version 1.
            main.Element("Settings").RemoveAll();
            elem = new XElement("Setting");
            elem.SetAttributeValue("Name", "partes_de_cuestacion");
            elem.SetAttributeValue("Version", "1");
            main.Element("Settings").Add(elem);
            // Save writes the whole modified document and overwrites any file at outpath.
            xmlresp.Save(outpath);
        }
    }
}
