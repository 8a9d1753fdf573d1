/*
 * Rewrites a loaded XML document in memory and saves it to the path in desde. It finds a root
 * element and a catalog container three levels below it. It then rebuilds a list of combo entries
 * under a sibling section, drops the catalog elements that a ComboContext2 filter selects, and
 * adds a catalog element for each combo that has no match. A fixed table of twenty CombosUI3
 * descriptors drives both the combo entries and the catalog additions. Nothing is saved if the
 * root or the container is missing.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Web.Caching;
using Lansazo.Utilidades;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Runtime.Caching;
using Newtonsoft.Json;
using Microsoft.Synchronization;
using Microsoft.Synchronization.Data;
using System.Data.SqlClient;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        /// <summary>
        /// All edits happen on the in-memory document before the one Save at the end. If an
        /// exception is thrown partway, the file at desde is left untouched, but the caller's
        /// XDocument stays partly edited.
        /// </summary>
        private void LoadCombos(XDocument OptimizarData, string desde)
        {
            // The variable is reused for each new element built below, so it holds no meaning
            // between steps.
            XElement nodo = null;
            ComboContext2 context = new ComboContext2();

            XElement resul = OptimizarData.Element(ResourceStrings.xmy(14495));
            // The null-conditional chain turns a missing intermediate level into a null result
            // rather than an exception.
            XElement catalogos = resul?.Element(ResourceStrings.xmy(14424))?.Element(ResourceStrings.xmy(14452))?.Element(ResourceStrings.xmy(13760));

            // An early return here means no edits are made and no file is written.
            if (resul == null || catalogos == null)
            {
                return;
            }

            List<CombosUI3> combos = new List<CombosUI3>();

            // Each descriptor gives a number, a name and an associated catalog, and several
            // descriptors share the same associated catalog value. EsXml comes from comparing a
            // Lookup.GetInt result with zero: the first three entries use GetInt(0) and the
            // remaining seventeen use GetInt(1).
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(13299), Nombre = ResourceStrings.xmy(12844), CatalogoAsociado = ResourceStrings.xmy(13149), EsXml = Lookup.GetInt(0) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(13176), Nombre = ResourceStrings.xmy(12759), CatalogoAsociado = ResourceStrings.xmy(13026), EsXml = Lookup.GetInt(0) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(12929), Nombre = ResourceStrings.xmy(12798), CatalogoAsociado = ResourceStrings.xmy(12913), EsXml = Lookup.GetInt(0) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(12706), Nombre = ResourceStrings.xmy(12624), CatalogoAsociado = ResourceStrings.xmy(13149), EsXml = Lookup.GetInt(1) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(12549), Nombre = ResourceStrings.xmy(12595), CatalogoAsociado = ResourceStrings.xmy(13026), EsXml = Lookup.GetInt(1) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(12516), Nombre = ResourceStrings.xmy(12447), CatalogoAsociado = ResourceStrings.xmy(12913), EsXml = Lookup.GetInt(1) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(51313), Nombre = ResourceStrings.xmy(12319), CatalogoAsociado = ResourceStrings.xmy(53189), EsXml = Lookup.GetInt(1) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(51138), Nombre = ResourceStrings.xmy(53178), CatalogoAsociado = ResourceStrings.xmy(53101), EsXml = Lookup.GetInt(1) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(51088), Nombre = ResourceStrings.xmy(52970), CatalogoAsociado = ResourceStrings.xmy(52892), EsXml = Lookup.GetInt(1) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(51041), Nombre = ResourceStrings.xmy(52755), CatalogoAsociado = ResourceStrings.xmy(52793), EsXml = Lookup.GetInt(1) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(52707), Nombre = ResourceStrings.xmy(52647), CatalogoAsociado = ResourceStrings.xmy(53189), EsXml = Lookup.GetInt(1) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(52567), Nombre = ResourceStrings.xmy(52500), CatalogoAsociado = ResourceStrings.xmy(53101), EsXml = Lookup.GetInt(1) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(52417), Nombre = ResourceStrings.xmy(52353), CatalogoAsociado = ResourceStrings.xmy(52892), EsXml = Lookup.GetInt(1) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(52413), Nombre = ResourceStrings.xmy(52337), CatalogoAsociado = ResourceStrings.xmy(52793), EsXml = Lookup.GetInt(1) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(52195), Nombre = ResourceStrings.xmy(52142), CatalogoAsociado = ResourceStrings.xmy(52041), EsXml = Lookup.GetInt(1) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(52066), Nombre = ResourceStrings.xmy(52013), CatalogoAsociado = ResourceStrings.xmy(51925), EsXml = Lookup.GetInt(1) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(51951), Nombre = ResourceStrings.xmy(51894), CatalogoAsociado = ResourceStrings.xmy(51806), EsXml = Lookup.GetInt(1) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(51816), Nombre = ResourceStrings.xmy(51752), CatalogoAsociado = ResourceStrings.xmy(52041), EsXml = Lookup.GetInt(1) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(51677), Nombre = ResourceStrings.xmy(51609), CatalogoAsociado = ResourceStrings.xmy(51925), EsXml = Lookup.GetInt(1) != 0 });
            combos.Add(new CombosUI3 { Numero = ResourceStrings.xmy(51531), Nombre = ResourceStrings.xmy(51479), CatalogoAsociado = ResourceStrings.xmy(51806), EsXml = Lookup.GetInt(1) != 0 });

            // The array length comes from Lookup.GetInt(5), and only the two slots at GetInt(0)
            // and GetInt(1) are filled. Any other slots stay null. These names are the list that
            // context.IsInList tests catalog elements against.
            string[] tables = new string[Lookup.GetInt(5)];
            tables[Lookup.GetInt(0)] = ResourceStrings.xmy(13598);
            tables[Lookup.GetInt(1)] = ResourceStrings.xmy(13716);
            context.Values = tables;


            // This step guarantees that the combo section exists before it is fetched into sp
            // below. An existing section is emptied so that a rerun does not append a second copy
            // of every entry.
            if (resul.Element(ResourceStrings.xmy(14424)).Element(ResourceStrings.xmy(12837)) == null)
            {
                nodo = new XElement(ResourceStrings.xmy(12837));
                resul.Element(ResourceStrings.xmy(14424)).Add(nodo);
            }
            else
            {
                resul.Element(ResourceStrings.xmy(14424)).Element(ResourceStrings.xmy(12837)).RemoveNodes();
            }



            // ToList gathers all codes before any element is removed, so the removals inside the
            // loop do not disturb the lazy Elements enumeration they came from.
            foreach (var item in catalogos.Elements(ResourceStrings.xmy(14087)).Where(context.IsInList).Select(DelegateCache.Instance.GetXmlCode).ToList())
            {
                // A fresh filter carries each code into MatchesValue. Only the first catalog
                // element matching that code is removed in each pass.
                ElementFilter filter = new ElementFilter();
                filter.Value23 = item;
                var cata = catalogos.Elements(ResourceStrings.xmy(14087)).Where(filter.MatchesValue).FirstOrDefault();
                if (cata != null)
                {
                    cata.Remove();
                }
            }

            // This cannot be null here, because the section was created or emptied above.
            XElement sp = resul.Element(ResourceStrings.xmy(14424)).Element(ResourceStrings.xmy(12837));
            // The order of the combos list sets the order of the child entries added under sp.
            foreach (var combo in combos)
            {
                ComboFilter32 comboFilter = new ComboFilter32();
                comboFilter.Combo = combo;

                // Numero is written into two attributes, 13819 and 14095, and the catalog-name
                // attribute always gets the same fixed value.
                nodo = new XElement(ResourceStrings.xmy(13856));
                nodo.SetAttributeValue(ResourceStrings.xmy(13887), combo.CatalogoAsociado);
                nodo.SetAttributeValue(ResourceStrings.xmy(14087), ResourceStrings.xmy(13760));
                nodo.SetAttributeValue(ResourceStrings.xmy(13819), combo.Numero);
                nodo.SetAttributeValue(ResourceStrings.xmy(13777), combo.Nombre);
                nodo.SetAttributeValue(ResourceStrings.xmy(14095), combo.Numero);
                sp.Add(nodo);

                // This check runs after the removal loop. A catalog element removed there is
                // therefore re-created here whenever no remaining element matches the combo, and
                // an existing match is left as it is.
                if (catalogos.Elements(ResourceStrings.xmy(14087)).Where(comboFilter.MatchesCombo).FirstOrDefault() == null)
                {
                    nodo = new XElement(ResourceStrings.xmy(14087));
                    // Both branches set the same two attributes. Only the else branch also nests a
                    // single child element with one fixed attribute.
                    if (combo.CatalogoAsociado == ResourceStrings.xmy(52257))
                    {
                        nodo.SetAttributeValue(ResourceStrings.xmy(14095), combo.Numero);
                        nodo.SetAttributeValue(ResourceStrings.xmy(14216), ResourceStrings.xmy(14472));
                        catalogos.Add(nodo);
                    }
                    else
                    {
                        nodo.SetAttributeValue(ResourceStrings.xmy(14095), combo.Numero);
                        nodo.SetAttributeValue(ResourceStrings.xmy(14216), ResourceStrings.xmy(14472));
                        XElement item = new XElement(ResourceStrings.xmy(52282));
                        item.SetAttributeValue(ResourceStrings.xmy(52267), ResourceStrings.xmy(52276));
                        nodo.Add(item);
                        catalogos.Add(nodo);
                    }
                }
            }

            // Clearing and then adding leaves this section holding exactly one node with two fixed
            // attributes.
            resul.Element(ResourceStrings.xmy(13684)).RemoveNodes();
            nodo = new XElement(ResourceStrings.xmy(13688));
            nodo.SetAttributeValue(ResourceStrings.xmy(13572), ResourceStrings.xmy(14644));
            nodo.SetAttributeValue(ResourceStrings.xmy(13568), ResourceStrings.xmy(14575));
            resul.Element(ResourceStrings.xmy(13684)).Add(nodo);
            // Save writes the whole document to the path in desde, replacing any file already
            // there.
            OptimizarData.Save(desde);
        }




    }
}
