/*
 * Rewrites an XML result document so that its AddOns/ComboBoxs section holds a fixed set of 28
 * inventory-deletion combo entries, then saves the document to the given path. The method first
 * checks that Resultado and Resultado/AddOns/OpcionesGlobalesUI/ModelosGlobales exist. It then
 * strips from ModelosGlobales the Item elements picked out by a ComboConfig filter set to Sucursal
 * and Categorias, and creates or empties ComboBoxs. Next it emits one ComboBox per entry and adds
 * a combo Item to ModelosGlobales where MatchesCombo finds none, makes sure a Combos element
 * exists under the template's Estilos, and replaces the Variables children with a single
 * Inventario variable. Every edit is made in memory on the passed XDocument and reaches the file
 * only through the final Save.
 */
#pragma warning disable 1591
namespace Lansazo.WcfService
{
    using Lansazo.DataAccess;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    public partial class Common
    {
        /// <summary>
        /// Both early returns leave the file on disk untouched and the XDocument unmodified,
        /// because they happen before any element is added or removed.
        /// </summary>
        private void RewriteComboSection(XDocument resultado, String source)
        {
            // Scratch references reused across the steps below; elemento is reassigned in turn to
            // the new ComboBoxs container, each ComboBox and each new Item.
            XElement elemento = null, existente = null, enlace = null;
            ComboConfig elementoPlantillaSetInventario = new ComboConfig();
            XElement raiz = resultado.Element("Resultado");
            // The ?. chain yields null if any of AddOns, OpcionesGlobalesUI or ModelosGlobales is
            // missing. A non-null vistas therefore also proves that AddOns exists, which the later
            // unguarded raiz.Element("AddOns") calls rely on.
            XElement vistas = resultado.Element("Resultado")?.Element("AddOns")?.Element("OpcionesGlobalesUI")?.Element("ModelosGlobales");
            if (raiz == null)
            {
                return;
            }
            if (vistas == null)
            {
                return;
            }

            // Entries come in pairs that share one IdPadre, a caducados variant and a validos
            // variant, giving 28 entries under 14 parent names. The list order is the order in
            // which the ComboBox elements are written.
            List<CombosUI3> ComboBoxSetInventario = new List<CombosUI3>();
            CombosUI3 ValidezEliminarInventariosCreadosCaducados = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_creados_caducados", Texto = "Inventories_Eliminar_inventarios_creados_caducados_Texto", IdPadre = "Inventories_Eliminar_inventarios_creados", Predeterminado = false };
            ComboBoxSetInventario.Add(ValidezEliminarInventariosCreadosCaducados);
            CombosUI3 LoteEliminarInventariosCreadosCaducados = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_con_lote_cantidad_caducados", Texto = "Inventories_Eliminar_inventarios_con_lote_cantidad_caducados_Texto", IdPadre = "Inventories_Eliminar_inventarios_con_lote_cantidad", Predeterminado = false };
            ComboBoxSetInventario.Add(LoteEliminarInventariosCreadosCaducados);
            CombosUI3 NumeroBonoProdEliminarInventariosCreadosCaducados = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_Numero_y_Bono_de_producto_cantidad_caducados", Texto = "Inventories_Eliminar_inventarios_Numero_y_Bono_de_producto_cantidad_caducados_Texto", IdPadre = "Inventories_Eliminar_inventarios_Numero_y_Bono_de_producto_cantidad", Predeterminado = false };
            ComboBoxSetInventario.Add(NumeroBonoProdEliminarInventariosCreadosCaducados);
            CombosUI3 ValidezEliminarInventariosCreadosValidos = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_creados_validos", Texto = "Inventories_Eliminar_inventarios_creados_validos_Texto", IdPadre = "Inventories_Eliminar_inventarios_creados", Predeterminado = true };
            ComboBoxSetInventario.Add(ValidezEliminarInventariosCreadosValidos);
            CombosUI3 LoteEliminarInventariosCreadosValidos = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_con_lote_cantidad_validos", Texto = "Inventories_Eliminar_inventarios_con_lote_cantidad_validos_Texto", IdPadre = "Inventories_Eliminar_inventarios_con_lote_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(LoteEliminarInventariosCreadosValidos);
            CombosUI3 NumeroBonoProdEliminarInventariosCreadosValidos = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_Numero_y_Bono_de_producto_cantidad_validos", Texto = "Inventories_Eliminar_inventarios_Numero_y_Bono_de_producto_cantidad_validos_Texto", IdPadre = "Inventories_Eliminar_inventarios_Numero_y_Bono_de_producto_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(NumeroBonoProdEliminarInventariosCreadosValidos);
            CombosUI3 PlacasEliminarInventariosCreadosCaducados = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_Placas_cantidad_caducados", Texto = "Inventories_Eliminar_inventarios_Placas_cantidad_caducados_Texto", IdPadre = "Inventories_Eliminar_inventarios_Placas_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(PlacasEliminarInventariosCreadosCaducados);
            CombosUI3 NumeroSerieMasterEliminarInventariosCreadosCaducados = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_Numero_Serie_Master_cantidad_caducados", Texto = "Inventories_Eliminar_inventarios_Numero_Serie_Master_cantidad_caducados_Texto", IdPadre = "Inventories_Eliminar_inventarios_Numero_Serie_Master_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(NumeroSerieMasterEliminarInventariosCreadosCaducados);
            CombosUI3 UbicacionEliminarInventariosCreadosCaducados = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_con_ubicacion_cantidad_caducados", Texto = "Inventories_Eliminar_inventarios_con_ubicacion_cantidad_caducados_Texto", IdPadre = "Inventories_Eliminar_inventarios_con_ubicacion_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(UbicacionEliminarInventariosCreadosCaducados);
            CombosUI3 ProductoEliminarInventariosCreadosCaducados = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_productos_cantidad_caducados", Texto = "Inventories_Eliminar_inventarios_productos_cantidad_caducados_Texto", IdPadre = "Inventories_Eliminar_inventarios_productos_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(ProductoEliminarInventariosCreadosCaducados);
            CombosUI3 PlacasEliminarInventariosCreadosValidos = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_Placas_cantidad_validos", Texto = "Inventories_Eliminar_inventarios_Placas_cantidad_validos_Texto", IdPadre = "Inventories_Eliminar_inventarios_Placas_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(PlacasEliminarInventariosCreadosValidos);
            CombosUI3 NumeroSerieMasterEliminarInventariosCreadosValidos = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_Numero_Serie_Master_cantidad_validos", Texto = "Inventories_Eliminar_inventarios_Numero_Serie_Master_cantidad_validos_Texto", IdPadre = "Inventories_Eliminar_inventarios_Numero_Serie_Master_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(NumeroSerieMasterEliminarInventariosCreadosValidos);
            CombosUI3 UbicacionEliminarInventariosCreadosValidos = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_con_ubicacion_cantidad_validos", Texto = "Inventories_Eliminar_inventarios_con_ubicacion_cantidad_validos_Texto", IdPadre = "Inventories_Eliminar_inventarios_con_ubicacion_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(UbicacionEliminarInventariosCreadosValidos);
            CombosUI3 ProductoEliminarInventariosCreadosValidos = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_productos_cantidad_validos", Texto = "Inventories_Eliminar_inventarios_productos_cantidad_validos_Texto", IdPadre = "Inventories_Eliminar_inventarios_productos_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(ProductoEliminarInventariosCreadosValidos);
            CombosUI3 ClaseProductoFiscalEliminarInventariosCreadosCaducados = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_clase_producto_fiscal_cantidad_caducados", Texto = "Inventories_Eliminar_inventarios_clase_producto_fiscal_cantidad_caducados_Texto", IdPadre = "Inventories_Eliminar_inventarios_clase_producto_fiscal_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(ClaseProductoFiscalEliminarInventariosCreadosCaducados);
            CombosUI3 EquivalenciasEliminarInventariosCreadosCaducados = new CombosUI3 { Valor = "Inventories_Eliminar_Inventarios_Equivalencias_de_productos_cantidad_caducados", Texto = "Inventories_Eliminar_Inventarios_Equivalencias_de_productos_cantidad_caducados_Texto", IdPadre = "Inventories_Eliminar_Inventarios_Equivalencias_de_productos_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(EquivalenciasEliminarInventariosCreadosCaducados);
            CombosUI3 ClaseConceptoEliminarInventariosCreadosCaducados = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_por_Clase_Concepto_cantidad_caducados", Texto = "Inventories_Eliminar_inventarios_por_Clase_Concepto_cantidad_caducados_Texto", IdPadre = "Inventories_Eliminar_inventarios_por_Clase_Concepto_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(ClaseConceptoEliminarInventariosCreadosCaducados);
            CombosUI3 ClaseProductoFiscalEliminarInventariosCreadosValidos = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_clase_producto_fiscal_cantidad_validos", Texto = "Inventories_Eliminar_inventarios_clase_producto_fiscal_cantidad_validos_Texto", IdPadre = "Inventories_Eliminar_inventarios_clase_producto_fiscal_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(ClaseProductoFiscalEliminarInventariosCreadosValidos);
            CombosUI3 EquivalenciasEliminarInventariosCreadosValidos = new CombosUI3 { Valor = "Inventories_Eliminar_Inventarios_Equivalencias_de_productos_cantidad_validos", Texto = "Inventories_Eliminar_Inventarios_Equivalencias_de_productos_cantidad_validos_Texto", IdPadre = "Inventories_Eliminar_Inventarios_Equivalencias_de_productos_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(EquivalenciasEliminarInventariosCreadosValidos);
            CombosUI3 ClaseConceptoEliminarInventariosCreadosValidos = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_por_Clase_Concepto_cantidad_validos", Texto = "Inventories_Eliminar_inventarios_por_Clase_Concepto_cantidad_validos_Texto", IdPadre = "Inventories_Eliminar_inventarios_por_Clase_Concepto_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(ClaseConceptoEliminarInventariosCreadosValidos);
            CombosUI3 ClaseProductoEliminarInventariosCreadosCaducados = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_por_Clase_Producto_cantidad_caducados", Texto = "Inventories_Eliminar_inventarios_por_Clase_Producto_cantidad_caducados_Texto", IdPadre = "Inventories_Eliminar_inventarios_por_Clase_Producto_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(ClaseProductoEliminarInventariosCreadosCaducados);
            CombosUI3 ClaseImpuestoEliminarInventariosCreadosCaducados = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_por_Clase_Impuesto_cantidad_caducados", Texto = "Inventories_Eliminar_inventarios_por_Clase_Impuesto_cantidad_caducados_Texto", IdPadre = "Inventories_Eliminar_inventarios_por_Clase_Impuesto_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(ClaseImpuestoEliminarInventariosCreadosCaducados);
            CombosUI3 MarcaEliminarInventariosCreadosCaducados = new CombosUI3 { Valor = "Inventories_Eliminar_Inventarios_por_Marca_cantidad_caducados", Texto = "Inventories_Eliminar_Inventarios_por_Marca_cantidad_caducados_Texto", IdPadre = "Inventories_Eliminar_Inventarios_por_Marca_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(MarcaEliminarInventariosCreadosCaducados);
            CombosUI3 CategoriaProdEliminarInventariosCreadosCaducados = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_por_Categoria_Producto_cantidad_caducados", Texto = "Inventories_Eliminar_inventarios_por_Categoria_Producto_cantidad_caducados_Texto", IdPadre = "Inventories_Eliminar_inventarios_por_Categoria_Producto_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(CategoriaProdEliminarInventariosCreadosCaducados);
            CombosUI3 ClaseProductoEliminarInventariosCreadosValidos = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_por_Clase_Producto_cantidad_validos", Texto = "Inventories_Eliminar_inventarios_por_Clase_Producto_cantidad_validos_Texto", IdPadre = "Inventories_Eliminar_inventarios_por_Clase_Producto_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(ClaseProductoEliminarInventariosCreadosValidos);
            CombosUI3 ClaseImpuestoEliminarInventariosCreadosValidos = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_por_Clase_Impuesto_cantidad_validos", Texto = "Inventories_Eliminar_inventarios_por_Clase_Impuesto_cantidad_validos_Texto", IdPadre = "Inventories_Eliminar_inventarios_por_Clase_Impuesto_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(ClaseImpuestoEliminarInventariosCreadosValidos);
            CombosUI3 MarcaEliminarInventariosCreadosValidos = new CombosUI3 { Valor = "Inventories_Eliminar_Inventarios_por_Marca_cantidad_validos", Texto = "Inventories_Eliminar_Inventarios_por_Marca_cantidad_validos_Texto", IdPadre = "Inventories_Eliminar_Inventarios_por_Marca_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(MarcaEliminarInventariosCreadosValidos);
            CombosUI3 CategoriaProdEliminarInventariosCreadosValidos = new CombosUI3 { Valor = "Inventories_Eliminar_inventarios_por_Categoria_Producto_cantidad_validos", Texto = "Inventories_Eliminar_inventarios_por_Categoria_Producto_cantidad_validos_Texto", IdPadre = "Inventories_Eliminar_inventarios_por_Categoria_Producto_cantidad", Predeterminado = true };
            ComboBoxSetInventario.Add(CategoriaProdEliminarInventariosCreadosValidos);

            // The same two names appear, comma-joined as "Sucursal,Categorias", in the Inventario
            // variable written near the end.
            elementoPlantillaSetInventario.Values = new String[2] { "Sucursal", "Categorias" };

            // When ComboBoxs is absent, it is created empty and appended as the last child of
            // AddOns. When present, RemoveAll drops its children and its attributes. Either way,
            // the loop below starts from an empty container.
            if (raiz.Element("AddOns").Element("ComboBoxs") == null)
            {
                elemento = new XElement("ComboBoxs");
                raiz.Element("AddOns").Add(elemento);
            }
            else
            {
                raiz.Element("AddOns").Element("ComboBoxs").RemoveAll();
            }

            // ToList takes a snapshot of the matched names before any removal. LINQ to XML queries
            // are lazy, so removing elements from vistas while its Elements sequence is still
            // being enumerated could skip items.
            foreach (String texto in vistas.Elements("Item")
                                           .Where(elementoPlantillaSetInventario.IsInList)
                                           .Select<XElement, String>(DelegateCache.Instance.GetXmlItem)
                                           .ToList())
            {
                // Each name gets its own ItemRecord2, so MatchesValue tests against that name.
                // Each iteration removes at most the first accepted Item, so a name produced twice
                // by the projection removes two matches.
                ItemRecord2 registro = new ItemRecord2();
                registro.Value26 = texto;
                existente = vistas.Elements("Item").Where(registro.MatchesValue).FirstOrDefault();
                if (existente != null)
                {
                    existente.Remove();
                }
            }

            // Looked up after the create-or-clear step, so this is the emptied container whether
            // it was just added or already existed.
            XElement valor = raiz.Element("AddOns").Element("ComboBoxs");
            foreach (CombosUI3 items in ComboBoxSetInventario)
            {
                // A fresh ComboFilter6 per entry carries that entry into the MatchesCombo
                // predicate used below.
                ComboFilter6 filtro = new ComboFilter6();
                filtro.Combo = items;

                // The ComboBox is written before the existence check. As a result, ComboBoxs
                // always ends up with all 28 entries in list order, even for entries whose Item
                // already exists.
                elemento = new XElement("ComboBox");
                elemento.SetAttributeValue("Value", filtro.Combo.Valor);
                // Fixed to ModelosGlobales, the element that vistas points to and where the
                // matching Item is looked up or added.
                elemento.SetAttributeValue("Item", "ModelosGlobales");
                elemento.SetAttributeValue("IdPadre", filtro.Combo.IdPadre);
                elemento.SetAttributeValue("Text", filtro.Combo.Texto);
                // Name repeats IdPadre, so both entries of a pair carry the same Name.
                elemento.SetAttributeValue("Name", filtro.Combo.IdPadre);
                valor.Add(elemento);

                // Items are added to vistas inside this loop, so an Item created for an earlier
                // entry is already visible to this check for later entries. Whether the second
                // entry of a pair is skipped depends on what MatchesCombo compares.
                if (vistas.Elements("Item").Where(filtro.MatchesCombo).FirstOrDefault() != null)
                {
                    continue;
                }

                elemento = new XElement("Item");
                elemento.SetAttributeValue("Name", filtro.Combo.IdPadre);
                elemento.SetAttributeValue("Type", "Combo");
                if (filtro.Combo.Valor != "Todos")
                {
                    enlace = new XElement("Opcion");
                    enlace.SetAttributeValue("Modo", "Multiple");
                    elemento.Add(enlace);
                }
                // Appended after the existing children of ModelosGlobales, including Items added
                // in earlier iterations.
                vistas.Add(elemento);
            }

            // Unlike the guarded lookups at the top, this chain and the one below throw
            // NullReferenceException if Plantilla, Recursos or Estilos is missing. By that point,
            // the earlier edits to the XDocument have already been made, but nothing has been
            // saved.
            XElement estilos = resultado.Element("Resultado").Element("Plantilla").Element("Recursos").Element("Estilos");
            if (resultado.Element("Resultado").Element("Plantilla").Element("Recursos").Element("Estilos").Element("Combos") == null)
            {
                XElement combos = new XElement("Combos");
                // AddFirst places Combos ahead of any existing style children. An existing Combos
                // element is kept as it is, not cleared.
                estilos.AddFirst(combos);
            }

            // Variables must already exist under Resultado. RemoveAll discards all of its previous
            // children and attributes, leaving Inventario as its only variable.
            raiz.Element("Variables").RemoveAll();
            elemento = new XElement("Variable");
            elemento.SetAttributeValue("Nombre", "Inventario");
            elemento.SetAttributeValue("Valor", "Sucursal,Categorias");
            raiz.Element("Variables").Add(elemento);

            // Save(string) writes the whole document to the file named by source, replacing its
            // contents. If any earlier step throws, nothing is written.
            resultado.Save(source);
        }
    }
}
