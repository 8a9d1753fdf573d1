using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Empresas that the generated part does not hold.
    /// </summary>
    public partial class Empresas
    {
        /// <summary>Common.Empresas.cs: the company tax id.</summary>
        [NotMapped] public string Nit { get { return EmpresaNit; } set { EmpresaNit = value; } }

        /// <summary>Common.FacturacionElectronica.ReenvioEmailCertificado.cs: the company name.</summary>
        [NotMapped] public string Nombre { get { return EmpresaNombre; } set { EmpresaNombre = value; } }

        /// <summary>Common.PermisosAlertas.CalendariosImpuestos.cs: the company name.</summary>
        [NotMapped] public string NomEmpresa { get { return EmpresaNombre; } set { EmpresaNombre = value; } }

        /// <summary>Common.NominaElectronica.Encabezados.cs: the company code.</summary>
        [NotMapped] public string Codigo { get { return EmpresaCodigo; } set { EmpresaCodigo = value; } }

        /// <summary>Common.PermisosAlertas.CalendariosImpuestos.cs: the active flag.</summary>
        [NotMapped] public bool EmpresaActiva { get { return EsActivo; } set { EsActivo = value; } }

        /// <summary>Common.Empresas.cs: the tracker's state.</summary>
        public EntityStateLocal EstadoLocal() => ChangeTracker.State;
    }
}
