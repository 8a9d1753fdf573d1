using System;
using System.Collections.Generic;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    // Members that Common.Inventarios.UnidadesTipos, Common.ProductosFind.Imagenes, Common.IdEncabMov2FillsCombos, Common.Contabilizaciones.Detalle, Common.Paises, Common.Automotores.SaveChanges, Common.svc and
    // Common.Inventarios.BalanzasTramas call on Common.
    public partial class Common
    {
        /// <summary>Whether a save's reply reports a failure (a code other than 0), Common.Inventarios.UnidadesTipos.cs.</summary>
        private bool HayError(ModificacionUI_V2 resultado)
        {
            return resultado.ErrorCode != 0;
        }

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.Inventarios.UnidadesTipos uses.</summary>
        private string RecuperarMensajeServicio(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>A context on the main database (Common.ProductosFind.Imagenes).</summary>
        private MainEntities GetCtx()
        {
            return ContextFactory.CreateContext();
        }

        /// <summary>A context on the database's views, where VInventariosImagen lives (Common.ProductosFind.Imagenes).</summary>
        private MainEntitiesViews GetCtxV()
        {
            return UtilDAL.GetMainEntitiesViews();
        }

        /// <summary>The products of the given ids, as InventariosGet (Common.InventariosGet.cs), under the name Common.ProductosFind.Imagenes uses.</summary>
        public IEnumerable<Inventarios> Inventarios(int[] ids) => InventariosGet(ids);

        /// <summary>
        /// Common.IdEncabMov2FillsCombos UpdateEscluirMov: the line's row was gone after its save. No table holds the code;
        /// it takes 105, the ModificacionUI code of a save that left nothing saved.
        /// </summary>
        private const int ERROR_SUBEDIT = 105;

        /// <summary>Common.IdEncabMov2FillsCombos: where a context's Database.Log hands the SQL it sends: the service's log, as Helpers.SqlLog.</summary>
        private static readonly DebugWriter _writeDebug = new DebugWriter();

        private sealed class DebugWriter
        {
            public void WriteLine(string texto) => LansazoLog.WriteEntry("SQL", texto);
            public void WriteLineQuery(string texto) => LansazoLog.WriteEntry("SQL", texto);
        }

        /// <summary>
        /// Common.Paises PaisesSaveChanges, its duplicate check ("Duplicidad"): a new country whose id is
        /// taken (PaisesDuplicado) is refused with 104, the duplicate code.
        /// </summary>
        private ModificacionUI_V2 PaisesValida(Paises pais)
        {
            if (pais.ChangeTracker.State == EntityStateLocal.Added && PaisesDuplicado(pais.IdPais))
                return new ModificacionUI_V2(104, "El codigo del pais ya existe");
            return new ModificacionUI_V2(0, "");
        }

        /// <summary>Common.Paises: the client's error text of a failed save (SQLMensajeError), reached through objGA.</summary>
        private static readonly ErroresGA objGA = new ErroresGA();

        private sealed class ErroresGA
        {
            public string ErrorInnerSimple(Common common, Exception ex) => common.SQLMensajeError(ex);
        }
    }
}
