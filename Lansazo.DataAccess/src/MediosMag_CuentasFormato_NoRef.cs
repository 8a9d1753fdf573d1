/*
 * Holds one record as plain auto-properties: scalar Ids and flags plus four links to related
 * objects. Nothing here keeps an Id and its link in step or raises change events, so assigning
 * Cuentas leaves IdCuenta unchanged.
 */
namespace Lansazo.DataAccess
{
    // MediosMag_CuentasFormato_NoRef
    public partial class MediosMag_CuentasFormato_NoRef
    {

        public int IdPrincipal { get; set; } // IdPrincipal

        public int IdVersion { get; set; } // IdVersion

        public int IdCuenta { get; set; } // IdCuenta

        public int IdConcepto { get; set; } // IdConcepto

        public bool EsSistema { get; set; } // EsSistema

        public bool EsActivo { get; set; } // EsActivo

        public int NumCol { get; set; } // NumCol

        /// <summary>
        /// Nullable, so a record may carry no value here; IdConPag below works the same way.
        /// </summary>
        public int? IdCliente { get; set; } // IdCliente

        public short IdAgrupMM { get; set; } // IdAgrupMM

        public int? IdConPag { get; set; } // IdConPag

        public virtual Clientes_NoRef Clientes { get; set; }

        public virtual Cuentas_NoRef Cuentas { get; set; }

        public virtual MediosMag_Conceptos_NoRef MediosMag_Conceptos { get; set; }

        public virtual MediosMag_Versiones_NoRef MediosMag_Versiones { get; set; }

        public MediosMag_CuentasFormato_NoRef()
        {
        }
    }

}
