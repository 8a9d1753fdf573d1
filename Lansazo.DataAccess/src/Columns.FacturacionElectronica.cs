using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns and names that the e-invoicing parts of Common (Common.FacturacionElectronica.ReenvioEmailCertificado.cs, Common.AnnexesGet.cs) read.

    public partial class Empresas
    {
        // Common.FacturacionElectronica.ReenvioEmailCertificado.cs (ReenviarEmailFactElectronica, GetCaducityCertificate): per document kind (invoice, support
        // document, credit note, withholding) the address of the tax authority's reception API, the provider's API token
        // and the send type (FacturacionElectronica_TipoEnvio) of another version; a company with no reception API for a
        // kind is left out of the certificate check.
        [DataMember] public string APIRecepcionDTE { get { return _APIRecepcionDTE; } set { if (!Equals(_APIRecepcionDTE, value)) { _APIRecepcionDTE = value; OnPropertyChanged("APIRecepcionDTE"); } } } private string _APIRecepcionDTE;
        [DataMember] public string TokenApiFE { get { return _TokenApiFE; } set { if (!Equals(_TokenApiFE, value)) { _TokenApiFE = value; OnPropertyChanged("TokenApiFE"); } } } private string _TokenApiFE;
        [DataMember] public Nullable<int> IdTipoEnvioFE { get { return _IdTipoEnvioFE; } set { if (!Equals(_IdTipoEnvioFE, value)) { _IdTipoEnvioFE = value; OnPropertyChanged("IdTipoEnvioFE"); } } } private Nullable<int> _IdTipoEnvioFE;
        [DataMember] public string APIRecepcionDTESE { get { return _APIRecepcionDTESE; } set { if (!Equals(_APIRecepcionDTESE, value)) { _APIRecepcionDTESE = value; OnPropertyChanged("APIRecepcionDTESE"); } } } private string _APIRecepcionDTESE;
        [DataMember] public string TokenApiFSE { get { return _TokenApiFSE; } set { if (!Equals(_TokenApiFSE, value)) { _TokenApiFSE = value; OnPropertyChanged("TokenApiFSE"); } } } private string _TokenApiFSE;
        [DataMember] public Nullable<int> IdTipoEnvioFSE { get { return _IdTipoEnvioFSE; } set { if (!Equals(_IdTipoEnvioFSE, value)) { _IdTipoEnvioFSE = value; OnPropertyChanged("IdTipoEnvioFSE"); } } } private Nullable<int> _IdTipoEnvioFSE;
        [DataMember] public string APIRecepcionDTENC { get { return _APIRecepcionDTENC; } set { if (!Equals(_APIRecepcionDTENC, value)) { _APIRecepcionDTENC = value; OnPropertyChanged("APIRecepcionDTENC"); } } } private string _APIRecepcionDTENC;
        [DataMember] public string TokenApiNC { get { return _TokenApiNC; } set { if (!Equals(_TokenApiNC, value)) { _TokenApiNC = value; OnPropertyChanged("TokenApiNC"); } } } private string _TokenApiNC;
        [DataMember] public Nullable<int> IdTipoEnvioNC { get { return _IdTipoEnvioNC; } set { if (!Equals(_IdTipoEnvioNC, value)) { _IdTipoEnvioNC = value; OnPropertyChanged("IdTipoEnvioNC"); } } } private Nullable<int> _IdTipoEnvioNC;
        [DataMember] public string APIRecepcionDTERetencion { get { return _APIRecepcionDTERetencion; } set { if (!Equals(_APIRecepcionDTERetencion, value)) { _APIRecepcionDTERetencion = value; OnPropertyChanged("APIRecepcionDTERetencion"); } } } private string _APIRecepcionDTERetencion;
        [DataMember] public string TokenApiRetencion { get { return _TokenApiRetencion; } set { if (!Equals(_TokenApiRetencion, value)) { _TokenApiRetencion = value; OnPropertyChanged("TokenApiRetencion"); } } } private string _TokenApiRetencion;
        [DataMember] public Nullable<int> IdTipoEnvioRetencion { get { return _IdTipoEnvioRetencion; } set { if (!Equals(_IdTipoEnvioRetencion, value)) { _IdTipoEnvioRetencion = value; OnPropertyChanged("IdTipoEnvioRetencion"); } } } private Nullable<int> _IdTipoEnvioRetencion;
    }

    public partial class FacturacionElectronica_TipoEnvio
    {
        /// <summary>Common.FacturacionElectronica.ReenvioEmailCertificado.cs: the provider's web service address (UrlAPI), to which it adds /reenvio/email and /certificado/caducidad.</summary>
        [NotMapped] public string UrlWS { get { return UrlAPI; } set { UrlAPI = value; } }
    }

    public partial class VEncabezados
    {
        /// <summary>
        /// Common.FacturacionElectronica.ReenvioEmailCertificado.cs (ReenviarEmailFactElectronica): the header's document (its IdDocumento), a relation of the view
        /// in another version; this version's view holds none, so nothing loads it.
        /// </summary>
        [DataMember] public Documentos Documentos { get { return _Documentos; } set { if (!Equals(_Documentos, value)) { _Documentos = value; OnPropertyChanged("Documentos"); } } } private Documentos _Documentos;
    }

    public partial class Documentos
    {
        /// <summary>Common.FacturacionElectronica.ReenvioEmailCertificado.cs (ReenviarEmailFactElectronica): the document's send type (an IdTipoEnvio of FacturacionElectronica_TipoEnvio), a column of another version.</summary>
        [DataMember] public string TipoEnvio { get { return _TipoEnvio; } set { if (!Equals(_TipoEnvio, value)) { _TipoEnvio = value; OnPropertyChanged("TipoEnvio"); } } } private string _TipoEnvio;

        /// <summary>Common.AnnexesGet.cs: the document is an electronic one: it has its DIAN document type (FeIdDocumentoDian).</summary>
        [NotMapped] public bool EsElectronico { get { return FeIdDocumentoDian.HasValue; } }
    }
}
