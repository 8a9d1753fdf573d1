using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns and names that the RADIAN sends and queries (Common.Radian.EnvioConsulta.cs) and the provider's document query
    // (Common.ConsultDocFactElectronicaLansazoOne.cs) read or set. The columns
    // are of another version: the model holds none of them, so EF maps none.

    public partial class Radian_Encabezados
    {
        /// <summary>Common.Radian.EnvioConsulta.cs (LoadRadianDocument): the header's company, as it reads it (short)radian.IdEmp.</summary>
        [NotMapped] public Nullable<int> IdEmp { get { return IdEmpresa; } set { IdEmpresa = value; } }

        /// <summary>Common.Radian.EnvioConsulta.cs (LoadRadianDocument): the e-invoice the RADIAN header is tied to; with none, nothing is loaded to send.</summary>
        [DataMember] public Nullable<int> IdDocumentoFE { get { return _IdDocumentoFE; } set { if (!Equals(_IdDocumentoFE, value)) { _IdDocumentoFE = value; OnPropertyChanged("IdDocumentoFE"); } } } private Nullable<int> _IdDocumentoFE;

        /// <summary>Common.Radian.EnvioConsulta.cs: the company's third-party type, copied onto the header when a send or query goes through.</summary>
        [DataMember] public Nullable<short> IdTipTercero { get { return _IdTipTercero; } set { if (!Equals(_IdTipTercero, value)) { _IdTipTercero = value; OnPropertyChanged("IdTipTercero"); } } } private Nullable<short> _IdTipTercero;

        /// <summary>Common.Radian.EnvioConsulta.cs: the RADIAN configuration waiting to be sent (cleared once sent).</summary>
        [DataMember] public Nullable<int> IdRadianConfiguracion { get { return _IdRadianConfiguracion; } set { if (!Equals(_IdRadianConfiguracion, value)) { _IdRadianConfiguracion = value; OnPropertyChanged("IdRadianConfiguracion"); } } } private Nullable<int> _IdRadianConfiguracion;

        /// <summary>Common.Radian.EnvioConsulta.cs: the RADIAN configuration that was sent.</summary>
        [DataMember] public Nullable<int> IdRadianConfiguracionEnvio { get { return _IdRadianConfiguracionEnvio; } set { if (!Equals(_IdRadianConfiguracionEnvio, value)) { _IdRadianConfiguracionEnvio = value; OnPropertyChanged("IdRadianConfiguracionEnvio"); } } } private Nullable<int> _IdRadianConfiguracionEnvio;

        /// <summary>Common.Radian.EnvioConsulta.cs: the prefix the provider gave the RADIAN document sent.</summary>
        [DataMember] public string PrefijoDocRadian { get { return _PrefijoDocRadian; } set { if (!Equals(_PrefijoDocRadian, value)) { _PrefijoDocRadian = value; OnPropertyChanged("PrefijoDocRadian"); } } } private string _PrefijoDocRadian;

        /// <summary>Common.Radian.EnvioConsulta.cs: the number the provider gave the RADIAN document sent.</summary>
        [DataMember] public string NroDocRadian { get { return _NroDocRadian; } set { if (!Equals(_NroDocRadian, value)) { _NroDocRadian = value; OnPropertyChanged("NroDocRadian"); } } } private string _NroDocRadian;

        /// <summary>Common.Radian.EnvioConsulta.cs: the provider's last answer (its message, or the state of a query).</summary>
        [DataMember] public string errorMessage { get { return _errorMessage; } set { if (!Equals(_errorMessage, value)) { _errorMessage = value; OnPropertyChanged("errorMessage"); } } } private string _errorMessage;
    }

    public partial class Radian_Eventos
    {
        /// <summary>Common.Radian.EnvioConsulta.cs (LoadRadianDocument): the RADIAN header (its IdEncab as text) the event belongs to.</summary>
        [DataMember] public string IdEncabFactElectExt { get { return _IdEncabFactElectExt; } set { if (!Equals(_IdEncabFactElectExt, value)) { _IdEncabFactElectExt = value; OnPropertyChanged("IdEncabFactElectExt"); } } } private string _IdEncabFactElectExt;
    }

    public partial class Empresas
    {
        /// <summary>Common.Radian.EnvioConsulta.cs: the company's third-party type, which picks its sending type (FacturacionElectronica_TipoEnvio.IdTipTercero).</summary>
        [DataMember] public Nullable<short> IdTipTercero { get { return _IdTipTercero; } set { if (!Equals(_IdTipTercero, value)) { _IdTipTercero = value; OnPropertyChanged("IdTipTercero"); } } } private Nullable<short> _IdTipTercero;

        /// <summary>Common.Radian.EnvioConsulta.cs (LoadRadianDocument): the company sends in production (EsEnvioProduccionFe).</summary>
        [NotMapped] public bool ActiveProduction { get { return EsEnvioProduccionFe; } set { EsEnvioProduccionFe = value; } }
    }

    public partial class FacturacionElectronica_TipoEnvio
    {
        /// <summary>Common.Radian.EnvioConsulta.cs: the sending type loads the e-invoicing data (the one a third-party type uses).</summary>
        [DataMember] public Nullable<bool> AplicarCargarDataFE { get { return _AplicarCargarDataFE; } set { if (!Equals(_AplicarCargarDataFE, value)) { _AplicarCargarDataFE = value; OnPropertyChanged("AplicarCargarDataFE"); } } } private Nullable<bool> _AplicarCargarDataFE;

        /// <summary>Common.Radian.EnvioConsulta.cs: the third-party type the sending type serves.</summary>
        [DataMember] public Nullable<short> IdTipTercero { get { return _IdTipTercero; } set { if (!Equals(_IdTipTercero, value)) { _IdTipTercero = value; OnPropertyChanged("IdTipTercero"); } } } private Nullable<short> _IdTipTercero;

        /// <summary>Common.Radian.EnvioConsulta.cs: the kind of sending (4: RADIAN through the provider), matched with its states' TipoEnvio.</summary>
        [DataMember] public Nullable<int> TipoEnvio { get { return _TipoEnvio; } set { if (!Equals(_TipoEnvio, value)) { _TipoEnvio = value; OnPropertyChanged("TipoEnvio"); } } } private Nullable<int> _TipoEnvio;

        /// <summary>Common.Radian.EnvioConsulta.cs (LoadRadianDocument): the environment the sending type is for (null: either).</summary>
        [DataMember] public Nullable<bool> AmbienteProduccion { get { return _AmbienteProduccion; } set { if (!Equals(_AmbienteProduccion, value)) { _AmbienteProduccion = value; OnPropertyChanged("AmbienteProduccion"); } } } private Nullable<bool> _AmbienteProduccion;

        /// <summary>Common.Radian.EnvioConsulta.cs: the provider states of the sending type, a relation of another version.</summary>
        [DataMember] public List<FacturacionElectronica_Proveedores_Estados> FacturacionElectronica_Proveedores_Estados { get { return _FacturacionElectronica_Proveedores_Estados; } set { if (!Equals(_FacturacionElectronica_Proveedores_Estados, value)) { _FacturacionElectronica_Proveedores_Estados = value; OnPropertyChanged("FacturacionElectronica_Proveedores_Estados"); } } } private List<FacturacionElectronica_Proveedores_Estados> _FacturacionElectronica_Proveedores_Estados = new List<FacturacionElectronica_Proveedores_Estados>();
    }

    public partial class FacturacionElectronica_Proveedores_Estados
    {
        /// <summary>Common.Radian.EnvioConsulta.cs: the state's provider (IdProveedor).</summary>
        [NotMapped] public int IdProv { get { return IdProveedor; } set { IdProveedor = value; } }

        /// <summary>Common.Radian.EnvioConsulta.cs: the kind of sending the state belongs to (FacturacionElectronica_TipoEnvio.TipoEnvio).</summary>
        [DataMember] public Nullable<int> TipoEnvio { get { return _TipoEnvio; } set { if (!Equals(_TipoEnvio, value)) { _TipoEnvio = value; OnPropertyChanged("TipoEnvio"); } } } private Nullable<int> _TipoEnvio;
    }

    public partial class BusquedaFactElectronicaUI
    {
        // Common.ConsultDocFactElectronicaLansazoOne.cs: the document's company, its e-invoicing version (the
        // document's, or the company's when the document has none), the company's version and the document's.
        [DataMember] public int IdEmpresa { get; set; }
        [DataMember] public Nullable<short> IdVersion { get; set; }
        [DataMember] public short IdEmprVersion { get; set; }
        [DataMember] public short DocFeVersion { get; set; }
    }

    public partial class RespuestaRadianUI
    {
        // Common.Radian.EnvioConsulta.cs: what a RADIAN send or query gives back besides the DIAN's answer: its errors, the provider's
        // alert, the prefix and number the provider gave the RADIAN document, the document's state and the kind of
        // document expected, and the documents (events) it went with.
        public List<ErrorMessage> ErrorMessageFE { get; set; } = new List<ErrorMessage>();
        public string Alerta { get; set; }
        public string NumeroPrefijo { get; set; }
        public string NumeroDocumento { get; set; }
        public string DocStatus { get; set; }
        public string DocTypeExpected { get; set; }
        public List<Radian_Eventos> documentos { get; set; }

        public void AddError(ErrorMessage error) => ErrorMessageFE.Add(error);
        public void AddError(IEnumerable<ErrorMessage> errores) => ErrorMessageFE.AddRange(errores);
    }

    public partial class RespuestaFactElectronicaUI
    {
        // Common.Radian.EnvioConsulta.cs (SendDocRadian): the errors and the provider's alert of a RADIAN send.
        [DataMember] public List<ErrorMessage> Errores { get; set; }
        [DataMember] public string Alerta { get; set; }
    }

    public partial class RespuestaDocSoporteUI
    {
        // Common.Radian.EnvioConsulta.cs (ConsultarDocumentoRadian): the errors, alert, state and expected kind of a RADIAN query.
        [DataMember] public List<ErrorMessage> Errores { get; set; }
        [DataMember] public string Alerta { get; set; }
        [DataMember] public string DocStatus { get; set; }
        [DataMember] public string DocTypeExpected { get; set; }
    }

    public partial class RespuestaRadianXML
    {
        /// <summary>Common.Radian.EnvioConsulta.cs (GetXmlByCUFE): the document the provider holds for a CUFE, as Base64.</summary>
        [DataMember] public ContenidoRadianXML Contenido { get; set; } = new ContenidoRadianXML();
    }

    /// <summary>Common.Radian.EnvioConsulta.cs (GetXmlByCUFE): the content of a document found by its CUFE.</summary>
    public class ContenidoRadianXML
    {
        [DataMember] public string XmlBytesBase64 { get; set; }
    }

    public partial class ModificacionUI
    {
        // Common.Radian.EnvioConsulta.cs, after CommonFacturacionElectronica.markAsModified (the RADIAN header's save): the save gave
        // back the saved row's id (Common.Radian.Encabezados.cs: "callers read 0 as failure"), and the save's message.
        [IgnoreDataMember] public bool HasValue { get { return IdObjeto != 0; } }
        [IgnoreDataMember] public string Value { get { return MensajeError; } }
    }

    public partial class RespuestaDocElectronicoUI
    {
        // Common.Radian.EnvioConsulta.cs (SendDocSoporteElectronico_V2): whether the send went through, and the provider's answer as text.
        [DataMember] public bool Sucess { get; set; }
        [DataMember] public string Response { get; set; }
    }
}
