/*
 * Reads and saves country rows and two lookup lists, each call opening its own MainEntities
 * context and running its query with ToList before that context is disposed. The two Find methods
 * build an Entity SQL condition string with matching named ObjectParameters. They fall back to an
 * unfiltered, ordered read when all rows are requested or no condition was built.
 * PaisesSaveChanges runs PaisesValida before any write and turns outcomes into result codes: 105
 * when nothing is saved and 106 on an exception. PaisesMaxima gives one above the highest IdPais,
 * and PaisesDuplicado reports whether an IdPais already exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<MediosMag_ConceptosAgrupacion> MediosMag_ConcenptosAgrupFind(bool todos, int IdVersion)
        {
            string whereLambda = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            //Busquedas
            if (!todos)
            {
                if (IdVersion > 0)
                {
                    whereLambda += @" it.IdVersion == @P_0 ";
                    parameters.Add(new ObjectParameter("P_0", IdVersion));
                }
            }

            using (MainEntities dc = new MainEntities())
            {
                // Las busquedas todos y condicion where vacia se comportan igual
                if (todos || string.IsNullOrWhiteSpace(whereLambda))
                {
                    return dc.MediosMag_ConceptosAgrupacion.OrderBy(e => e.IdVersion).ToList();
                }
                else
                {
                    // Filtered reads go through a no-tracking ObjectSet so the condition text and
                    // its parameters can be passed to Where, and the entities come back detached.
                    ObjectSet<MediosMag_ConceptosAgrupacion> MediosMag_ConceptosAgrupacion = CreateNoTrackingSet<MediosMag_ConceptosAgrupacion>(dc);
                    MediosMag_ConceptosAgrupacion.MergeOption = MergeOption.NoTracking;
                    return MediosMag_ConceptosAgrupacion.Where(whereLambda, parameters.ToArray()).OrderBy(e => e.IdVersion).ToList();
                }
            }

        }
        public IEnumerable<EntidadBaseUI> MediosDistri_ConceptoPagoArt2()
        {
            using (MainEntities dc = new MainEntities())
            {

                // The projection runs in the database, and ToList executes it while the context is
                // still open.
                return dc.MediosDistri_ConceptoPagoAbo.Select(x => new EntidadBaseUI()
                {
                    Codigo = x.IdConPag,
                    Descripcion = x.NomConPag
                }).ToList();
            }
        }
        public IEnumerable<Paises> PaisesGet(int[] ids)
        {
            using (MainEntities dc = new MainEntities())
            {
                // Contains becomes an IN list, and identifiers with no matching row are skipped.
                return dc.Paises.Where(p => ids.Contains(p.IdPais)).ToList();
            }
        }
        private ModificacionUI_V2 CreateDefaultResult(Paises entidad)
        {
            // The result is always code 110 with the shared save-changes message, whatever entidad
            // holds.
            return new ModificacionUI_V2(110, HelperValidaciones.mensajeSaveChanges);
        }
        public ModificacionUI_V2 PaisesSaveChanges(Paises pais)
        {
            ModificacionUI_V2 resultado = new ModificacionUI_V2(0, "");
            try
            {
                //Duplicidad
                resultado = PaisesValida(pais);
                // A nonzero code from PaisesValida is returned as is, and nothing is written.
                if (resultado.Codigo != 0)
                    return resultado;

                using (MainEntities dc = new MainEntities())
                {
                    dc.ApplyChanges(pais);
                    // Zero affected rows is reported as code 105 rather than success.
                    if (dc.SaveChanges() <= 0)
                        resultado = new ModificacionUI_V2(105, Str.ErrGuardarCoa);
                }
            }
            catch (Exception ex)
            {
                //Log ErrorData
                Logger.Error(HelperValidaciones.errModificar + Environment.NewLine +
                    ex.GetBaseException().Message + Environment.NewLine +
                    Environment.NewLine + ex.ToString());
                string errorSimple = objGA.ErrorInnerSimple(this,ex);
                // The caller gets ErrorInnerSimple's text or, when that is empty, the full
                // exception text.
                resultado = new ModificacionUI_V2(106, string.IsNullOrEmpty(errorSimple) ? ex.ToString() : errorSimple);
            }
            return resultado;
        }
        //| Realiza busqueda en lsita de paises
        public bool PaisesDuplicado(int Pais)
        {
            bool resultado = false;
            using (MainEntities dc = new MainEntities())
            {
                // True when at least one row has this IdPais.
                if (dc.Paises
                    .Where(p => p.IdPais == Pais).Count() > 0) resultado = true;
                return resultado;
            }
        }
        public int PaisesMaxima()
        {
            // DefaultIfEmpty makes an empty table yield 0, so the result is 1; with IdPais values
            // 3 and 7 it is 8.
            using (MainEntities dc = new MainEntities())
            {
                //Calculo
                return dc.Paises.Select(p => p.IdPais).DefaultIfEmpty().Max() + 1;
            }
        }
        public IEnumerable<Paises> PaisesFind(bool todos, string idPais, string codPais, string nomPais, string codInt, string codDian, string ISO3)
        {
            string whereLambda = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            //Busquedas
            if (!todos)
            {
                // Each non-empty argument adds one condition, and every condition after the first
                // is joined through AgregaAnd. idPais and codInt are converted with ValorEntero
                // before binding.
                if (idPais.Length > 0)
                {
                    whereLambda += @" it.IdPais == @P_0 ";
                    parameters.Add(new ObjectParameter("P_0", idPais.ValorEntero()));
                }
                //otros campos
                if (codPais.Length > 0)
                {
                    whereLambda += whereLambda.AgregaAnd() + @" it.CodPais == @P_2 ";
                    parameters.Add(new ObjectParameter("P_2", codPais));
                }
                if (nomPais.Length > 0)
                {
                    // nomPais, codDian and ISO3 match by prefix, while codPais matches exactly.
                    // With codPais "CO" and nomPais "Col", both conditions must hold.
                    whereLambda += whereLambda.AgregaAnd() + @" StartsWith(it.nomPais1, @P_3) ";
                    parameters.Add(new ObjectParameter("P_3", nomPais));
                }
                if (codInt.Length > 0)
                {
                    whereLambda += whereLambda.AgregaAnd() + @" it.CodigoInterno == @P_4 ";
                    parameters.Add(new ObjectParameter("P_4", codInt.ValorEntero()));
                }
                if (codDian.Length > 0)
                {
                    whereLambda += whereLambda.AgregaAnd() + @" StartsWith(it.CodigoDian, @P_6) ";
                    parameters.Add(new ObjectParameter("P_6", codDian));
                }
                if (ISO3.Length > 0)
                {
                    whereLambda += whereLambda.AgregaAnd() + @" StartsWith(it.ISO3, @P_8) ";
                    parameters.Add(new ObjectParameter("P_8", ISO3));
                }
            }
            using (MainEntities dc = new MainEntities())
            {
                // Las busquedas todos y condicion where vacia se comportan igual
                if (todos || string.IsNullOrWhiteSpace(whereLambda))
                {
                    // Requesting all rows and building no condition give the same result, ordered
                    // by NomPais1.
                    return dc.Paises.OrderBy(e => e.NomPais1).ToList();
                }
                else
                {
                    ObjectSet<Paises> Paises = CreateNoTrackingSet<Paises>(dc);
                    Paises.MergeOption = MergeOption.NoTracking;
                    return Paises.Where(whereLambda, parameters.ToArray()).OrderBy(e => e.NomPais1).ToList();
                }
            }
        }
    }
}
