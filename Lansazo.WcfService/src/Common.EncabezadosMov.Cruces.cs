using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// The documents whose lines cross this header's lines (their IdEncabMov2 names one of them, as
        /// a return names the sale it undoes), as prefix and number.
        /// </summary>
        public List<string> Encabezado_MovCruzadosList(int idEncab)
        {
            using (var db = new MainEntities())
            {
                var movs = db.Encabezados_Mov.Where(m => m.IdEncab == idEncab).Select(m => m.IdEncabMov);
                return (from m in db.Encabezados_Mov
                        join e in db.Encabezados on m.IdEncab equals e.IdEncab
                        where m.IdEncabMov2 != null && movs.Contains(m.IdEncabMov2.Value) && m.IdEncab != idEncab
                        select new { e.IdPrefijo, e.NumDocumento }).Distinct().ToList()
                        .Select(d => (d.IdPrefijo ?? "") + d.NumDocumento).ToList();
            }
        }

        /// <summary>
        /// The checks of a document line before it is saved, in the form of EncabezadosContValidate
        /// (Common.EncabezadosCont.Validaciones.cs): a deleted line is not checked; a line needs its header (102), its product and
        /// its warehouse (103).
        /// </summary>
        public ModificacionUI_V2 EncabezadosMovValidate(Encabezados_Mov encMov)
        {
            if (encMov.ChangeTracker.State == EntityStateLocal.Deleted)
                return new ModificacionUI_V2(0, "");
            if (encMov.IdEncab == 0)
                return new ModificacionUI_V2(102, "Debe indicar el encabezado del movimiento");
            if (encMov.IdInventario == 0)
                return new ModificacionUI_V2(103, "Debe ingresar el producto del movimiento");
            if (encMov.IdBodega == 0)
                return new ModificacionUI_V2(103, "Debe ingresar la bodega del movimiento");
            return new ModificacionUI_V2(0, "");
        }
    }
}
