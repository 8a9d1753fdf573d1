/*
 * Carries the same scale data as a plain object with auto-properties only: no change tracking, no
 * PropertyChanged and no fixup between parent and children.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public class Inventarios_Balanzas_NoRef
    {
        public int IdBalanza { get; set; }
        public string NomBalanza { get; set; }
        public string Descripcion { get; set; }
        public string PortName { get; set; }
        public Nullable<int> BaudRate { get; set; }
        public Nullable<int> DataBits { get; set; }
        public Nullable<int> StopBits { get; set; }
        public Nullable<int> Parity { get; set; }
        public Nullable<int> ReadBufferSize { get; set; }
        public string NewLine { get; set; }
        public Nullable<int> Handshake { get; set; }
        public Nullable<int> ReceivedBytesThreshold { get; set; }
        public Nullable<short> TipoTransmision { get; set; }
        public Nullable<bool> EsEspecial { get; set; }
    
        /// <summary>
        /// Both collections start as null and are never created here, so code reading them must
        /// handle null.
        /// </summary>
        public virtual ICollection<Inventarios_Balanzas_PorEquipo_NoRef> Inventarios_Balanzas_PorEquipo { get; set; }
        public virtual ICollection<Inventarios_Balanzas_Tramas_NoRef> Inventarios_Balanzas_Tramas { get; set; }
    }
}
