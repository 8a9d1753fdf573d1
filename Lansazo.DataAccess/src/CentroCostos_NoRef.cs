/*
 * Holds one CentroCostos_NoRef record as plain fields behind get/set properties, plus virtual
 * properties that link it to a Sucursales_NoRef and to collections of related records. Nothing
 * here loads, checks or fills those links.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public partial class CentroCostos_NoRef
    {
        private int _IdCentroCosto;
        private string _CodCentroCosto;
        private string _NomCentroCosto;
        private bool _EsActivo;
        /// <summary>
        /// Nullable, so a record may have no IdSucursal, unlike IdCentroCosto and EsActivo, which
        /// always hold some value.
        /// </summary>
        private int? _IdSucursal;
        private string _Nota;

        #region "Propiedades"


        public int IdCentroCosto { get { return _IdCentroCosto; }   set { _IdCentroCosto = value; } }
        public string CodCentroCosto{ get { return _CodCentroCosto;} set { _CodCentroCosto=value;} }
        public string NomCentroCosto{ get { return _NomCentroCosto;}set { _NomCentroCosto=value;} }
        public bool EsActivo{ get { return _EsActivo;} set { _EsActivo=value;} }
        public int? IdSucursal { get { return _IdSucursal; } set { _IdSucursal = value; } }
        public string Nota { get { return _Nota; } set { _Nota = value; } }

        /// <summary>
        /// Virtual, so a derived type may override it; its setter leaves IdSucursal unchanged, so
        /// the two can disagree.
        /// </summary>
        public virtual Sucursales_NoRef Sucursales { get; set; }

        public virtual ICollection<Clientes_Empleados_NoRef> Clientes_Empleados { get; set; }

        public virtual ICollection<Encabezados_Cont_NoRef> Encabezados_Cont { get; set; }

        public virtual ICollection<Inventarios_ActivosFijos_NoRef> Inventarios_ActivosFijos { get; set; }

        public virtual ICollection<Nomina_Contratos_CentroCostos_NoRef> Nomina_Contratos_CentroCostos { get; set; }

        public virtual ICollection<Nomina_Movimientos_NoRef> Nomina_Movimientos { get; set; }

        public virtual ICollection<Encabezados_Mov_NoRef> Encabezados_Mov { get; set; }
        #endregion
    }
}
