using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns, aliases and small types that Common's files read.

    public partial class Audit_Emails
    {
        /// <summary>Common.AuditEmails.PasswordReset.cs: the audit row's key, handed back after a save, under the name it reads it by (IdAudit_Email).</summary>
        [NotMapped] public int IdEmailAudit { get { return IdAudit_Email; } set { IdAudit_Email = value; } }
    }

    public partial class Empresas
    {
        // Common.PlanesDocsElectronicos.Empresa.cs (GetInfoPlanesEmpresa): the user and key of each e-invoicing provider account
        // of another version; the first account whose key is 3 gives the bearer token of the plans query.
        [DataMember] public string FarmerUser { get { return _FarmerUser; } set { if (!Equals(_FarmerUser, value)) { _FarmerUser = value; OnPropertyChanged("FarmerUser"); } } } private string _FarmerUser;
        [DataMember] public Nullable<int> FarmerKey { get { return _FarmerKey; } set { if (!Equals(_FarmerKey, value)) { _FarmerKey = value; OnPropertyChanged("FarmerKey"); } } } private Nullable<int> _FarmerKey;
        [DataMember] public string ImasterUser { get { return _ImasterUser; } set { if (!Equals(_ImasterUser, value)) { _ImasterUser = value; OnPropertyChanged("ImasterUser"); } } } private string _ImasterUser;
        [DataMember] public Nullable<int> ImasterKey { get { return _ImasterKey; } set { if (!Equals(_ImasterKey, value)) { _ImasterKey = value; OnPropertyChanged("ImasterKey"); } } } private Nullable<int> _ImasterKey;
        [DataMember] public string TeknaUser { get { return _TeknaUser; } set { if (!Equals(_TeknaUser, value)) { _TeknaUser = value; OnPropertyChanged("TeknaUser"); } } } private string _TeknaUser;
        [DataMember] public Nullable<int> TeknaKey { get { return _TeknaKey; } set { if (!Equals(_TeknaKey, value)) { _TeknaKey = value; OnPropertyChanged("TeknaKey"); } } } private Nullable<int> _TeknaKey;
        [DataMember] public string KeyopUser { get { return _KeyopUser; } set { if (!Equals(_KeyopUser, value)) { _KeyopUser = value; OnPropertyChanged("KeyopUser"); } } } private string _KeyopUser;
        [DataMember] public Nullable<int> KeyopKey { get { return _KeyopKey; } set { if (!Equals(_KeyopKey, value)) { _KeyopKey = value; OnPropertyChanged("KeyopKey"); } } } private Nullable<int> _KeyopKey;
    }

    public partial class VEncabezados
    {
        /// <summary>Common.PlanesDocsElectronicos.Empresa.cs (DescargarDocumentosValidate): the document's code, shown after its name (CodDocumento).</summary>
        [NotMapped] public string Codigo { get { return CodDocumento; } set { CodDocumento = value; } }

        // Common.PlanesDocsElectronicos.Empresa.cs (DescargarDocumentosValidate): the e-invoicing provider that issues the
        // document, the path of the file it issued, and the document's emission state (3 lets an
        // issued document be downloaded again).
        [DataMember] public Nullable<int> FacturacionElecProveedor { get { return _FacturacionElecProveedor; } set { if (!Equals(_FacturacionElecProveedor, value)) { _FacturacionElecProveedor = value; OnPropertyChanged("FacturacionElecProveedor"); } } } private Nullable<int> _FacturacionElecProveedor;
        [DataMember] public string RutaArchivo { get { return _RutaArchivo; } set { if (!Equals(_RutaArchivo, value)) { _RutaArchivo = value; OnPropertyChanged("RutaArchivo"); } } } private string _RutaArchivo;
        [DataMember] public Nullable<int> SES_IdEmisionDoc { get { return _SES_IdEmisionDoc; } set { if (!Equals(_SES_IdEmisionDoc, value)) { _SES_IdEmisionDoc = value; OnPropertyChanged("SES_IdEmisionDoc"); } } } private Nullable<int> _SES_IdEmisionDoc;
    }

    public partial class Empresas
    {
        // Common.PlanesDocsElectronicos.Mensajes.cs (GetInfoPlanesDocsElectronicos): per document type (invoice, credit note,
        // payroll, debit note) the provider's API token and the send type (FacturacionElectronica_TipoEnvio) of another version.
        [DataMember] public string TokenFactura { get { return _TokenFactura; } set { if (!Equals(_TokenFactura, value)) { _TokenFactura = value; OnPropertyChanged("TokenFactura"); } } } private string _TokenFactura;
        [DataMember] public Nullable<int> IdTipoEnvioFactura { get { return _IdTipoEnvioFactura; } set { if (!Equals(_IdTipoEnvioFactura, value)) { _IdTipoEnvioFactura = value; OnPropertyChanged("IdTipoEnvioFactura"); } } } private Nullable<int> _IdTipoEnvioFactura;
        [DataMember] public string TokenNotaCredito { get { return _TokenNotaCredito; } set { if (!Equals(_TokenNotaCredito, value)) { _TokenNotaCredito = value; OnPropertyChanged("TokenNotaCredito"); } } } private string _TokenNotaCredito;
        [DataMember] public Nullable<int> IdTipoEnvioNotaCredito { get { return _IdTipoEnvioNotaCredito; } set { if (!Equals(_IdTipoEnvioNotaCredito, value)) { _IdTipoEnvioNotaCredito = value; OnPropertyChanged("IdTipoEnvioNotaCredito"); } } } private Nullable<int> _IdTipoEnvioNotaCredito;
        [DataMember] public string TokenNomina { get { return _TokenNomina; } set { if (!Equals(_TokenNomina, value)) { _TokenNomina = value; OnPropertyChanged("TokenNomina"); } } } private string _TokenNomina;
        [DataMember] public Nullable<int> IdTipoEnvioNomina { get { return _IdTipoEnvioNomina; } set { if (!Equals(_IdTipoEnvioNomina, value)) { _IdTipoEnvioNomina = value; OnPropertyChanged("IdTipoEnvioNomina"); } } } private Nullable<int> _IdTipoEnvioNomina;
        [DataMember] public string TokenNotaDebito { get { return _TokenNotaDebito; } set { if (!Equals(_TokenNotaDebito, value)) { _TokenNotaDebito = value; OnPropertyChanged("TokenNotaDebito"); } } } private string _TokenNotaDebito;
        [DataMember] public Nullable<int> IdTipoEnvioNotaDebito { get { return _IdTipoEnvioNotaDebito; } set { if (!Equals(_IdTipoEnvioNotaDebito, value)) { _IdTipoEnvioNotaDebito = value; OnPropertyChanged("IdTipoEnvioNotaDebito"); } } } private Nullable<int> _IdTipoEnvioNotaDebito;
    }

    public partial class InfoPlanesDocsElectronicos
    {
        // Common.PlanesDocsElectronicos.Mensajes.cs (GetMsgElectronicBillingPlans): the resolution the plan's documents are
        // numbered under, its current and final consecutive numbers, and its expiry date (yyyy-MM-dd).
        [DataMember] public string IdResolucion { get; set; }
        [DataMember] public int NumConsecutivoActual { get; set; }
        [DataMember] public int NumConsecutivoFinal { get; set; }
        [DataMember] public string DatoAuxiliar1 { get; set; }
    }
}
