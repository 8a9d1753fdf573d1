using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        // Null or empty text filters are turned into "" so the data layer always gets non-null
        // strings. The date strings are passed on as they arrive.
        public IEnumerable<VDocElectronicos_NoRef> DocElectronicosFind_V2(bool todos, string fechaIniRecep, string fechafinRecep, string fechaini, string fechafin, string prefijo, string nroDoc, string tipoDoc, string nitEmisor, string tipoDocSincro, string nitReceptor, string estadoDoc)
        {
            try
            {
                if (string.IsNullOrEmpty(prefijo))
                {
                    prefijo = "";
                }
                if (string.IsNullOrEmpty(nroDoc))
                {
                    nroDoc = "";
                }
                if (string.IsNullOrEmpty(tipoDoc))
                {
                    tipoDoc = "";
                }
                if (string.IsNullOrEmpty(nitEmisor))
                {
                    nitEmisor = "";
                }
                if (string.IsNullOrEmpty(nitReceptor))
                {
                    nitReceptor = "";
                }
                if (string.IsNullOrEmpty(tipoDocSincro))
                {
                    tipoDocSincro = "";
                }
                if (string.IsNullOrEmpty(estadoDoc))
                {
                    estadoDoc = "";
                }
                var fechaInicioRecep = fechaIniRecep.ToDateTimeObject();
                var fechaFinRecep = fechafinRecep.ToDateTimeObject();
                var fechainicio = fechaini.ToDateTimeObject();
                var fechafiin = fechafin.ToDateTimeObject();

                var listado = dat.DocElectronicos_Documentos.DocElectronicosFind(false, todos,
                    fechaInicioRecep, 
                    fechaFinRecep, 
                    fechainicio,
                    fechafiin, 
                    prefijo,
                    nroDoc,
                    tipoDoc,
                    nitEmisor,
                    tipoDocSincro,
                    nitReceptor,
                    estadoDoc

                    );
                // ToList runs the query and the conversion inside the try, so errors from either
                // are logged here and the caller gets null.
                return listado.Select(f => f.ToBusinessEntity_NoRef()).ToList();

            }
            catch (Exception ex)
            {
                this.ReportarExepcion("DocElectronicosFind_V2", ex.GetType().Name, ex.Message, ex.StackTrace);
                // On any failure the caller gets null, not an empty list.
                return null;
            }
        }

        // Shared path for create, update and delete. The caller's _NoRef object is copied into a
        // new entity, the state action is applied, and then it is saved. This order matters
        // because the state has to be set before SaveChanges_DocElect_Equiv_UI reads it.
        private ModificacionUI_V2 RunEquivalenciaOperation(DocElectronicos_Equivalencias_NoRef para, Action<DocElectronicos_Equivalencias> CompOperate)
        {
            try
            {
                var ne = new DocElectronicos_Equivalencias();
                para.AplicarA(ne);
                CompOperate(ne);
                return dat.DocElectronicos_Equivalencias.SaveChanges_DocElect_Equiv_UI(true, ne);
            }
            catch (Exception ex)
            {
                // Failures are handled here and turned into a result built with code 2. The catch
                // blocks in the three callers only handle what escapes this method.
                this.ReportarExepcion(ex);
                return ModificacionUI_V2.GetInstance(2, "");
            }

        }

        public ModificacionUI_V2 DocElectronicosEquivalenciasSaveChanges_CREATE(DocElectronicos_Equivalencias_NoRef para)
        {
            try
            {
                // This only sets the entity state to insert. RunEquivalenciaOperation does the
                // copy and the save.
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
                // This marks the copied entity for update. Its key values come from para.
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
                // This marks the copied entity for delete. Its key values come from para.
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
