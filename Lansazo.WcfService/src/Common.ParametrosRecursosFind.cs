using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<Parametros_Recursos> ParametrosRecursosFind(bool todos, string idRecurso, string idTipo, string descripcion)
        {
            string where = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (!todos)
            {
                if (idRecurso.Length > 0)
                {
                    int id = int.Parse(idRecurso);
                    where = where.AgregarFragmentoSQL("(Parametros_Recursos.IdRecurso = @IdRecurso)", "AND ");
                    parameters.Add(new ObjectParameter("IdRecurso", id));
                }
                if (idTipo.Length > 0)
                {
                    where = where.AgregarFragmentoSQL("(Parametros_Recursos.IdTipo=@IdTipo)", "AND ");
                    parameters.Add(new ObjectParameter("IdTipo", idTipo));
                }
                if (descripcion.Length > 0)
                {
                    where = where.AgregarFragmentoSQL("(Parametros_Recursos.Descripcion like '%'+@Descripcion+'%')", "AND ");
                    // Values travel as parameters and are never inlined: idRecurso "5" with
                    // descripcion "caja" matches the row with id 5 if its description contains
                    // "caja".
                    parameters.Add(new ObjectParameter("Descripcion", descripcion));
                }
            }
            using (var entities = new MainEntities())
            {
                if (todos || string.IsNullOrWhiteSpace(where))
                    return entities.Parametros_Recursos.AsNoTracking().ToList();
                ObjectSet<Parametros_Recursos> query = this.CreateNoTrackingSet<Parametros_Recursos>(entities);
                query.MergeOption = MergeOption.NoTracking;
                return query.Where(where, parameters.ToArray()).ToList();
            }
        }
    }
}
