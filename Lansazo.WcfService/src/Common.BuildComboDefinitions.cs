/*
 * Rewrites a configuration XML document in place and saves it to a path. It makes sure a fixed set
 * of combo definitions is described under the client section, and that each one has a matching
 * component entry. The single method first drops components selected through the settings'
 * exclusion list. It then rebuilds the literal section from a hard-coded list and adds any
 * component not already matched. Last, it ensures a menu child exists, resets the concatenation
 * section to one entry and writes the result.
 */
using Microsoft.SqlServer.Management.Smo;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Configuration;
using System.Xml.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService {
	public partial class Common {
		/// <summary>
		/// Mutates obj directly and writes to ruta only at the end, so when the early check returns
		/// nothing is saved.
		/// </summary>
		private void BuildComboDefinitions(XDocument obj, string ruta) {
			ComboSettings settings = new ComboSettings();
			XElement raiz = obj.Element("lansazo_wcf");
			XElement componentes = raiz?.Element("cliente")?.Element("ctrlui")?.Element("componentes");
			// Only the root and the cliente/ctrlui/componentes chain are checked here; the
			// usuario/menu/visual and concatenacion elements used later are assumed to exist.
			if (raiz == null || componentes == null) {
				return;
			}

			// Each entry becomes its own existe element in literal. So repeated ids (opcion,
			// parametro) and ids listed twice with different principal values
			// (usuario.menu.visual, usuario.propiedad.sucursal) each produce a separate entry.
			List<CombosUI3> combos = new List<CombosUI3> {
				new CombosUI3 {
					id = "opcion.padre",
					principal = "opcion_padre_id",
					padre = "id",
					opcional = false
				},
				new CombosUI3 {
					id = "opcion",
					principal = "padre.ROWID",
					padre = "id",
					opcional = false
				},
				new CombosUI3 {
					id = "comprobante.opcion.funcional",
					principal = "padre.ROWID",
					padre = "id",
					opcional = false
				},
				new CombosUI3 {
					id = "comprobante.opcion.padre.funcional",
					principal = "comprobante_opcion_funcional_id",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "comprobante.numero",
					principal = "ROWID",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "inventario.inventario.concepto",
					principal = "ROWID",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "lote",
					principal = "producto_id",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "mascara.nota.bancaria",
					principal = "cuenta_bancaria_id",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "movimiento.inventario.tipo",
					principal = "ROWID",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "movimiento.inventario",
					principal = "tipo_movimiento_id",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "opcion",
					principal = "padre.ROWID",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "parametro",
					principal = "padre.ROWID",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "producto.inventario",
					principal = "tipo_inventario_id",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "resolucion",
					principal = "padre.ROWID",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "sucursal",
					principal = "padre.ROWID",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "usuario.imagen",
					principal = "usuario_id",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "usuario.menu",
					principal = "menu_id",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "usuario.menu.opcion",
					principal = "padre.ROWID",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "usuario.menu.visual",
					principal = "menu_id",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "usuario.menu.visual",
					principal = "usuario_id",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "usuario.menu.visual.opciones",
					principal = "padre.ROWID",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "usuario.parametro",
					principal = "padre.ROWID",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "usuario.propiedad",
					principal = "padre.ROWID",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "usuario.propiedad.sucursal",
					principal = "padre.ROWID",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "usuario.propiedad.sucursal",
					principal = "usuario_id",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "empleado",
					principal = "entidad_id",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "entidad",
					principal = "padre.ROWID",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "usuario.iserie",
					principal = "usuario_id",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "empleado.horario",
					principal = "padre.ROWID",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "parametro",
					principal = "padre.ROWID",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "detalle.movimiento",
					principal = "padre.ROWID",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id = "banco",
					principal = "municipio_id",
					padre = "id",
					opcional = true
				},
				new CombosUI3 {
					id="b.nota.bancaria",
					principal="cuenta_bancaria_id",
					padre="id",
					opcional=true
				},
				new CombosUI3 {
					id="b.opcion.padre",
					principal="opcion_padre_id",
					padre="id",
					opcional=true
				}
			};

			// Only the first two slots are filled and the other three stay null; the whole array,
			// nulls included, is handed to settings before IsInList is used as a filter.
			string[] excluidos = new string[5];
			excluidos[0] = "b.opcion.padre";
			excluidos[1] = "opcion.padre";
			settings.Values = excluidos;

			// Cliente is known to exist here because componentes was reached through it. Clearing
			// an existing literal means repeated runs rebuild its entries instead of appending
			// duplicates.
			XElement literal = raiz.Element("cliente").Element("literal");
			if (literal == null) {
				literal = new XElement("literal");
				raiz.Element("cliente").Add(literal);
			} else {
				literal.RemoveNodes();
			}

			// Collects one value from each component the settings select, then removes components
			// found from those values. ToList materialises the values before any removal, so
			// removing elements does not disturb the enumeration. This runs before the add loop,
			// so that loop's match checks see the pruned set.
			List<string> repetidos = componentes.Elements("component").Where(settings.IsInList).Select(DelegateCache.Instance.GetXmlTag).ToList();
			foreach (string valor in repetidos) {
				LookupRow fila = new LookupRow();
				fila.Value28 = valor;
				// Only the first matching component is removed per value, so each collected value
				// removes at most one element.
				XElement existente = componentes.Elements("component").Where(fila.MatchesValue).FirstOrDefault();
				if (existente != null) {
					existente.Remove();
				}
			}

			// The attached filter decides below whether a component already covers this entry.
			foreach (CombosUI3 item in combos) {
				ComboFilter8 filtro = new ComboFilter8();
				filtro.Combo = item;

				// Written for every combo, even when its component already exists; id and padre
				// come from the entry, and both value and name carry principal. For example, the
				// lote entry yields id="lote", value="producto_id", name="producto_id",
				// padre="id".
				XElement element = new XElement("existe");
				element.SetAttributeValue("id", item.id);
				element.SetAttributeValue("component", "componentes");
				element.SetAttributeValue("value", item.principal);
				element.SetAttributeValue("padre", item.padre);
				element.SetAttributeValue("name", item.principal);
				literal.Add(element);

				// A component matched by the filter suppresses the add; components added by
				// earlier iterations are part of this search too.
				if (componentes.Elements("component").Where(filtro.MatchesCombo).FirstOrDefault() != null) {
					continue;
				}

				XElement comp = new XElement("component");
				comp.SetAttributeValue("name", item.principal);
				// Always "false"; the entry's opcional flag is not copied to the component.
				comp.SetAttributeValue("opcional", "false");
				// Every new component except the one for usuario.imagen gets a combinacion child
				// with "@" as its separator.
				if (item.id != "usuario.imagen") {
					XElement combinacion = new XElement("combinacion");
					combinacion.SetAttributeValue("separador", "@");
					comp.Add(combinacion);
				}
				componentes.Add(comp);
			}

			// Adds an empty usuario.menu.opcion as the first child of visual only when none
			// exists, so reruns leave exactly one.
			XElement visual = raiz.Element("usuario").Element("menu").Element("visual");
			if (visual.Element("usuario.menu.opcion") == null) {
				var o = new XElement("usuario.menu.opcion");
				visual.AddFirst(o);
			}

			// Clears concatenacion and leaves exactly one opcion marker with fixed transaccion and
			// elemento values.
			raiz.Element("concatenacion").RemoveNodes();
			XElement marca = new XElement("opcion");
			marca.SetAttributeValue("transaccion", "No existe opción.");
			marca.SetAttributeValue("elemento", "true");
			raiz.Element("concatenacion").Add(marca);

			// Overwrites the file at ruta with the whole modified document.
			obj.Save(ruta);
		}
	}
}
