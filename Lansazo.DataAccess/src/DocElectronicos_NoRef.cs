/*
 * Holds one record as settable properties, with a virtual collection and a virtual single
 * reference to related objects; it has no logic, so its values are only what callers assign.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;

    public class DocElectronicos_NoRef
    {

        public DocElectronicos_NoRef()
        {
        }

        /// <summary>
        /// The DateTime and decimal fields are non-nullable, so an unset one reads as
        /// DateTime.MinValue or 0; IdEncab is the only field here that can be empty.
        /// </summary>
        public int IdDoc { get; set; }
        public System.DateTime FechaRecep { get; set; }
        public System.DateTime Fecha { get; set; }
        public string Prefijo { get; set; }
        public string NroDoc { get; set; }
        public string TipoDoc { get; set; }
        public string NitEmisor { get; set; }
        public string Emisor { get; set; }
        public string Resultado { get; set; }
        public string EstRadian { get; set; }
        public decimal Total { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string NitReceptor { get; set; }
        public string Receptor { get; set; }
        public string CUFE { get; set; }
        public int TipoDocSincro { get; set; }
        public Nullable<int> IdEncab { get; set; }

        /// <summary>
        /// The empty constructor leaves this collection null, so code that adds items must assign a
        /// collection first.
        /// </summary>
        public virtual ICollection<DocElectronicos_DocRecursos_NoRef> DocElectronicos_DocRecursos { get; set; }
        public virtual Encabezados_NoRef Encabezados { get; set; }
    }
}
