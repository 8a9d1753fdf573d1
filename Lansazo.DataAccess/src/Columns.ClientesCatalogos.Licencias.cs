using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns and names that the Common parts and SOAP wrappers read.

    public partial class Inventarios_Unidades
    {
        /// <summary>Common.UnidadesValidate.cs: the quantity the unit sells, its scale factor.</summary>
        [NotMapped] public decimal Cantidad { get { return FactorEscala; } set { FactorEscala = value; } }

        /// <summary>Common.UnidadesValidate.cs: units per order (a column of another version; unset when the client sends none).</summary>
        [DataMember] public Nullable<decimal> UnidadesXPedido { get { return _UnidadesXPedido; } set { if (!Equals(_UnidadesXPedido, value)) { _UnidadesXPedido = value; OnPropertyChanged("UnidadesXPedido"); } } }
        private Nullable<decimal> _UnidadesXPedido;

        /// <summary>Common.UnidadesValidate.cs: the unit's price (a column of another version; unset when the client sends none).</summary>
        [DataMember] public Nullable<decimal> Precio { get { return _Precio; } set { if (!Equals(_Precio, value)) { _Precio = value; OnPropertyChanged("Precio"); } } }
        private Nullable<decimal> _Precio;
    }
}

namespace Lansazo.DataAccess
{
    public partial class Empresas
    {
        /// <summary>Common.EmpresaRepresentanteContador.cs: the third party who is the company's accountant (a column of another version).</summary>
        [DataMember] public Nullable<int> IdRepresentanteContador { get { return _IdRepresentanteContador; } set { if (!Equals(_IdRepresentanteContador, value)) { _IdRepresentanteContador = value; OnPropertyChanged("IdRepresentanteContador"); } } }
        private Nullable<int> _IdRepresentanteContador;
    }
}

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Common.ClientesSaveChanges.cs: a catalogue id that the client program sends with a client (its types or its
    /// taxes), which ClientesSaveChanges stores after the client through ClientesTiposSave and
    /// ClientesImpuestosSave.
    /// </summary>
    [DataContract]
    public class Clientes_CatalogoTipos
    {
        [DataMember] public int SCatalogoTipos { get; set; }
    }

    /// <summary>Common.ClientesSaveChanges.cs: a fiscal responsibility id that the client program sends with a client (stored through ClientesResponsabilidadFiscalSave).</summary>
    [DataContract]
    public class Clientes_ResponsabilidadFiscal
    {
        [DataMember] public int ResponsabilidadFiscal { get; set; }
    }

    public partial class Clientes
    {
        /// <summary>Common.ClientesSaveChanges.cs: the client's types as sent by the client program.</summary>
        [DataMember] public List<Clientes_CatalogoTipos> Tipos { get { return _Tipos ?? (_Tipos = new List<Clientes_CatalogoTipos>()); } set { _Tipos = value; } }
        private List<Clientes_CatalogoTipos> _Tipos;

        /// <summary>Common.ClientesSaveChanges.cs: the client's fiscal responsibilities as sent by the client program.</summary>
        [DataMember] public List<Clientes_ResponsabilidadFiscal> ResponsabilidadFiscal { get { return _ResponsabilidadFiscal ?? (_ResponsabilidadFiscal = new List<Clientes_ResponsabilidadFiscal>()); } set { _ResponsabilidadFiscal = value; } }
        private List<Clientes_ResponsabilidadFiscal> _ResponsabilidadFiscal;

        /// <summary>Common.ClientesSaveChanges.cs: the client's tax types as sent by the client program.</summary>
        [DataMember] public List<Clientes_CatalogoTipos> Impuestos { get { return _Impuestos ?? (_Impuestos = new List<Clientes_CatalogoTipos>()); } set { _Impuestos = value; } }
        private List<Clientes_CatalogoTipos> _Impuestos;

        /// <summary>Common.ClientesSaveChanges.cs: the client's addresses.</summary>
        [NotMapped] public TrackableCollection<Clientes_Direcciones> Direcciones { get { return Clientes_Direcciones; } set { Clientes_Direcciones = value; } }

        /// <summary>Common.ClientesSaveChanges.cs: whether the client's product quotas are checked (InvCupoTiene).</summary>
        public void ValidarCupo(bool validarCupo)
        {
            InvCupoTiene = validarCupo;
        }
    }
}

