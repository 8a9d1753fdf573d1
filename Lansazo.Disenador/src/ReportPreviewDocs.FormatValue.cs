using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using Lansazo.Barcode;
using Lansazo.Utilidades;
using System.Linq;
using Infragistics.Win.Misc;

namespace Lansazo.Disenador
{     
	// Out of the build: nothing tells which culture GetCultureConfig picks from
	// the query's entity code (Prc); nothing built calls it.
	public partial class ReportPreviewDocs: Form
	{
        /// <summary>
        /// Gestiona los tipos de valores para luego imprimirlos en los controles etiquetas con campos
        /// </summary>
        /// <param name="ValToPrint">Valor de la base de datos</param>
        /// <param name="StrFormat">Formato a aplicarle al elemento</param>
        /// <param name="Prc">Parametro de seleccion de la consulta generadora con el codigo de la entidad</param>
        private string FormatValue(Object ValToPrint, string StrFormat, Object Prc = null)
        {
            //Si el objeto es nulo, se asigna valor vacio por defecto
            //Si es de tipo Fecha, se gestiona y asigna con  formato de fecha
            //En el resto de casos se asigna por default. 

            String Tmp = String.Empty;

            try
            {
                        // A null value gives the ToStr result. Any type other than DateTime,
                        // decimal or double is printed with this conversion and ignores StrFormat.
                        Tmp = ValToPrint.ToStr();
                if (!(ValToPrint is DateTime))
                {
                    if (ValToPrint is decimal)
                    {
                        var val = (decimal)ValToPrint;
                        // An invalid format string throws FormatException, which is handled below.
                        Tmp = val.ToString(StrFormat);
                    }
                    else if (ValToPrint is double)
                    {
                        var val = (double)ValToPrint;
                        Tmp = val.ToString(StrFormat);
                    }
                }
                else
                {
                    var val = (DateTime)ValToPrint;
                    // For example, with the format "dd/MM/yyyy", 5 March 2024 prints as
                    // 05/03/2024.
                    Tmp = val.ToString(StrFormat);
                }
            }
            catch (System.FormatException)
            {
                //Si el Tipo de dato es Decimal, convierto a Decimal
                if (ValToPrint is decimal)
                {
                    decimal TmpD = (decimal)ValToPrint;
                    // Only decimals get this retry, which uses the culture chosen from Prc.
                    // Doubles and dates with a bad format keep the plain text from ToStr.
                    Tmp = TmpD.ToString(this.GetCultureConfig(Prc));
                }
            }

            return Tmp;
        }
	}
}
