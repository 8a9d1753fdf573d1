/*
 * Loads the data sources of the report preview for the header in _idencab. The header rows go to
 * bsReporteEncabezado, then the movement lines and the accounting lines are each kept twice, as a
 * working list and as a copy. esExtrac decides whether the accounting lines come from the account
 * statement or from the header. The method returns false when no header row exists.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lansazo.DataAccess;
using Lansazo.Disenador.Classes;
using Lansazo.Utilidades;

namespace Lansazo.Disenador
{

    // Out of the build: it reads the accounting lines through
    // ILansazoService.VEncabezadosContGet and VExtractoCuentaGet, which have left the contract for good
    // (IZS_EncabezadosCont.Out.HiddenBackEnd.cs: their only back end, Common.EncabezadosCont.Validaciones.cs, hides its strings).
    public partial class ReportPreviewDocs : Form
    {
        protected internal virtual bool cargarFuentes()
        {
            IEnumerable<VEncabezados> lista = LansazoService.VEncabezadosGet(_idencab);
            // The method stops before anything is bound, so with no header rows the form keeps the
            // sources it had and the caller gets false.
            if (lista.Count<VEncabezados>() == 0)
            {
                return false;
            }
            this.bsReporteEncabezado.DataSource = lista;
            IEnumerable<VEncabezadosMov> temp = LansazoService.VEncabezadosMovGet(new int[]
            {
                _idencab
            });
            // The two ToList calls build two separate lists from the same result, so adding or
            // removing items in MovementHeaders leaves MovementHeadersCopy as loaded.
            this.MovementHeaders = temp.ToList<VEncabezadosMov>();
            this.MovementHeadersCopy = temp.ToList<VEncabezadosMov>();
            // With esExtrac the lines are read by property and start period (idInmueble,
            // peridoIni) rather than by the header id.
            if (esExtrac)
            {
                this.ContractHeaders = LansazoService.VExtractoCuentaGet(this.idInmueble, this.peridoIni).ToList<VEncabezadosCont>();
            }
            else
            {
                this.ContractHeaders = LansazoService.VEncabezadosContGet(new int[]
                {
                    this._idencab
                }).ToList<VEncabezadosCont>();
            }
            // The copy is taken after either branch, so it always matches whichever source filled
            // ContractHeaders.
            ContableHeadersCopy = ContractHeaders.ToList<VEncabezadosCont>();

            return true;
        }
    }
}