namespace Lansazo.DataAccess
{
    public partial class Inventarios_Formulas
    {
        /// <summary>
        /// Common.ValidateFormula.cs: the formula's key (null while it has none, as a new
        /// formula's id 0).
        /// </summary>
        [NotMapped] public System.Data.Entity.Core.EntityKey EntityKey { get { return IdFormula == 0 ? null : new System.Data.Entity.Core.EntityKey("MainEntities.Inventarios_Formulas", "IdFormula", IdFormula); } }
    }
}

namespace Lansazo.DataAccess
{
    public partial class LicenceInfoUI
    {
        /// <summary>Common.GetPermisosUsuarios_Result.cs: the server the licence names (of the form "roles:server").</summary>
        [DataMember] public string Servidor { get; set; }

        /// <summary>Common.GetPermisosControlesPorUsuarioeInterface.cs: the SQL instance of the permissions ("server;instance").</summary>
        [DataMember] public string connectionRepository { get; set; }
    }
}

namespace Lansazo.DataAccess
{
    /// <summary>Common.GetPermisosControlesPorUsuarioeInterface.cs: the columns of the procedure's answer of another version (unset where the procedure gives none).</summary>
    public partial class GetPermisosControlesUsuarios_Result
    {
        [DataMember] public string Detalle { get; set; }
        [DataMember] public Nullable<bool> EsVisible { get; set; }
        [NotMapped] public Nullable<bool> EsActivado { get { return EsActivo; } set { EsActivo = value; } }
        [DataMember] public string BandGridColumn { get; set; }
        [DataMember] public string KeyName { get; set; }
        [DataMember] public string CaptionControl { get; set; }
    }

    public partial class PermisosControlesUI
    {
        /// <summary>Common.PermisosUsuariosGrid: the class name of the control's interface.</summary>
        [DataMember] public string NomClase { get; set; }
        /// <summary>Common.PermisosUsuariosGrid: the grid column (band) the control stands for.</summary>
        [DataMember] public string BandGridColumn { get; set; }
        /// <summary>Common.PermisosUsuariosGrid: the control's key name.</summary>
        [DataMember] public string keyName { get; set; }
        /// <summary>Common.PermisosUsuariosGrid: the control's caption.</summary>
        [DataMember] public string CaptionControl { get; set; }
    }
}

namespace Lansazo.DataAccess
{
    public partial class Encabezados
    {
        /// <summary>Common.EncabezadosCont_CopiarEstadoCuenta.cs: the header's prefix (null when it has none).</summary>
        [NotMapped] public string NumeroPrefijo { get { return IdPrefijo; } set { IdPrefijo = value; } }
    }

    public partial class GetEstadoCuenta_Result
    {
        /// <summary>Common.EncabezadosCont_CopiarEstadoCuenta.cs: the code of the row's document, its document code and number ("FV123").</summary>
        [NotMapped] public string CodigoEncabezado { get { return CodDocumento + NumDocumento; } }
    }
}

namespace Lansazo.DataAccess
{
    public partial class VCruces_Origen
    {
        /// <summary>Common.LoadRegistroOrden.cs: the header at the other end of the crossing.</summary>
        [NotMapped] public int IdEncabOrigen { get { return IdEncab1; } set { IdEncab1 = value; } }
    }
}

namespace Lansazo.DataAccess
{
    public partial class Licencias
    {
        /// <summary>
        /// Common.HistoricoConexiones*: the licensed database's name, encrypted (a column of
        /// another version's licence; this version's LicenciasActivacion row holds none, so it stays
        /// null).
        /// </summary>
        public string Nombre { get; set; }
    }
}
