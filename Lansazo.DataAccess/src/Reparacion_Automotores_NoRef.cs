/*
 * Flat record with no behaviour, holding a string key, registration and cylinder or regulator
 * details, client and grouping keys, a base value and timestamps, plus references and collections
 * of other NoRef types. All members are plain auto-properties with no validation, notification or
 * change tracking, and nothing ties a key to its matching navigation property. Every reference and
 * collection starts null until a caller assigns it.
 */
namespace Lansazo.DataAccess
{
    using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

    public partial class Reparacion_Automotores_NoRef
    {
    	#region Primitive Properties
    
        /// <summary>
        /// The key is a string, unlike the other identifiers here, which are nullable ints.
        /// </summary>
        public  string IdAutomotor
        {
            get;
            set;
        }
        public  string NumPlaca
        {
            get;
            set;
        }
        public  string NumChasis
        {
            get;
            set;
        }
        public  string NumMotor
        {
            get;
            set;
        }
        public  string Color
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, so an unknown reading is null rather than 0.
        /// </summary>
        public  Nullable<int> Kilometraje
        {
            get;
            set;
        }
        public  string Modelo
        {
            get;
            set;
        }
        /// <summary>
        /// Nothing keeps IdMarca and Reparacion_Marcas in step, and setting one leaves the other
        /// unchanged. The same holds for IdCliente with Clientes and IdAgrup with
        /// Reparacion_Automotores_Agrup.
        /// </summary>
        public  Nullable<int> IdMarca
        {
            get;
            set;
        }
        public  string CilindroMarca
        {
            get;
            set;
        }
        public  string CilindroSerie
        {
            get;
            set;
        }
        /// <summary>
        /// Both cylinder dates are nullable, so null means no date was recorded, not a default
        /// date.
        /// </summary>
        public  Nullable<System.DateTime> CilindroFabricacion
        {
            get;
            set;
        }
        public  Nullable<System.DateTime> CilindroHidrostatica
        {
            get;
            set;
        }
        public  string ReguladorNumSerie
        {
            get;
            set;
        }
        public  string ReguladorMarca
        {
            get;
            set;
        }
        public  string Nota
        {
            get;
            set;
        }
        public  Nullable<int> IdCliente
        {
            get;
            set;
        }
        public  string NomAutomotor
        {
            get;
            set;
        }
        /// <summary>
        /// Non-nullable, so an instance that was never assigned reads as false.
        /// </summary>
        public  bool EsActivo
        {
            get;
            set;
        }
        /// <summary>
        /// A nullable decimal, so null stays distinct from a value of 0.
        /// </summary>
        public  Nullable<decimal> ValorBase
        {
            get;
            set;
        }
        public  Nullable<int> IdAgrup
        {
            get;
            set;
        }
        public  Nullable<int> IdUnidad
        {
            get;
            set;
        }
        public  Nullable<int> IdServicio
        {
            get;
            set;
        }
        /// <summary>
        /// This class never sets these timestamps; whatever code fills the object must assign them.
        /// </summary>
        public  Nullable<System.DateTime> FechaCreacion
        {
            get;
            set;
        }
        public  Nullable<System.DateTime> FechaUltModificacion
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The navigation properties are virtual, so a derived type can override them. Each starts
        /// null, so callers must create a collection before adding to it.
        /// </summary>
        public virtual ICollection<Reparacion_Automotores_DocRecursos_NoRef> Reparacion_Automotores_DocRecursos
        {
            get;
            set;
        }
        public virtual ICollection<Reparacion_Automotores_Mantenimientos_Registros_NoRef> Reparacion_Automotores_Mantenimientos_Registros
        {
            get;
            set;
        }
        public virtual ICollection<Reparacion_Automotores_Mantenimientos_NoRef> Reparacion_Automotores_Mantenimientos
        {
            get;
            set;
        }
        public virtual Reparacion_Automotores_Agrup_NoRef Reparacion_Automotores_Agrup
        {
            get;
            set;
        }
        public virtual Reparacion_Marcas_NoRef Reparacion_Marcas
        {
            get;
            set;
        }
        public virtual Clientes_NoRef Clientes
        {
            get;
            set;
        }
        public virtual Inventarios_NoRef Inventarios
        {
            get;
            set;
        }
        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades
        {
            get;
            set;
        }
        public virtual ICollection<Encabezados_NoRef> Encabezados
        {
            get;
            set;
        }

        #endregion
    }
}
