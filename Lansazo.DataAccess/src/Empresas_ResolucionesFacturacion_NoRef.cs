/*
 * Holds one record with an integer key, a text prefix id, nullable company and document ids, a
 * number range with an alert number, three dates, a flag, and links to related objects.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;

    public partial class Empresas_ResolucionesFacturacion_NoRef
    {

        /// <summary>
        /// The constructor sets nothing, so Usuarios stays null until assigned.
        /// </summary>
        public Empresas_ResolucionesFacturacion_NoRef()
        {
        }
    

        public int IdResolFact { get; set; }
        public string IdPrefijo { get; set; }
        /// <summary>
        /// Nothing here keeps these ids in step with the reference properties below.
        /// </summary>
        public Nullable<int> IdEmpresa { get; set; }
        public Nullable<int> IdDocumento { get; set; }
        public string NumeroResolFact { get; set; }
        /// <summary>
        /// No check orders these three numbers, and any of them may be null.
        /// </summary>
        public Nullable<int> NumeroInicial { get; set; }
        public Nullable<int> NumeroFinal { get; set; }
        public Nullable<int> NumeroAlerta { get; set; }
        public Nullable<System.DateTime> FechaResolIni { get; set; }
        public Nullable<System.DateTime> FechaResolVence { get; set; }
        public Nullable<System.DateTime> FechaResolAlerta { get; set; }
        public bool FeResolucion { get; set; }
    
        public virtual Prefijos_NoRef Prefijos { get; set; }
        public virtual ICollection<Usuarios_NoRef> Usuarios { get; set; }
        public virtual Empresas_NoRef Empresas { get; set; }
        public virtual Documentos_NoRef Documentos { get; set; }
    }
}
