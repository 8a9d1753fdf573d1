/*
 * Saves electronic-document equivalence changes. Each of the three public entry points hands its
 * input to RunEquivalenciaOperation, along with a lambda that marks the entity for insert, update
 * or delete. The helper copies the input onto a new DocElectronicos_Equivalencias, applies that
 * mark, and saves through dat with true as the first argument. Its own catch reports the error and
 * returns a result built from code 2 and an empty text. The outer catches, which return null,
 * therefore run only if that reporting itself throws.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {

        private ModificacionUI_V2 RunEquivalenciaOperation(DocElectronicos_Equivalencias_NoRef para, Action<DocElectronicos_Equivalencias> CompOperate)
        {
            try
            {
                var ne = new DocElectronicos_Equivalencias();
                // The mark is applied after copying, so the entity handed to SaveChanges carries
                // both the client's values and the chosen operation.
                para.AplicarA(ne);
                CompOperate(ne);
                return dat.DocElectronicos_Equivalencias.SaveChanges_DocElect_Equiv_UI(true, ne);
            }
            catch (Exception ex)
            {
                this.ReportarExepcion(ex);
                return ModificacionUI_V2.GetInstance(2, "");
            }

        }

        public ModificacionUI_V2 DocElectronicosEquivalenciasSaveChanges_CREATE(DocElectronicos_Equivalencias_NoRef para)
        {
            try
            {
                return this.RunEquivalenciaOperation(para, f => f.CompState_Insert());
            }
            catch (Exception ex)
            {
                this.ReportarExepcion("DocElectronicosGuardarCambios_CREATE", ex.GetType().Name, ex.Message, ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI_V2 DocElectronicosEquivalenciasSaveChanges_UPDATE(DocElectronicos_Equivalencias_NoRef para)
        {
            try
            {
                return this.RunEquivalenciaOperation(para, f => f.CompState_Update());
            }
            catch (Exception ex)
            {
                this.ReportarExepcion("DocElectronicosGuardarCambios_UPDATE", ex.GetType().Name, ex.Message, ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI_V2 DocElectronicosEquivalenciasSaveChanges_DELETE(DocElectronicos_Equivalencias_NoRef para)
        {
            try
            {
                return this.RunEquivalenciaOperation(para, f => f.CompState_Delete());
            }
            catch (Exception ex)
            {
                this.ReportarExepcion("DocElectronicosGuardarCambios_DELETE", ex.GetType().Name, ex.Message, ex.StackTrace);
                return null;
            }
        }
    }
}
