/*
 * Two form helpers: one turns a comma-separated list of character codes into a string, and one
 * event handler sets the detail group's height from the page height minus the header and totals
 * groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Printing;
using Infragistics.Win.Misc;
using System.Drawing;
using System.Drawing.Printing;
using Lansazo.DataAccess;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : Form
    {

        #region Methods

        public string convertToArray(string array)
        {

            if (string.IsNullOrEmpty(array) == true) { return ""; }

            string[] arr = array.Split(',');
            string cord = "";

            foreach (string item in arr)
            {
                // Each item is parsed as an integer and cast to a char, so "65,66" gives "AB"; an
                // empty or non-numeric item makes Int32.Parse throw.
                cord = cord + (char)Int32.Parse(item);
            }

            return cord;

        }

        void ResizeDetailGroup(object c, EventArgs e)
        {
            if (backgroundPanel.Appearance.ImageBackground == null)
            {
                grDetalle.Size = new System.Drawing.Size(grDetalle.Size.Width, 665);
            }
            else
            {
                // PageHeight 900 with a 100 header and 50 totals leaves 750; a non-positive
                // PageHeight falls back to 665.
                if (PageHeight > 0) { grDetalle.Size = new System.Drawing.Size(grDetalle.Size.Width, PageHeight - grEncabezados.Size.Height - grTotales.Size.Height); } else { grDetalle.Size = new System.Drawing.Size(grDetalle.Size.Width, 665 - grEncabezados.Size.Height - grTotales.Size.Height); }
            }
        }
        #endregion
    }
}
