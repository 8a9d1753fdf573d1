using System;
using System.Linq;
using System.Collections.Generic;
using Lansazo.DataAccess;
using System.Data.Entity.Spatial;
using System.Data.Entity;
using System.Security.AccessControl;
#if SERVICIOSWCF
#endif

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {



        #region Metodos que conectan con el CRUD de Servicios


        public ModificacionUI_V2 ServiciosSaveChanges_UPDATE(Inventarios_NoRef servicio)
        {
            try
            {
                return ModificacionGUID_V2(servicio, c => { EditDbToNoRef_WO(c, servicio); });
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        public ModificacionUI_V2 ServiciosSaveChanges_DELETE(Inventarios_NoRef servicio)
        {
            try
            {
                return ModificacionGUID_V2(servicio, c => { Inventarios.Remove(c); });
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        public IEnumerable<Inventarios_NoRef> ServiciosFind(bool todos, string codigo, string descripcion, string contabilidad, string tipoident)
        {
            try
            {
                var cc = GetContext();
                int ti;
                int.TryParse(tipoident == null ? "" : tipoident, out ti);
                return cc.ServiciosFind(todos, codigo, descripcion, contabilidad, ti).Select(c => new Inventarios_NoRef(c)).ToList();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }

        #endregion


        #region Metodos que conectan con el CRUD de la tabla Inventarios_Agrup1


        public IEnumerable<Inventarios_Agrup1_NoRef> InventariosAgrup1Get(string ids)
        {
            try
            {
                var cc = GetContext();
                return cc.InventariosAgrup1Get(string.IsNullOrEmpty(ids) ? null : ids.Split('t').Select(int.Parse).ToArray()).Select(c => new Inventarios_Agrup1_NoRef(c)).ToList();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        private ModificacionUI_V2 ApplyInventariosAgrup1Changes(Inventarios_Agrup1_NoRef InvenAgr1, Action<Inventarios_Agrup1> accion
        )
        {
            try
            {
                return ModificacionGUID_V2(InvenAgr1, c => { EditDbToNoRef_WO(c, InvenAgr1); accion(c); });
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        public ModificacionUI_V2 InventariosAgrup1SaveChanges_CREATE(Inventarios_Agrup1_NoRef InvenAgr1)
        {
            try
            {
                return ApplyInventariosAgrup1Changes(InvenAgr1, c => { Inventarios_Agrup1.Add(c); });
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        public ModificacionUI_V2 InventariosAgrup1SaveChanges_UPDATE(Inventarios_Agrup1_NoRef InvenAgr1)
        {
            try
            {
                return ApplyInventariosAgrup1Changes(InvenAgr1, c => { });
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        public ModificacionUI_V2 InventariosAgrup1SaveChanges_DELETE(Inventarios_Agrup1_NoRef InvenAgr1)
        {
            try
            {
                return ApplyInventariosAgrup1Changes(InvenAgr1, c => { Inventarios_Agrup1.Remove(c); });
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        public bool InventariosAgrup1Duplicada(int InvenAgr1)
        {
            try
            {
                var cc = GetContext();
                return cc.InventariosAgrup1Duplicada(InvenAgr1);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return false;
        }


        public IEnumerable<Inventarios_Agrup1_NoRef> InventariosAgrup1Find(bool todos, string id, string codigo, string descripcion)
        {
            try
            {
                var cc = GetContext();
                return cc.InventariosAgrup1Find(todos, id, codigo, descripcion).Select(c => new Inventarios_Agrup1_NoRef(c)).ToList();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        public int InventariosAgrup1Maxima()
        {
            try
            {
                var cc = GetContext();
                return cc.InventariosAgrup1Maxima();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return 0;
        }


        public IEnumerable<EntidadBaseUI> Agrupacion1FillsCombos()
        {
            try
            {
                var cc = GetContext();
                return cc.Agrupacion1FillsCombos();
            }
            catch (Exception ex)
            {
                LogError(ex);
                return null;
            }
        }
        #endregion


        #region Metodos que conectan con el CRUD de la tabla Inventarios_Agrup2


        public IEnumerable<Inventarios_Agrup2_NoRef> InventariosAgrup2Get(string ids)
        {
            try
            {
                var cc = GetContext();
                return cc.InventariosAgrup2Get(string.IsNullOrEmpty(ids) ? null : ids.Split('t').Select(int.Parse).ToArray()).Select(c => new Inventarios_Agrup2_NoRef(c)).ToList();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        private ModificacionUI_V2 ApplyInventariosAgrup2Changes(Inventarios_Agrup2_NoRef InvenAgr2, Action<Inventarios_Agrup2> accion
        )
        {
            try
            {
                return ModificacionGUID_V2(InvenAgr2, c => { EditDbToNoRef_WO(c, InvenAgr2); accion(c); });
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        public ModificacionUI_V2 InventariosAgrup2SaveChanges_CREATE(Inventarios_Agrup2_NoRef InvenAgr2)
        {
            try
            {
                return ApplyInventariosAgrup2Changes(InvenAgr2, c => { Inventarios_Agrup2.Add(c); });
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        public ModificacionUI_V2 InventariosAgrup2SaveChanges_UPDATE(Inventarios_Agrup2_NoRef InvenAgr2)
        {
            try
            {
                return ApplyInventariosAgrup2Changes(InvenAgr2, c => { });
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        public ModificacionUI_V2 InventariosAgrup2SaveChanges_DELETE(Inventarios_Agrup2_NoRef InvenAgr2)
        {
            try
            {
                return ApplyInventariosAgrup2Changes(InvenAgr2, c => { Inventarios_Agrup2.Remove(c); });
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        public bool InventariosAgrup2Duplicada(int InvenAgr2)
        {
            try
            {
                var cc = GetContext();
                return cc.InventariosAgrup2Duplicada(InvenAgr2);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return false;
        }


        public IEnumerable<Inventarios_Agrup2_NoRef> InventariosAgrup2Find(bool todos, string id, string codigo, string descripcion)
        {
            try
            {
                var cc = GetContext();
                return cc.InventariosAgrup2Find(todos, id, codigo, descripcion).Select(c => new Inventarios_Agrup2_NoRef(c)).ToList();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        public int InventariosAgrup2Maxima()
        {
            try
            {
                var cc = GetContext();
                return cc.InventariosAgrup2Maxima();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return 0;
        }


        public IEnumerable<EntidadBaseUI> Agrupacion2FillsCombos()
        {
            try
            {
                var cc = GetContext();
                return cc.Agrupacion2FillsCombos();
            }
            catch (Exception ex)
            {
                LogError(ex);
                return null;
            }
        }
        #endregion


        #region Metodos que conectan con el CRUD de la tabla Empresas_ActividadesEcon


        public IEnumerable<Empresas_ActividadesEcon_NoRef> EmpresasActivGet(string ids)
        {
            try
            {
                var cc = GetContext();
                return cc.EmpresasActivGet(string.IsNullOrEmpty(ids) ? null : ids.Split('t').Select(int.Parse).ToArray()).Select(c => new Empresas_ActividadesEcon_NoRef(c));
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        private ModificacionUI_V2 ApplyEmpresasActivChanges(Empresas_ActividadesEcon_NoRef EmpreAct, Action<Empresas_ActividadesEcon> accion
        )
        {
            try
            {
                return ModificacionGUID_V2(EmpreAct, c => { EditDbToNoRef_WO(c, EmpreAct); accion(c); });
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        public ModificacionUI_V2 EmpresasActivSaveChanges_CREATE(Empresas_ActividadesEcon_NoRef EmpreAct)
        {
            try
            {
                return ApplyEmpresasActivChanges(EmpreAct, c => { Empresas_ActividadesEcon.Add(c); });
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        public ModificacionUI_V2 EmpresasActivSaveChanges_UPDATE(Empresas_ActividadesEcon_NoRef EmpreAct)
        {
            try
            {
                return ApplyEmpresasActivChanges(EmpreAct, c => { });
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        public ModificacionUI_V2 EmpresasActivSaveChanges_DELETE(Empresas_ActividadesEcon_NoRef EmpreAct)
        {
            try
            {
                return ApplyEmpresasActivChanges(EmpreAct, c => { Empresas_ActividadesEcon.Remove(c); });
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return null;
        }


        #endregion
    }
}
