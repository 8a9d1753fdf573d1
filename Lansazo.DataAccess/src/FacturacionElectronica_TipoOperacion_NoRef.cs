/*
 * Holds the same operation-type fields and child collections as plain auto-properties. It has no
 * change tracking, no notifications and no back-reference fixup, and its collections stay null
 * until a caller assigns them.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.CompilerServices;
namespace Lansazo.DataAccess
{
    #region Entities

	public partial class FacturacionElectronica_TipoOperacion_NoRef
    {
        public int IdOperacion { get; set; }
        public int CodOperacion { get; set; }
        public string NomOperacion { get; set; }
        public bool EsActivo { get; set; }
        public Nullable<int> IdDocumento { get; set; }
        public Nullable<int> CodLansazoOne { get; set; }
        /// <summary>
        /// Virtual, so derived types may override these, but nothing here initializes them, so
        /// callers must handle null.
        /// </summary>
        public virtual ICollection<Documentos_NoRef> Documentos { get; set; }
        public virtual ICollection<Encabezados_NoRef> Encabezados { get; set; }
        public virtual ICollection<FacturacionElectronica_TipoIngreso_NoRef> FacturacionElectronica_TipoIngreso { get; set; }
    }


    #endregion
}
