using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns, aliases and small types that the files of Common X3 read and that no DataAccess class held.

    public partial class MovimientosLiqUI
    {
        /// <summary>Common.128.cs (NominaSaveChangesArray): the liquidation's header movement, the one MovientoPadre holds.</summary>
        public Nomina_Movimientos control { get { return MovientoPadre; } set { MovientoPadre = value; } }
        /// <summary>Common.128.cs (NominaSaveChangesArray): the movements under the header, the ones MovientosHijos holds.</summary>
        public List<Nomina_Movimientos> Movimientos { get { return MovientosHijos; } set { MovientosHijos = value; } }
        /// <summary>Common.128.cs: the payroll header (IdEncabezado) the movements are saved under.</summary>
        [DataMember]
        public int Id { get; set; }
    }
}
