/*
 * Rewrites an XML response envelope in memory and saves it to the given path. It takes selected
 * Response entries out of Body/DIANResponse/DocumentResponse, lists a fixed catalog of coded
 * entries under Body/issuer_partyDoc100, and adds a Response for each catalog entry that has no
 * match yet. It then sets marker attributes on the supplier and authorization PartyLegalEntity
 * elements and on the Attachment, ProviderID and globalDocumentoReferenciado elements under
 * extensiones, and replaces the contents of Issuer. Matching is delegated to predicates on
 * ComboContext3, ElementSelection and ComboFilter42, and removal keys come from
 * DelegateCache.Instance.GetXmlKey.
 */
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Lansazo.WcfService
{
    public partial class Common

    {
        /// <summary>
        /// Works on the caller's XDocument in place, so the edits remain in xmlRespuesta even if a
        /// later step throws before the save at the end.
        /// </summary>
        private void BuildComboDocument(XDocument xmlRespuesta, string rutaArchivo)

        {
            // context supplies the IsInList predicate that chooses which Response elements are
            // taken out further down.
            ComboContext3 context = new ComboContext3();



            var Envelope = xmlRespuesta.Element("Envelope");



            // The null-conditional steps let a missing Body, DIANResponse or DocumentResponse
            // yield null instead of throwing, and the checks below then return early.
            var DocumentResponse = Envelope?.Element("Body")?.Element("DIANResponse")?.Element("DocumentResponse");



            // An early return leaves both the document and the file untouched.
            if (Envelope == null) return;



            if (DocumentResponse == null) return;



            // Fixed catalog. Each entry's Nombre becomes a ResponseCode, its DescripcionCorta
            // becomes the UUID and LineReference, and its Tipo becomes the LineID. Tipo values
            // repeat across entries (040 and 043 both use "1"), so LineID is not a unique key.
            // Only 040, 041 and 042 have Inactivo set to false.
            List<CombosUI3> combos = new List<CombosUI3>();



            CombosUI3 combo = new CombosUI3();



            combo.Nombre = "040";



            combo.DescripcionCorta = "ENDOSO EN PROPIEDAD";



            combo.Tipo = "1";



            combo.Inactivo = false;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "041";



            combo.DescripcionCorta = "ENDOSO EN PROCURACION";



            combo.Tipo = "2";



            combo.Inactivo = false;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "042";



            combo.DescripcionCorta = "ENDOSO EN GARANTIA";



            combo.Tipo = "3";



            combo.Inactivo = false;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "043";



            combo.DescripcionCorta = "ENDOSO CON OTROS EFECTOS";



            combo.Tipo = "1";



            combo.Inactivo = true;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "030";



            combo.DescripcionCorta = "ACUSE DE RECIBO DE FACTURA ELECTRONICA DE VENTA";



            combo.Tipo = "2";



            combo.Inactivo = true;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "031";



            combo.DescripcionCorta = "RECLAMO DE LA FACTURA ELECTRONICA DE VENTA";



            combo.Tipo = "3";



            combo.Inactivo = true;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "032";



            combo.DescripcionCorta = "RECIBO DEL BIEN Y/O PRESTACIÓN DEL SERVICIO";



            combo.Tipo = "4";



            combo.Inactivo = true;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "033";



            combo.DescripcionCorta = "Aceptación Expresa";



            combo.Tipo = "5";



            combo.Inactivo = true;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "034";



            combo.DescripcionCorta = "Aceptación Tácita";



            combo.Tipo = "6";



            combo.Inactivo = true;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "035";



            combo.DescripcionCorta = "Rechazo con Aviso Error (Causal)";



            combo.Tipo = "7";



            combo.Inactivo = true;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "036";



            combo.DescripcionCorta = "Rechazo con Aviso Contraoferta";



            combo.Tipo = "4";



            combo.Inactivo = true;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "037";



            combo.DescripcionCorta = "Rechazo con Aviso Reclamo";



            combo.Tipo = "5";



            combo.Inactivo = true;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "038";



            combo.DescripcionCorta = "Rechazo con Aviso Rechazo";



            combo.Tipo = "6";



            combo.Inactivo = true;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "045";



            combo.DescripcionCorta = "Factura exenta de IVA";



            combo.Tipo = "7";



            combo.Inactivo = true;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "044";



            combo.DescripcionCorta = "Inserción de leyenda";



            combo.Tipo = "8";



            combo.Inactivo = true;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "046";



            combo.DescripcionCorta = "EVENTO 046";



            combo.Tipo = "9";



            combo.Inactivo = true;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "047";



            combo.DescripcionCorta = "EVENTO 047";



            combo.Tipo = "10";



            combo.Inactivo = true;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "048";



            combo.DescripcionCorta = "EVENTO 048";



            combo.Tipo = "8";



            combo.Inactivo = true;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "049";



            combo.DescripcionCorta = "EVENTO 049";



            combo.Tipo = "9";



            combo.Inactivo = true;



            combos.Add(combo);



            combo = new CombosUI3();



            combo.Nombre = "050";



            combo.DescripcionCorta = "EVENTO 050";



            combo.Tipo = "10";



            combo.Inactivo = true;



            combos.Add(combo);



            // Values is set here, before IsInList is first run by the ToList call further down.
            context.Values = new string[] { "eventoReclamo", "motivoRechazo" };



            // cc is reused for every element built below, and each assignment starts a new
            // element.
            XElement cc = null;



            // Body is known to exist here because DocumentResponse was found under it.
            if (Envelope.Element("Body").Element("issuer_partyDoc100") == null)
            {
                cc = new XElement("issuer_partyDoc100");



                Envelope.Element("Body").Add(cc);
            }



            else
            {
                // RemoveAll drops both child elements and attributes, so running this again on the
                // same document rebuilds the list from empty rather than appending duplicates.
                Envelope.Element("Body").Element("issuer_partyDoc100").RemoveAll();
            }



            // The keys are gathered into a list first, so the removals below do not change the
            // sequence while it is being enumerated.
            var clavesAEliminar = DocumentResponse.Elements("Response").Where(context.IsInList).Select(DelegateCache.Instance.GetXmlKey).ToList();
            foreach (var clave in clavesAEliminar)

            {
                ElementSelection selection = new ElementSelection();



                selection.Value24 = clave;



                // Only the first Response that matches a key is removed on each pass. If the same
                // key appears twice, the second pass removes the next match.
                XElement existente = DocumentResponse.Elements("Response").Where(selection.MatchesValue).FirstOrDefault();



                if (existente != null)

                {

                    existente.Remove();

                }
            }



            // Read after the if/else, so it points at either the element just created or the one
            // just cleared.
            var issuerPartyDoc = Envelope.Element("Body").Element("issuer_partyDoc100");



            foreach (var item in combos)

            {
                ComboFilter42 filter = new ComboFilter42();



                filter.Combo = item;



                // A Reference is added for every catalog entry before the skip check, so
                // issuer_partyDoc100 ends with one Reference per entry. For example, entry 041
                // gives ResponseCode "041", LineID "2", and LineReference and UUID both "ENDOSO EN
                // PROCURACION".
                cc = new XElement("Reference");



                cc.SetAttributeValue("ResponseCode", item.Nombre);



                cc.SetAttributeValue("Response", "DocumentResponse");



                cc.SetAttributeValue("LineReference", item.DescripcionCorta);



                cc.SetAttributeValue("LineID", item.Tipo);



                cc.SetAttributeValue("UUID", item.DescripcionCorta);



                issuerPartyDoc.Add(cc);



                // An existing Response that MatchesCombo accepts for this entry prevents a new one
                // from being added. The removals above run first, so a Response that was taken out
                // no longer counts here.
                if (DocumentResponse.Elements("Response").Where(filter.MatchesCombo).FirstOrDefault() != null)

                {

                    continue;

                }



                cc = new XElement("Response");



                // An entry named R01 gets a Response without the Opcion child.
                if (item.Nombre == "R01")

                {

                    cc.SetAttributeValue("UUID", item.DescripcionCorta);



                    cc.SetAttributeValue("Origen", "Combo");



                    DocumentResponse.Add(cc);



                    continue;

                }



                // All other entries get the same UUID and Origen, plus an Opcion child with Valor
                // "Motivo".
                cc.SetAttributeValue("UUID", item.DescripcionCorta);



                cc.SetAttributeValue("Origen", "Combo");



                XElement opcion = new XElement("Opcion");



                opcion.SetAttributeValue("Valor", "Motivo");



                cc.Add(opcion);



                DocumentResponse.Add(cc);
            }



            // Envelope, Invoice, AccountingSupplierParty and Party must all exist or this chain
            // throws. The check below only tolerates a missing PartyLegalEntity.
            XElement xElement4 = xmlRespuesta.Element("Envelope").Element("Invoice").Element("AccountingSupplierParty").Element("Party").Element("PartyLegalEntity");



            if (xElement4 != null)

            {

                xElement4.SetAttributeValue("CompanyID", "Emisor");

            }



            // The same rule applies to the InvoiceControl/AuthorizationPeriod path; the variable
            // is reused for the authorization party.
            xElement4 = xmlRespuesta.Element("Envelope").Element("Invoice").Element("InvoiceControl").Element("AuthorizationPeriod").Element("Party").Element("PartyLegalEntity");



            if (xElement4 != null)

            {

                xElement4.SetAttributeValue("CompanyID", "Autorizacion");

            }



            // extensiones must exist, but a missing Attachment only skips this block.
            XElement attachment = Envelope.Element("extensiones").Element("Attachment");



            if (attachment != null)

            {

                // A nested child with the same name is removed before the attributes are set.
                // Element returns only the first such child, so at most one is removed.
                if (attachment.Element("Attachment") != null)

                {

                    attachment.Element("Attachment").Remove();

                }



                attachment.SetAttributeValue("Data", "true");



                attachment.SetAttributeValue("Visible", "false");

            }



            // ProviderID follows the same pattern, but it is marked with Clase "Lista" instead of
            // Data.
            XElement providerID = Envelope.Element("extensiones").Element("ProviderID");



            if (providerID != null)

            {

                if (providerID.Element("ProviderID") != null)

                {

                    providerID.Element("ProviderID").Remove();

                }



                providerID.SetAttributeValue("Clase", "Lista");



                providerID.SetAttributeValue("Visible", "false");

            }



            // Unlike Attachment and ProviderID, this element is created when absent, so after this
            // block extensiones always holds a globalDocumentoReferenciado carrying EndDate
            // "Referencia".
            var globalDocumentoReferenciado = Envelope.Element("extensiones").Element("globalDocumentoReferenciado");



            if (globalDocumentoReferenciado != null)

            {

                if (globalDocumentoReferenciado.Element("globalDocumentoReferenciado") != null)

                {

                    globalDocumentoReferenciado.Element("globalDocumentoReferenciado").Remove();

                }



                globalDocumentoReferenciado.SetAttributeValue("EndDate", "Referencia");

            }

            else

            {

                globalDocumentoReferenciado = new XElement("globalDocumentoReferenciado");



                globalDocumentoReferenciado.SetAttributeValue("EndDate", "Referencia");



                xmlRespuesta.Element("Envelope").Element("extensiones").Add(globalDocumentoReferenciado);

            }



            // Issuer must exist. Its previous children and attributes are cleared, so it ends with
            // only the PartyLegalEntity added below.
            Envelope.Element("Issuer").RemoveAll();



            cc = new XElement("PartyLegalEntity");



            cc.SetAttributeValue("Codigo", "Combos");



            cc.SetAttributeValue("Descripcion", "Eventos");



            Envelope.Element("Issuer").Add(cc);



            // This save is reached only when no step above returned early or threw. XDocument.Save
            // overwrites any existing file at rutaArchivo.
            xmlRespuesta.Save(rutaArchivo);
        }
    }
}
