using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns, names and reply members that the e-invoicing senders (Common.SendDocElectronico*.cs,
    // Common.GetFirstProviderStatusCode.cs, Common.SendDocsFactElectronicaByBloque.cs, Common.partial.Envio.cs)
    // read or set.

    public partial class FacturacionElectronica_TipoEnvio
    {
        /// <summary>Common.GetFirstProviderStatusCode.cs: the send type's provider, whose states it searches.</summary>
        [NotMapped] public int idProveedor_Estado { get { return IdProveedor; } set { IdProveedor = value; } }
    }

    public partial class FacturacionElectronica_Proveedores_Estados
    {
        /// <summary>Common.GetFirstProviderStatusCode.cs (compared, upper-cased, with "ENVIADO NO AUTORIZADO") and
        /// Common.partial.Envio.cs (compared with the state the provider answers): the state's name.</summary>
        [NotMapped] public string Estado { get { return NomEstado; } set { NomEstado = value; } }

        /// <summary>Common.GetFirstProviderStatusCode.cs: the state's key, the provider state id it reports.</summary>
        [NotMapped] public int Id { get { return IdEstado; } set { IdEstado = value; } }

        /// <summary>Common.partial.Envio.cs: the state's key, written to the header's EstadoFE.</summary>
        [NotMapped] public int IdEstadoFE { get { return IdEstado; } set { IdEstado = value; } }

        /// <summary>Common.partial.Envio.cs: a final state, after which the header keeps the answer's date: the tax
        /// authority's verdict (EsEstadoDian), which no later query changes.</summary>
        [NotMapped] public bool Final { get { return EsEstadoDian; } set { EsEstadoDian = value; } }

        /// <summary>Common.SendDocsFactElectronicaByBloque.cs: the provider's code of the state, compared with the
        /// state the provider answers.</summary>
        [NotMapped] public string IdEStadoEmpresa { get { return CodEstado; } set { CodEstado = value; } }
    }

    public static class FacturacionElectronicaEnvioExtensions
    {
        /// <summary>Common.SendDocsFactElectronicaByBloque.cs: the key of the provider state found for the
        /// answer, for the header's IdEstadoProvedorFE; null when the provider's table holds no such state.</summary>
        public static int? ToIdEstadoProveedorFeV2(this FacturacionElectronica_Proveedores_Estados estado) => estado?.IdEstado;
    }

    public partial class Encabezados
    {
        /// <summary>Common.partial.Envio.cs: the FE version the document was sent with (the batch's fourth item, the
        /// version its sender takes), as text.</summary>
        [NotMapped] public string NumFE { get { return FeIdVersion.ToString(); } set { FeIdVersion = short.Parse(value); } }

        /// <summary>Common.partial.Envio.cs: the provider's final answer arrived: the document is synchronized.</summary>
        [NotMapped] public bool RespuestaFE { get { return EsFeSincronizada; } set { EsFeSincronizada = value; } }

        /// <summary>Common.partial.Envio.cs: the concept of the note (MD/FacturacionElectronica_Conceptos_Documentos)
        /// set when the document has crossed documents.</summary>
        [NotMapped] public int? crucesFE { get { return FeIdConcepto; } set { FeIdConcepto = value; } }

        // Common.SendDocsFactElectronicaByBloque.cs writes the provider's answer through setters of another
        // version, in the order Common.partial.Envio.cs writes the same answer: the CUFE (the answer's Respuesta, whose
        // null there, as the null cufe here, means the provider did not accept the document), the provider state, the
        // date of the answer once the state is 1, and the note's concept when the document has crossed documents.
        public void SetPrefijoSufijoAsumido(string cufe) => CUFE = cufe;
        public void SetIdEstadoProvedorFE(int? idEstado) => IdEstadoProvedorFE = idEstado;
        public void SetFechaEmiFac(DateTime fecha) => FechaResFE = fecha;
        public void SetECliente(int concepto) => crucesFE = concepto;
    }

    /// <summary>Common.SendDocElectronico*.cs: an error of a send, as the reply lists it.</summary>
    [DataContract]
    public class RespError
    {
        [DataMember] public int Code { get; set; }
        [DataMember] public string Description { get; set; }
    }

    public partial class RespuestaFactElectronicaUI
    {
        /// <summary>Common.SendDocElectronico.cs: the provider state the document is in after the send.</summary>
        [DataMember] public int idProveedorEstado { get; set; }

        /// <summary>Common.SendDocElectronico.cs: the document was sent.</summary>
        [DataMember] public bool ProcesaElectronicamente { get; set; }

        /// <summary>Common.SendDocElectronico.cs: the send's errors.</summary>
        [DataMember] public List<RespError> Errors { get; set; } = new List<RespError>();

        // Common.partial.Envio.cs and Common.SendDocsFactElectronicaByBloque.cs read the per-document sender's
        // answer under these names: the CUFE (null when the provider did not accept the document), the state the
        // provider answered and the date of its answer.
        public string cufe { get => CUFE; set => CUFE = value; }
        public string Respuesta { get => CUFE; set => CUFE = value; }
        public string status { get => CodEstadoProveedor; set => CodEstadoProveedor = value; }
        public string Estado { get => CodEstadoProveedor; set => CodEstadoProveedor = value; }
        public DateTime created_at { get => FechaAutorizacion; set => FechaAutorizacion = value; }
        public DateTime FechaEmision { get => FechaAutorizacion; set => FechaAutorizacion = value; }
    }

    public partial class RespuestaDocElectronicoUI
    {
        /// <summary>Common.SendDocElectronico_V2.cs: the header sent.</summary>
        [DataMember] public int idEncab { get; set; }

        /// <summary>Common.SendDocElectronico_V2.cs: the document was sent.</summary>
        [DataMember] public bool ProcesaElectronicamente { get; set; }

        /// <summary>Common.SendDocElectronico_V2.cs: the send's errors.</summary>
        [DataMember] public List<RespError> Errors { get; set; } = new List<RespError>();

        /// <summary>Common.SendDocElectronico_V2.cs: the provider state the document is in (EstIdEstado).</summary>
        public int idProveedorEstado { get => EstIdEstado; set => EstIdEstado = value; }
    }

    public partial class ModificacionUI_V2
    {
        // Common.partial.Envio.cs (UpdateEncabezado) and Common.SendDocsFactElectronicaByBloque.cs
        // (Encabezado_Modifi) read the header's save, EncabezadosSaveChanges, under these names.
        public bool HasErrors => ErrorCode != 0;
        public bool Exitoso => ErrorCode == 0;
    }
}
