using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Inventarios_Lotes that the generated part does not hold.
    /// </summary>
    public partial class Inventarios_Lotes
    {
        /// <summary>Global.asax.cs: the lot code (checked for duplicates).</summary>
        [NotMapped] public string Lote { get { return CodLote; } set { CodLote = value; } }

        /// <summary>Global.asax.cs: the lot description.</summary>
        [NotMapped] public string Descripcion { get { return NomLote; } set { NomLote = value; } }

        /// <summary>Global.asax.cs requires the lot's entry date before saving (FechaVence is the expiry date).</summary>
        [DataMember]
        public Nullable<System.DateTime> FechaIngreso
        {
            get { return _FechaIngreso; }
            set { if (_FechaIngreso != value)
                {
                    _FechaIngreso = value;
                    OnPropertyChanged(nameof(FechaIngreso));
                }
            }
        }
        private Nullable<System.DateTime> _FechaIngreso;
    }
}
