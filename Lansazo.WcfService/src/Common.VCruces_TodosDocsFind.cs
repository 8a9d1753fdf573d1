using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<VCruces_TodosDocs> VCruces_TodosDocsFind(bool todos, int idCliente, int[] idDocumento, int excluir, int idEncab, int idCentroC)
        {

            string filtro = "";
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parametros = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();


            //todos
            if (!todos)
            {
                //id cliente
                if (idCliente != 0)
                {
                    // A nonzero idCliente matches rows where it is either the provider or the
                    // client. For example, idCliente 5, excluir 1, idEncab 0 and idCentroC 0 give
                    // the filter "@idCliente IN (IdProveedor, IdCliente) And " with one parameter,
                    // idCliente = 5.
                    filtro += "@idCliente IN (IdProveedor, IdCliente) And ";
                    parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("idCliente", idCliente));
                }

                //excluir  
                if (excluir == 0)
                {
                    filtro += "IdEncabezado != @IdEncabezado And ";
                    parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IdEncabezado", false));
                }

                //id encabezado
                if (idEncab != 0)
                {
                    filtro += "IdEncabezado = @IdEncabezado And ";
                    parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IdEncabezado", idEncab));
                }

                //id centro costo
                if (idCentroC != 0)
                {
                    filtro += "IdCentroCosto=@idcentroc And ";
                    parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("idcentroc", idCentroC));
                }

            }



            using (var ctx = new MainEntitiesViews())
            {
                // SetQueryExistenciasBodega is called on the context before either query runs.
                ctx.SetQueryExistenciasBodega();
                if (todos || string.IsNullOrEmpty(filtro))
                {
                    var ds = ctx.VCruces_TodosDocs
                            .AsNoTracking()
                            .Where(entidad => idDocumento.Contains(entidad.IdDocumento))
                            .OrderBy(ent => ent.NomInvCompleto)
                            .ToList();
                    return ds;
                }
                else
                {
                    var set = this.CreateNoTrackingSet<VCruces_TodosDocs>(ctx);
                    // NoTracking is set on the set itself, so the returned rows are not attached
                    // to the context.
                    set.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
                    var ds = set
                            .Where(filtro, parametros.ToArray())
                            .Where(entidad => idDocumento.Contains(entidad.IdDocumento))
                            .OrderBy(ent => ent.NomInvCompleto)
                            .ToList();


                    return ds;
                }
            }

        }
    }
}
