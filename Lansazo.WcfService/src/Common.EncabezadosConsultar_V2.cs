using System;
using System.Linq;
using System.Reflection;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Common.EncabezadoNumeracionDuplicado_V2.cs: the text of one field of a header, the reading twin of
        /// Common.EncabezadosSaveChangesByCampo's EncabezadosSaveChangesByCampo(idEncab, campo, value), which finds the header by its id and
        /// sets the property that campo names: here that property's value as text, or null when no header has
        /// the id or no property the name.
        /// </summary>
        public string EncabezadosConsultar_V2(int idEncab, string campo)
        {
            using (var db = new MainEntities())
            {
                Encabezados encabezado = db.Encabezados.AsNoTracking().FirstOrDefault(x => x.IdEncab == idEncab);
                if (encabezado == null)
                    return null;
                PropertyInfo propiedad = encabezado.GetType().GetProperty(campo);
                return propiedad == null ? null : Convert.ToString(propiedad.GetValue(encabezado, null));
            }
        }
    }
}
