using System;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that the files of Common W2 (Common.119, 121, 123, 128, 134, 136, 170, 179, 180) call
    /// on Common and that no file held: further names of the validation switch (Common.Saving.cs),
    /// of the error text (SQLMensajeError) and of the log (LansazoLog).
    /// </summary>
    public partial class Common
    {
        /// <summary>The validation switch (Common.Saving.cs) under the name Common.179 uses.</summary>
        public bool ConexionActiva() => ValidarDatos;
    }
}
