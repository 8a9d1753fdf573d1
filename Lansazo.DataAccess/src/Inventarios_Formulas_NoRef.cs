/*
 * Holds one record as plain values plus references to other record objects, with no validation or
 * logic: each property only reads or writes its own private field. Integer ids such as
 * IdInventario1, IdInventario2, IdUnidad and IdUnidad1 sit beside object references of matching
 * kinds, but setting an id leaves every reference untouched and the reverse, so callers keep the
 * two in step themselves.
 */
namespace Lansazo.DataAccess
{
    using System;
    
    /// <summary>
    /// No constructor is declared, so the implicit public parameterless one builds an empty object
    /// that callers fill property by property.
    /// </summary>
    public class Inventarios_Formulas_NoRef
    {
        private int idFormula;
    
        public int IdFormula  { get {return idFormula;} set { idFormula = value; } }
        private int idInventario1;
    
        public int IdInventario1  { get {return idInventario1;} set { idInventario1 = value; } }
        private int idInventario2;
    
        public int IdInventario2  { get {return idInventario2;} set { idInventario2 = value; } }
        private decimal cantidad;
    
        public decimal Cantidad  { get {return cantidad;} set { cantidad = value; } }
        /// <summary>
        /// Nullable, unlike IdFormula and the two inventory ids, so an unassigned value reads as
        /// null rather than 0, and HasValue tells "no unit" apart from unit 0.
        /// </summary>
        private System.Nullable<int> idUnidad;
    
        public System.Nullable<int> IdUnidad  { get {return idUnidad;} set { idUnidad = value; } }
        private System.Nullable<decimal> valorUnit;
    
        public System.Nullable<decimal> ValorUnit  { get {return valorUnit;} set { valorUnit = value; } }
        private System.Nullable<decimal> valorPorc;
    
        public System.Nullable<decimal> ValorPorc  { get {return valorPorc;} set { valorPorc = value; } }
        private System.Nullable<bool> esIvaIncluido;
    
        public System.Nullable<bool> EsIvaIncluido  { get {return esIvaIncluido;} set { esIvaIncluido = value; } }
        private System.Nullable<int> idRutaInv;
    
        public System.Nullable<int> IdRutaInv  { get {return idRutaInv;} set { idRutaInv = value; } }
        private System.Nullable<decimal> cantidad1;
    
        public System.Nullable<decimal> Cantidad1  { get {return cantidad1;} set { cantidad1 = value; } }
        private System.Nullable<int> idUnidad1;
    
        public System.Nullable<int> IdUnidad1  { get {return idUnidad1;} set { idUnidad1 = value; } }
        private System.Nullable<decimal> valorIva;
    
        public System.Nullable<decimal> ValorIva  { get {return valorIva;} set { valorIva = value; } }
        /// <summary>
        /// Plain bool, so a new object reads false here, while the nullable EsIvaIncluido starts as
        /// null.
        /// </summary>
        private bool esVisible;
    
        public bool EsVisible  { get {return esVisible;} set { esVisible = value; } }
        private System.Nullable<decimal> valorImptoConsumo;
    
        public System.Nullable<decimal> ValorImptoConsumo  { get {return valorImptoConsumo;} set { valorImptoConsumo = value; } }
    
        private Inventarios_RutasProduccion_NoRef inventariosRutasProduccion;
    
        /// <summary>
        /// Declared virtual, unlike the value properties above, so a derived type can override how
        /// these references are read or set.
        /// </summary>
        public virtual Inventarios_RutasProduccion_NoRef Inventarios_RutasProduccion { get {return inventariosRutasProduccion;} set { inventariosRutasProduccion = value; } }
        private Inventarios_NoRef inventarios;
    
        public virtual Inventarios_NoRef Inventarios { get {return inventarios;} set { inventarios = value; } }
        /// <summary>
        /// Same type as Inventarios; which record each of the two points to is decided by whoever
        /// assigns them.
        /// </summary>
        private Inventarios_NoRef inventarios1;
    
        public virtual Inventarios_NoRef Inventarios1  { get {return inventarios1;} set { inventarios1 = value; } }
        private Inventarios_Unidades_NoRef inventariosUnidades;
    
        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades  { get {return inventariosUnidades;} set { inventariosUnidades = value; } }
        private Inventarios_Unidades_NoRef inventariosUnidades1;
    
        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades1  { get {return inventariosUnidades1;} set { inventariosUnidades1 = value; } }
    }
}
