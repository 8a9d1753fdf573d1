/*
 * Holds IdEncabMov, CostoProm, CantAcum, CostoAcum and Orden, a group of nullable H_ values, and
 * references to a snapshot and to an Encabezados_Mov_NoRef. Every property is a get/set pair over
 * its own private field with no checks, so a new object has IdEncabMov 0 and null in every other
 * field. To link this record with a snapshot, the caller assigns each side's reference and a
 * matching IdEncabMov. On the tracked types, assigning the snapshot's Encabezados_Mov_CostoProm
 * sets the back reference and the snapshot's key in one step.
 */
namespace Lansazo.DataAccess
{
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.Linq.Expressions;
    
    /// <summary>
    /// Plain copy of the parent cost record with no change tracking. The H_ fields sit alongside
    /// the accumulated values, and nothing here keeps them consistent.
    /// </summary>
    public class Encabezados_Mov_CostoProm_NoRef
    {
        /// <summary>
        /// Zero until assigned, and unlike Orden and the H_ values it cannot hold null.
        /// </summary>
        private int _idEncabMov;

        /// <summary>
        /// CostoProm, CantAcum and CostoAcum are separate nullable decimals, and this class
        /// computes none of them from the others.
        /// </summary>
        private decimal? _costoProm;

        private decimal? _cantAcum;

        private decimal? _costoAcum;

        private int? _orden;

        /// <summary>
        /// A bare key, with no matching reference property in this class.
        /// </summary>
        private int? _h_IdInventario;

        private decimal? _h_Cantidad;

        private decimal? _h_FactorCantidad;

        /// <summary>
        /// Stored as short, unlike the decimal quantity fields. Values wider than the short range
        /// cannot be held.
        /// </summary>
        private short? _h_FactorMovim;

        private decimal? _h_ValorUnitario;

        private decimal? _h_Dcto;

        private decimal? _h_CostoPromValor;

        /// <summary>
        /// Has three states: null when never set, true, or false. A plain if therefore needs
        /// H_EsAnulado == true or GetValueOrDefault().
        /// </summary>
        private bool? _h_EsAnulado;

        /// <summary>
        /// Nullable short with no enumeration attached, so null or any value from -32768 to 32767
        /// is stored as given.
        /// </summary>
        private short? _h_CostoPromTipo;

        private Encabezados_Mov_CostoProm_Historicos_NoRef _encabezados_Mov_CostoProm_Historicos;

        private Encabezados_Mov_NoRef _encabezados_Mov;


        public int IdEncabMov
        {
            get
            {
                return _idEncabMov;
            }
            set
            {
                _idEncabMov = value;
            }
        }

        public decimal? CostoProm
        {
            get
            {
                return _costoProm;
            }
            set
            {
                _costoProm = value;
            }
        }

        public decimal? CantAcum
        {
            get
            {
                return _cantAcum;
            }
            set
            {
                _cantAcum = value;
            }
        }

        public decimal? CostoAcum
        {
            get
            {
                return _costoAcum;
            }
            set
            {
                _costoAcum = value;
            }
        }

        public int? Orden
        {
            get
            {
                return _orden;
            }
            set
            {
                _orden = value;
            }
        }

        public int? H_IdInventario
        {
            get
            {
                return _h_IdInventario;
            }
            set
            {
                _h_IdInventario = value;
            }
        }

        /// <summary>
        /// Stored separately from CantAcum, and nothing here adds H_Cantidad into the accumulated
        /// total.
        /// </summary>
        public decimal? H_Cantidad
        {
            get
            {
                return _h_Cantidad;
            }
            set
            {
                _h_Cantidad = value;
            }
        }

        public decimal? H_FactorCantidad
        {
            get
            {
                return _h_FactorCantidad;
            }
            set
            {
                _h_FactorCantidad = value;
            }
        }

        public short? H_FactorMovim
        {
            get
            {
                return _h_FactorMovim;
            }
            // An int must be cast explicitly before it is assigned, and in an unchecked context
            // 40000 wraps to -25536.
            set
            {
                _h_FactorMovim = value;
            }
        }

        public decimal? H_ValorUnitario
        {
            get
            {
                return _h_ValorUnitario;
            }
            set
            {
                _h_ValorUnitario = value;
            }
        }

        public decimal? H_Dcto
        {
            get
            {
                return _h_Dcto;
            }
            set
            {
                _h_Dcto = value;
            }
        }

        public decimal? H_CostoPromValor
        {
            get
            {
                return _h_CostoPromValor;
            }
            set
            {
                _h_CostoPromValor = value;
            }
        }

        public bool? H_EsAnulado
        {
            get
            {
                return _h_EsAnulado;
            }
            set
            {
                _h_EsAnulado = value;
            }
        }

        public short? H_CostoPromTipo
        {
            get
            {
                return _h_CostoPromTipo;
            }
            set
            {
                _h_CostoPromTipo = value;
            }
        }

        /// <summary>
        /// One-to-one back reference to the snapshot. Assigning it does not set the snapshot's
        /// Encabezados_Mov_CostoProm or copy IdEncabMov.
        /// </summary>
        public virtual Encabezados_Mov_CostoProm_Historicos_NoRef Encabezados_Mov_CostoProm_Historicos
        {
            get
            {
                return _encabezados_Mov_CostoProm_Historicos;
            }
            // Null clears only this side, so a snapshot that still points to this record keeps its
            // reference.
            set
            {
                _encabezados_Mov_CostoProm_Historicos = value;
            }
        }

        /// <summary>
        /// Holds only what the caller assigns. The key IdEncabMov is not checked against this
        /// reference.
        /// </summary>
        public virtual Encabezados_Mov_NoRef Encabezados_Mov
        {
            get
            {
                return _encabezados_Mov;
            }
            // Any Encabezados_Mov_NoRef or null is stored, and because the property is virtual, a
            // derived class may override both accessors.
            set
            {
                _encabezados_Mov = value;
            }
        }

    }
}
