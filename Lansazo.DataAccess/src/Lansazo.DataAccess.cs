/*
 * Extends the partial Encabezados class with reference properties to related records, such as its
 * document, branch, payment form, currency and prefix, each exposed as a plain get/set
 * auto-property.
 */
namespace Lansazo.DataAccess
{
    public partial class Encabezados : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        // Navigation properties.
        public Documentos Documentos { get; set; }

        /// <summary>
        /// This and the last property both point to FacturacionElectronica lookup types.
        /// </summary>
        public FacturacionElectronica_TipoOperacion FacturacionElectronica_TipoOperacion { get; set; }

        public PH_Inmuebles PH_Inmuebles { get; set; }

        public Sucursales Sucursales { get; set; }

        public EncabezadosEspecial EncabezadosEspecial { get; set; }

        public FormasPago FormasPago { get; set; }

        public Monedas Monedas { get; set; }

        public Prefijos Prefijos { get; set; }

        public FacturacionElectronica_TipoIngreso FacturacionElectronica_TipoIngreso { get; set; }
    }
}
