/*
 * Holds one record linking a contract to a cost center with a decimal percentage, exposing both
 * the raw ids and references to the related contract and cost-center objects; each property just
 * stores and returns its backing field.
 */
namespace Lansazo.DataAccess {
    public partial class Nomina_Contratos_CentroCostos_NoRef {

        private int idAuto;

        private int idContrato;

        private int idCentroCosto;

        private decimal porcentaje;

        /// <summary>
        /// The ids and these references are stored separately: assigning CentroCostos does not
        /// change idCentroCosto, nor the reverse, so callers must keep them matching.
        /// </summary>
        private CentroCostos_NoRef centroCostos;

        private Nomina_Contratos_NoRef nominaContratos;

        public int IdAuto {
            get {
                return this.idAuto;
            }
            set {
                this.idAuto = value;
            }
        }

        public int IdContrato {
            get {
                return this.idContrato;
            }
            set {
                this.idContrato = value;
            }
        }

        public int IdCentroCosto {
            get {
                return this.idCentroCosto;
            }
            set {
                this.idCentroCosto = value;
            }
        }

        /// <summary>
        /// No range check is applied, so any decimal, including a negative one, is stored as given.
        /// </summary>
        public decimal Porcentaje {
            get {
                return this.porcentaje;
            }
            set {
                this.porcentaje = value;
            }
        }

        /// <summary>
        /// Declared virtual so a subclass can override how the related object is read or assigned.
        /// </summary>
        public virtual CentroCostos_NoRef CentroCostos {
            get {
                return this.centroCostos;
            }
            set {
                this.centroCostos = value;
            }
        }

        public virtual Nomina_Contratos_NoRef Nomina_Contratos {
            get {
                return this.nominaContratos;
            }
            set {
                this.nominaContratos = value;
            }
        }
    }
}
