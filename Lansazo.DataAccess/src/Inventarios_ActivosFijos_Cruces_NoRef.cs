/*
 * Holds one record as plain fields behind pass-through properties: two required integer
 * identifiers, three nullable values and four references to other _NoRef objects. No property
 * validates, raises events or links anything, so nothing here ties any identifier field to any
 * reference property; callers must set each one themselves.
 */
namespace Lansazo.DataAccess
{
    public class Inventarios_ActivosFijos_Cruces_NoRef
    {
        private int idProy;
        private int idMovCont;
        /// <summary>
        /// Nullable, so null (no value) stays distinct from 0; hIdInventario and hValor below
        /// follow the same rule.
        /// </summary>
        private int? hIdCuenta;
        private int? hIdInventario;
        private decimal? hValor;
        /// <summary>
        /// These reference fields start null and change only through their setters; filling IdProy,
        /// IdMovCont or the nullable identifiers never loads or replaces them.
        /// </summary>
        private Cuentas_NoRef cuentas;
        private Inventarios_ActivosFijos_MovContable_NoRef movContable;
        private Inventarios_ActivosFijos_Proyeccion_NoRef proyeccion;
        private Inventarios_NoRef inventarios;
        public int IdProy
        {
            get
            {
                return this.idProy;
            }
            set
            {
                this.idProy = value;
            }
        }

        public int IdMovCont
        {
            get
            {
                return this.idMovCont;
            }
            set
            {
                this.idMovCont = value;
            }
        }

        public int? H_IdCuenta
        {
            get
            {
                return this.hIdCuenta;
            }
            set
            {
                this.hIdCuenta = value;
            }
        }

        public int? H_IdInventario
        {
            get
            {
                return this.hIdInventario;
            }
            set
            {
                this.hIdInventario = value;
            }
        }

        public decimal? H_Valor
        {
            get
            {
                return this.hValor;
            }
            set
            {
                this.hValor = value;
            }
        }

        /// <summary>
        /// Virtual, so a derived class may override the getter or setter; this base version only
        /// stores and returns the reference, as do the three reference properties below.
        /// </summary>
        public virtual Cuentas_NoRef Cuentas
        {
            get
            {
                return this.cuentas;
            }
            set
            {
                this.cuentas = value;
            }
        }

        public virtual Inventarios_ActivosFijos_MovContable_NoRef Inventarios_ActivosFijos_MovContable
        {
            get
            {
                return this.movContable;
            }
            set
            {
                this.movContable = value;
            }
        }

        public virtual Inventarios_ActivosFijos_Proyeccion_NoRef Inventarios_ActivosFijos_Proyeccion
        {
            get
            {
                return this.proyeccion;
            }
            set
            {
                this.proyeccion = value;
            }
        }

        public virtual Inventarios_NoRef Inventarios
        {
            get
            {
                return this.inventarios;
            }
            set
            {
                this.inventarios = value;
            }
        }
    }
}
