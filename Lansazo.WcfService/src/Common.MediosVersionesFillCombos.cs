using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // The magnetic-media readers that IZSR_MediosMagneticos (LansazoServiceRest.MediosMag.CuentasFormato.cs) and IZS_MediosMagneticos serve,
    // in the form of Common.MediosMag_CuentasEspeciales's MediosFormatosFillCombos and MediosMag_CuentasFormatosFind.
    public partial class Common
    {
        /// <summary>The format versions for the selection lists, as MediosFormatosFillCombos lists the formats.</summary>
        public IEnumerable<VersionesMediosUI> MediosVersionesFillCombos()
        {
            using (var mainEntities = new MainEntities())
            {
                return (from x in mainEntities.MediosMag_Versiones.AsNoTracking()
                        select new VersionesMediosUI()
                        {
                            Codigo = x.IdVersion,
                            Descripcion = x.NomVersion,
                            IdFormato = x.IdFormato,
                            IdVersion = x.IdVersion,
                            CodVersion = x.CodVersion,
                            EsActiva = x.EsActivo,
                            VActiva = true
                        }).ToList();
            }
        }

        /// <summary>The account-to-format mapping of the key given (the row a save wrote, read back).</summary>
        public IEnumerable<MediosMag_CuentasFormato> MediosMag_CuentasFormatoFind(int codigo)
        {
            using (MainEntities mainEntities = new MainEntities())
            {
                return mainEntities.MediosMag_CuentasFormato.AsNoTracking().Where(f => f.Codigo == codigo).ToList();
            }
        }

        /// <summary>The special account of the key given (the row a save wrote, read back).</summary>
        public IEnumerable<MediosMag_Cuentas_Especiales> MediosMag_CuentasEspecialesFind(int idAuto)
        {
            using (MainEntities mainEntities = new MainEntities())
            {
                return mainEntities.MediosMag_Cuentas_Especiales.AsNoTracking().Where(f => f.IdAuto == idAuto).ToList();
            }
        }
    }
}
