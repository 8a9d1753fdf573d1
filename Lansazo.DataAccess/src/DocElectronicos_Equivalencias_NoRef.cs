/*
 * Holds one record as settable properties: scalar fields, many of them nullable, plus four virtual
 * references to related objects. It has no logic of its own, so any rule about which fields must
 * be filled or how they relate lives in the code that creates or reads it.
 */
namespace Lansazo.DataAccess
{
    using System;

    public class DocElectronicos_Equivalencias_NoRef
    {
        public int IdEquiv { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt; here and below lets a field hold no value, which differs from zero;
        /// Activo and Prioridad are plain bool and int, so they default to false and 0.
        /// </summary>
        public Nullable<int> IdTipoIdent { get; set; }
        public string Identificacion { get; set; }
        public string NombreCompleto { get; set; }
        public string CodInventario { get; set; }
        public Nullable<int> CodInventario_Operador { get; set; }
        public string NomInventario { get; set; }
        public Nullable<int> NomInventario_Operador { get; set; }
        public Nullable<int> IdInventario { get; set; }
        public Nullable<int> IdTipoInv { get; set; }
        public Nullable<int> IdContab { get; set; }
        public string CodInventario_Pref { get; set; }
        public Nullable<decimal> ValorIva { get; set; }
        public Nullable<int> TipoSaludable { get; set; }
        public Nullable<decimal> ValorConsumo { get; set; }
        public bool Activo { get; set; }
        public int Prioridad { get; set; }
        public Nullable<int> TipoRegla { get; set; }
        public string Observacion { get; set; }
        public Nullable<System.DateTime> FechaCreacion { get; set; }
        public Nullable<System.DateTime> FechaUltModificacion { get; set; }

        /// <summary>
        /// Virtual so a subclass can override it; nothing in this class ties these references to
        /// the matching IdTipoIdent, IdContab, IdInventario or IdTipoInv values.
        /// </summary>
        public virtual Clientes_TiposIdent_NoRef Clientes_TiposIdent { get; set; }
        public virtual Contabilizaciones_NoRef Contabilizaciones { get; set; }
        public virtual Inventarios_NoRef Inventarios { get; set; }
        public virtual Inventarios_Tipos_NoRef Inventarios_Tipos { get; set; }
    }
}
