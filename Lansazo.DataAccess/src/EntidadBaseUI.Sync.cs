using System.Globalization;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// What the server-sync range calls (Common.SyncServidoresRangos.Ident) keep in EntidadBaseUI: the HTTP status of the
    /// step and the text that its query read.
    /// </summary>
    public partial class EntidadBaseUI
    {
        /// <summary>HTTP status of the step: 201 while it runs, 200 once its query has read.</summary>
        [DataMember]
        public int CodigoHttp { get; set; }

        /// <summary>The text the step's query read (a key value).</summary>
        [DataMember]
        public string DatosExtra { get; set; }

        public void EstablecerHttpRequest(int codigo) => CodigoHttp = codigo;
        public void AgregarDatosExtra(string dato) => DatosExtra += dato;

        /// <summary>True when the step succeeded, its query read (status 200) and it gave a value.</summary>
        public bool ContieneInfoExitosa => !Error && CodigoHttp == 200 && !string.IsNullOrEmpty(DatosExtra);

        /// <summary>The value read, as a number (callers check it is numeric first).</summary>
        public decimal ObtenerDatosExtra() => decimal.Parse(DatosExtra, NumberStyles.Number, CultureInfo.InvariantCulture);
    }
}
