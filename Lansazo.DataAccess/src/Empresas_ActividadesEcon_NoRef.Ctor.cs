/*
 * Builds an Empresas_ActividadesEcon_NoRef either empty or by copying the ten columns of an
 * Empresas_ActividadesEcon row, its ICA and CREE rates and their _Pers counterparts included.
 */
namespace Lansazo.DataAccess
{
    public partial class Empresas_ActividadesEcon_NoRef
    {
        public Empresas_ActividadesEcon_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Empresas_ActividadesEcon_NoRef(Empresas_ActividadesEcon source)
        {
            // A null source throws NullReferenceException here; otherwise each column is assigned
            // once, in declaration order.
            IdActividad = source.IdActividad;
            NomActividad = source.NomActividad;
            ValorTarifaIca = source.ValorTarifaIca;
            Agrupacion = source.Agrupacion;
            VersionAct = source.VersionAct;
            IdActividadInt = source.IdActividadInt;
            ValorTarifaCree = source.ValorTarifaCree;
            ValorTarifaCree_Pers = source.ValorTarifaCree_Pers;
            IdCiudad = source.IdCiudad;
            ValorTarifaIca_Pers = source.ValorTarifaIca_Pers;
        }
    }
}
