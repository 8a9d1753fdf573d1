using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lansazo.DataAccess;
using Lansazo.Disenador.Classes;

namespace Lansazo.Disenador
{
    /// <summary>
    /// The certificate preview's designer part: each field of the contract beside its
    /// title in the header area, its text bound to its column of the contract (VNominaContratos) that
    /// cargarFuentes puts in bsReporteEncabezado (FechaActual is set by LoadRecords). They stay hidden until
    /// a template places them, and are moved and selected with the mouse as every element is.
    /// </summary>
    public partial class ReportPreviewCertif
    {
        private void Initialize()
        {
            this.components = new Container();
            this.lblIdentiEmpleado = new ultraLabelDiseño();
            this.IdentiEmpleado = new ultraLabelDiseño();
            this.lblNombreEmpleado = new ultraLabelDiseño();
            this.NombreEmpleado = new ultraLabelDiseño();
            this.lblIdContrato = new ultraLabelDiseño();
            this.IdContrato = new ultraLabelDiseño();
            this.lblNomTipoContrato = new ultraLabelDiseño();
            this.NomTipoContrato = new ultraLabelDiseño();
            this.lblNomCargo = new ultraLabelDiseño();
            this.NomCargo = new ultraLabelDiseño();
            this.lblSueldo = new ultraLabelDiseño();
            this.Sueldo = new ultraLabelDiseño();
            this.lblFechaIniContrato = new ultraLabelDiseño();
            this.FechaIniContrato = new ultraLabelDiseño();
            this.lblFechaFinContrato = new ultraLabelDiseño();
            this.FechaFinContrato = new ultraLabelDiseño();
            this.lblFechaFinPrueba = new ultraLabelDiseño();
            this.FechaFinPrueba = new ultraLabelDiseño();
            this.lblFechaRetiro = new ultraLabelDiseño();
            this.FechaRetiro = new ultraLabelDiseño();
            this.lblNomPlantilla = new ultraLabelDiseño();
            this.NomPlantilla = new ultraLabelDiseño();
            this.lblNomGrupo = new ultraLabelDiseño();
            this.NomGrupo = new ultraLabelDiseño();
            this.lblNomCentroCosto = new ultraLabelDiseño();
            this.NomCentroCosto = new ultraLabelDiseño();
            this.lblEmpresaNombre = new ultraLabelDiseño();
            this.EmpresaNombre = new ultraLabelDiseño();
            this.lblIdentiEps = new ultraLabelDiseño();
            this.IdentiEps = new ultraLabelDiseño();
            this.lblNombreEps = new ultraLabelDiseño();
            this.NombreEps = new ultraLabelDiseño();
            this.lblIdentiPension = new ultraLabelDiseño();
            this.IdentiPension = new ultraLabelDiseño();
            this.lblNombrePension = new ultraLabelDiseño();
            this.NombrePension = new ultraLabelDiseño();
            this.lblIdentiArp = new ultraLabelDiseño();
            this.IdentiArp = new ultraLabelDiseño();
            this.lblNombreArp = new ultraLabelDiseño();
            this.NombreArp = new ultraLabelDiseño();
            this.lblArpTarifa = new ultraLabelDiseño();
            this.ArpTarifa = new ultraLabelDiseño();
            this.lblIdentiCesant = new ultraLabelDiseño();
            this.IdentiCesant = new ultraLabelDiseño();
            this.lblNombreCesant = new ultraLabelDiseño();
            this.NombreCesant = new ultraLabelDiseño();
            this.lblIdentiCaja = new ultraLabelDiseño();
            this.IdentiCaja = new ultraLabelDiseño();
            this.lblNombreCaja = new ultraLabelDiseño();
            this.NombreCaja = new ultraLabelDiseño();
            this.lblIdentiSena = new ultraLabelDiseño();
            this.IdentiSena = new ultraLabelDiseño();
            this.lblNombreSena = new ultraLabelDiseño();
            this.NombreSena = new ultraLabelDiseño();
            this.lblIdentiIcbf = new ultraLabelDiseño();
            this.IdentiIcbf = new ultraLabelDiseño();
            this.lblNombreIcbf = new ultraLabelDiseño();
            this.NombreIcbf = new ultraLabelDiseño();
            this.lblFechaActual = new ultraLabelDiseño();
            this.FechaActual = new ultraLabelDiseño();
            this.bsReporteEncabezado.DataSource = typeof(VNominaContratos);
            //
            // the titles and the fields
            //
            this.lblIdentiEmpleado.Name = "lblIdentiEmpleado";
            this.lblIdentiEmpleado.Text = "Identificación";
            this.IdentiEmpleado.Name = "IdentiEmpleado";
            this.IdentiEmpleado.DataBindings.Add("Text", this.bsReporteEncabezado, "IdentiEmpleado", true, DataSourceUpdateMode.Never, "", "");
            this.lblNombreEmpleado.Name = "lblNombreEmpleado";
            this.lblNombreEmpleado.Text = "Empleado";
            this.NombreEmpleado.Name = "NombreEmpleado";
            this.NombreEmpleado.DataBindings.Add("Text", this.bsReporteEncabezado, "NombreEmpleado", true, DataSourceUpdateMode.Never, "", "");
            this.lblIdContrato.Name = "lblIdContrato";
            this.lblIdContrato.Text = "Contrato";
            this.IdContrato.Name = "IdContrato";
            this.IdContrato.DataBindings.Add("Text", this.bsReporteEncabezado, "IdContrato", true, DataSourceUpdateMode.Never, "", "");
            this.lblNomTipoContrato.Name = "lblNomTipoContrato";
            this.lblNomTipoContrato.Text = "Tipo de contrato";
            this.NomTipoContrato.Name = "NomTipoContrato";
            this.NomTipoContrato.DataBindings.Add("Text", this.bsReporteEncabezado, "NomTipo", true, DataSourceUpdateMode.Never, "", "");
            this.lblNomCargo.Name = "lblNomCargo";
            this.lblNomCargo.Text = "Cargo";
            this.NomCargo.Name = "NomCargo";
            this.NomCargo.DataBindings.Add("Text", this.bsReporteEncabezado, "NomCargo", true, DataSourceUpdateMode.Never, "", "");
            this.lblSueldo.Name = "lblSueldo";
            this.lblSueldo.Text = "Sueldo";
            this.Sueldo.Name = "Sueldo";
            this.Sueldo.DataBindings.Add("Text", this.bsReporteEncabezado, "SueldoIni", true, DataSourceUpdateMode.Never, "", "");
            this.lblFechaIniContrato.Name = "lblFechaIniContrato";
            this.lblFechaIniContrato.Text = "Inicio del contrato";
            this.FechaIniContrato.Name = "FechaIniContrato";
            this.FechaIniContrato.DataBindings.Add("Text", this.bsReporteEncabezado, "FechaIni", true, DataSourceUpdateMode.Never, "", "d");
            this.lblFechaFinContrato.Name = "lblFechaFinContrato";
            this.lblFechaFinContrato.Text = "Fin del contrato";
            this.FechaFinContrato.Name = "FechaFinContrato";
            this.FechaFinContrato.DataBindings.Add("Text", this.bsReporteEncabezado, "FechaFin", true, DataSourceUpdateMode.Never, "", "d");
            this.lblFechaFinPrueba.Name = "lblFechaFinPrueba";
            this.lblFechaFinPrueba.Text = "Fin del periodo de prueba";
            this.FechaFinPrueba.Name = "FechaFinPrueba";
            this.FechaFinPrueba.DataBindings.Add("Text", this.bsReporteEncabezado, "FechaFinPrueba", true, DataSourceUpdateMode.Never, "", "d");
            this.lblFechaRetiro.Name = "lblFechaRetiro";
            this.lblFechaRetiro.Text = "Fecha de retiro";
            this.FechaRetiro.Name = "FechaRetiro";
            this.FechaRetiro.DataBindings.Add("Text", this.bsReporteEncabezado, "FechaRetiro", true, DataSourceUpdateMode.Never, "", "d");
            this.lblNomPlantilla.Name = "lblNomPlantilla";
            this.lblNomPlantilla.Text = "Plantilla de nómina";
            this.NomPlantilla.Name = "NomPlantilla";
            this.NomPlantilla.DataBindings.Add("Text", this.bsReporteEncabezado, "NomPlantilla", true, DataSourceUpdateMode.Never, "", "");
            this.lblNomGrupo.Name = "lblNomGrupo";
            this.lblNomGrupo.Text = "Grupo";
            this.NomGrupo.Name = "NomGrupo";
            this.NomGrupo.DataBindings.Add("Text", this.bsReporteEncabezado, "NomGrupo", true, DataSourceUpdateMode.Never, "", "");
            this.lblNomCentroCosto.Name = "lblNomCentroCosto";
            this.lblNomCentroCosto.Text = "Centro de costo";
            this.NomCentroCosto.Name = "NomCentroCosto";
            this.NomCentroCosto.DataBindings.Add("Text", this.bsReporteEncabezado, "NomCentroCosto", true, DataSourceUpdateMode.Never, "", "");
            this.lblEmpresaNombre.Name = "lblEmpresaNombre";
            this.lblEmpresaNombre.Text = "Empresa";
            this.EmpresaNombre.Name = "EmpresaNombre";
            this.EmpresaNombre.DataBindings.Add("Text", this.bsReporteEncabezado, "EmpresaNombre", true, DataSourceUpdateMode.Never, "", "");
            this.lblIdentiEps.Name = "lblIdentiEps";
            this.lblIdentiEps.Text = "NIT EPS";
            this.IdentiEps.Name = "IdentiEps";
            this.IdentiEps.DataBindings.Add("Text", this.bsReporteEncabezado, "IdentiEps", true, DataSourceUpdateMode.Never, "", "");
            this.lblNombreEps.Name = "lblNombreEps";
            this.lblNombreEps.Text = "EPS";
            this.NombreEps.Name = "NombreEps";
            this.NombreEps.DataBindings.Add("Text", this.bsReporteEncabezado, "NombreEps", true, DataSourceUpdateMode.Never, "", "");
            this.lblIdentiPension.Name = "lblIdentiPension";
            this.lblIdentiPension.Text = "NIT fondo de pensiones";
            this.IdentiPension.Name = "IdentiPension";
            this.IdentiPension.DataBindings.Add("Text", this.bsReporteEncabezado, "IdentiPension", true, DataSourceUpdateMode.Never, "", "");
            this.lblNombrePension.Name = "lblNombrePension";
            this.lblNombrePension.Text = "Fondo de pensiones";
            this.NombrePension.Name = "NombrePension";
            this.NombrePension.DataBindings.Add("Text", this.bsReporteEncabezado, "NombrePension", true, DataSourceUpdateMode.Never, "", "");
            this.lblIdentiArp.Name = "lblIdentiArp";
            this.lblIdentiArp.Text = "NIT ARP";
            this.IdentiArp.Name = "IdentiArp";
            this.IdentiArp.DataBindings.Add("Text", this.bsReporteEncabezado, "IdentiArp", true, DataSourceUpdateMode.Never, "", "");
            this.lblNombreArp.Name = "lblNombreArp";
            this.lblNombreArp.Text = "ARP";
            this.NombreArp.Name = "NombreArp";
            this.NombreArp.DataBindings.Add("Text", this.bsReporteEncabezado, "NombreArp", true, DataSourceUpdateMode.Never, "", "");
            this.lblArpTarifa.Name = "lblArpTarifa";
            this.lblArpTarifa.Text = "Tarifa ARP";
            this.ArpTarifa.Name = "ArpTarifa";
            this.ArpTarifa.DataBindings.Add("Text", this.bsReporteEncabezado, "ARPTarifa", true, DataSourceUpdateMode.Never, "", "");
            this.lblIdentiCesant.Name = "lblIdentiCesant";
            this.lblIdentiCesant.Text = "NIT fondo de cesantías";
            this.IdentiCesant.Name = "IdentiCesant";
            this.IdentiCesant.DataBindings.Add("Text", this.bsReporteEncabezado, "IdentiCesant", true, DataSourceUpdateMode.Never, "", "");
            this.lblNombreCesant.Name = "lblNombreCesant";
            this.lblNombreCesant.Text = "Fondo de cesantías";
            this.NombreCesant.Name = "NombreCesant";
            this.NombreCesant.DataBindings.Add("Text", this.bsReporteEncabezado, "NombreCesant", true, DataSourceUpdateMode.Never, "", "");
            this.lblIdentiCaja.Name = "lblIdentiCaja";
            this.lblIdentiCaja.Text = "NIT caja de compensación";
            this.IdentiCaja.Name = "IdentiCaja";
            this.IdentiCaja.DataBindings.Add("Text", this.bsReporteEncabezado, "IdentiCaja", true, DataSourceUpdateMode.Never, "", "");
            this.lblNombreCaja.Name = "lblNombreCaja";
            this.lblNombreCaja.Text = "Caja de compensación";
            this.NombreCaja.Name = "NombreCaja";
            this.NombreCaja.DataBindings.Add("Text", this.bsReporteEncabezado, "NombreCaja", true, DataSourceUpdateMode.Never, "", "");
            this.lblIdentiSena.Name = "lblIdentiSena";
            this.lblIdentiSena.Text = "NIT SENA";
            this.IdentiSena.Name = "IdentiSena";
            this.IdentiSena.DataBindings.Add("Text", this.bsReporteEncabezado, "IdentiSena", true, DataSourceUpdateMode.Never, "", "");
            this.lblNombreSena.Name = "lblNombreSena";
            this.lblNombreSena.Text = "SENA";
            this.NombreSena.Name = "NombreSena";
            this.NombreSena.DataBindings.Add("Text", this.bsReporteEncabezado, "NombreSena", true, DataSourceUpdateMode.Never, "", "");
            this.lblIdentiIcbf.Name = "lblIdentiIcbf";
            this.lblIdentiIcbf.Text = "NIT ICBF";
            this.IdentiIcbf.Name = "IdentiIcbf";
            this.IdentiIcbf.DataBindings.Add("Text", this.bsReporteEncabezado, "IdentiIcbf", true, DataSourceUpdateMode.Never, "", "");
            this.lblNombreIcbf.Name = "lblNombreIcbf";
            this.lblNombreIcbf.Text = "ICBF";
            this.NombreIcbf.Name = "NombreIcbf";
            this.NombreIcbf.DataBindings.Add("Text", this.bsReporteEncabezado, "NombreIcbf", true, DataSourceUpdateMode.Never, "", "");
            this.lblFechaActual.Name = "lblFechaActual";
            this.lblFechaActual.Text = "Fecha";
            this.FechaActual.Name = "FechaActual";
            ultraLabelDiseño[] campos = new[]
            {
                this.lblIdentiEmpleado, this.IdentiEmpleado,
                this.lblNombreEmpleado, this.NombreEmpleado,
                this.lblIdContrato, this.IdContrato,
                this.lblNomTipoContrato, this.NomTipoContrato,
                this.lblNomCargo, this.NomCargo,
                this.lblSueldo, this.Sueldo,
                this.lblFechaIniContrato, this.FechaIniContrato,
                this.lblFechaFinContrato, this.FechaFinContrato,
                this.lblFechaFinPrueba, this.FechaFinPrueba,
                this.lblFechaRetiro, this.FechaRetiro,
                this.lblNomPlantilla, this.NomPlantilla,
                this.lblNomGrupo, this.NomGrupo,
                this.lblNomCentroCosto, this.NomCentroCosto,
                this.lblEmpresaNombre, this.EmpresaNombre,
                this.lblIdentiEps, this.IdentiEps,
                this.lblNombreEps, this.NombreEps,
                this.lblIdentiPension, this.IdentiPension,
                this.lblNombrePension, this.NombrePension,
                this.lblIdentiArp, this.IdentiArp,
                this.lblNombreArp, this.NombreArp,
                this.lblArpTarifa, this.ArpTarifa,
                this.lblIdentiCesant, this.IdentiCesant,
                this.lblNombreCesant, this.NombreCesant,
                this.lblIdentiCaja, this.IdentiCaja,
                this.lblNombreCaja, this.NombreCaja,
                this.lblIdentiSena, this.IdentiSena,
                this.lblNombreSena, this.NombreSena,
                this.lblIdentiIcbf, this.IdentiIcbf,
                this.lblNombreIcbf, this.NombreIcbf,
                this.lblFechaActual, this.FechaActual,
            };
            for (int i = 0; i < campos.Length; i++)
            {
                ultraLabelDiseño campo = campos[i];
                campo.AutoSize = false;
                campo.Size = new Size(i % 2 == 0 ? 190 : 300, 18);
                campo.Location = new Point(i % 2 == 0 ? 8 : 206, 8 + 22 * (i / 2));
                campo.Visible = false;
                campo.MouseMove += new MouseEventHandler(this.HandleFirstMouseEvent);
                campo.MouseDown += new MouseEventHandler(this.HandleSecondMouseEvent);
                campo.MouseUp += new MouseEventHandler(this.HandleThirdMouseEvent);
                this.controls.Add(campo);
                this.PnlEncabezados.Controls.Add(campo);
            }
        }
    }
}
