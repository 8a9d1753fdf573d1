using System;
using System.Collections.Generic;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    // Members that Common.5, Common.22, Common.75, Common.81, Common.94, Common.102, Common.svc and
    // Common.3 call on Common.
    public partial class Common
    {
        /// <summary>Whether a save's reply reports a failure (a code other than 0), Common.5.cs.</summary>
        private bool HayError(ModificacionUI_V2 resultado)
        {
            return resultado.ErrorCode != 0;
        }

        /// <summary>Same as SQLMensajeError (Common.Gaps.B): the client's error text, under the name Common.5 uses.</summary>
        private string RecuperarMensajeServicio(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>A context on the main database (Common.22).</summary>
        private MainEntities GetCtx()
        {
            return ContextFactory.CreateContext();
        }

        /// <summary>A context on the database's views, where VInventariosImagen lives (Common.22).</summary>
        private MainEntitiesViews GetCtxV()
        {
            return UtilDAL.GetMainEntitiesViews();
        }

        /// <summary>The products of the given ids, as InventariosGet (Common.17.InventariosGet.cs), under the name Common.22 uses.</summary>
        public IEnumerable<Inventarios> Inventarios(int[] ids) => InventariosGet(ids);

        /// <summary>
        /// Common.75 UpdateEscluirMov: the line's row was gone after its save. No table holds the code;
        /// it takes 105, the ModificacionUI code of a save that left nothing saved.
        /// </summary>
        private const int ERROR_SUBEDIT = 105;

        /// <summary>Common.75: where a context's Database.Log hands the SQL it sends: the service's log, as Helpers.SqlLog.</summary>
        private static readonly DebugWriter _writeDebug = new DebugWriter();

        private sealed class DebugWriter
        {
            public void WriteLine(string texto) => LansazoLog.WriteEntry("SQL", texto);
            public void WriteLineQuery(string texto) => LansazoLog.WriteEntry("SQL", texto);
        }

        /// <summary>
        /// Common.94 PaisesSaveChanges, its duplicate check ("Duplicidad"): a new country whose id is
        /// taken (PaisesDuplicado) is refused with 104, the duplicate code.
        /// </summary>
        private ModificacionUI_V2 PaisesValida(Paises pais)
        {
            if (pais.ChangeTracker.State == EntityStateLocal.Added && PaisesDuplicado(pais.IdPais))
                return new ModificacionUI_V2(104, "El codigo del pais ya existe");
            return new ModificacionUI_V2(0, "");
        }

        /// <summary>Common.94: the client's error text of a failed save (SQLMensajeError), reached through objGA.</summary>
        private static readonly ErroresGA objGA = new ErroresGA();

        private sealed class ErroresGA
        {
            public string ErrorInnerSimple(Common common, Exception ex) => common.SQLMensajeError(ex);
        }
    }
}
