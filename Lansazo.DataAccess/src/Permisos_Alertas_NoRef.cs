/*
 * Plain data shape mirroring the tracked alert-permission entity's fields and its two
 * relationships as auto-properties, without change tracking, notification or fixup logic.
 */
namespace Lansazo.DataAccess
{
    public partial class Permisos_Alertas_NoRef
    {
        public Permisos_Alertas_NoRef() { }
        public int IdPermAlerta { get; set; }
        public string NomPermAlerta { get; set; }
        public string DescripPermAlerta { get; set; }
        public bool EsActivo { get; set; }
        public bool EsEmpresa { get; set; }
        public virtual System.Collections.Generic.ICollection<Calendario_Impuestos_NoRef> Calendario_Impuestos { get; set; }
        public virtual System.Collections.Generic.ICollection<Usuarios_NoRef> Usuarios { get; set; }
    }
}
