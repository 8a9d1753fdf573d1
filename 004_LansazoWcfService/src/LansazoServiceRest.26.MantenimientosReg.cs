using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.IO;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Configura los datos entregados por el usuario para volverlos compatibles con Entity Framework y los guarda.
        /// </summary>
        /// <param name="mantReg_NoRef">Entidad original</param>
        ModificacionUI_V2 SaveMaintenanceRecord(Reparacion_Automotores_Mantenimientos_Registros_NoRef mantReg_NoRef, Action<Reparacion_Automotores_Mantenimientos_Registros> setByAction)
        {
            try
            {
                var mantReg = new Reparacion_Automotores_Mantenimientos_Registros();
                setByAction(mantReg);
                mantReg.IdAuto = mantReg_NoRef.IdAuto;
                mantReg.IdMant = mantReg_NoRef.IdMant;
                mantReg.Fecha = mantReg_NoRef.Fecha;
                mantReg.HoraMant = mantReg_NoRef.HoraMant;
                mantReg.FinTMant = mantReg_NoRef.FinTMant;
                mantReg.UsuarioImporto = mantReg_NoRef.UsuarioImporto;
                mantReg.Notas = mantReg_NoRef.Notas;
                mantReg.Id = mantReg_NoRef.Id;
                mantReg.IdMant = mantReg_NoRef.IdMant;
                mantReg.IdMantTipo = mantReg_NoRef.IdMantTipo;
                mantReg.IdSucursal = mantReg_NoRef.IdSucursal;
                mantReg.FinPlanificado = mantReg_NoRef.FinPlanificado;
                mantReg.cantidad = mantReg_NoRef.cantidad;
                mantReg.idMantProveedor = mantReg_NoRef.idMantProveedor;
                mantReg.Origen = mantReg_NoRef.Origen;
                mantReg.Caducidad = mantReg_NoRef.Caducidad;
                mantReg.Ente = mantReg_NoRef.Ente;
                mantReg.Aprobado = mantReg_NoRef.Aprobado;
                mantReg.Compañia = mantReg_NoRef.Compañia;
                mantReg.campCod = mantReg_NoRef.campCod;
                mantReg.campAns = mantReg_NoRef.campAns;
                mantReg.estado = mantReg_NoRef.estado;
                mantReg.DiasPlazo = mantReg_NoRef.DiasPlazo;
                mantReg.PluginGuid = mantReg_NoRef.PluginGuid;
                mantReg.Origen2 = mantReg_NoRef.Origen2;
                mantReg.Campos3 = mantReg_NoRef.Campos3;
                mantReg.IdTarea = mantReg_NoRef.IdTarea;

                return ReparacionesAutoDataAccess.MantRegSaveChanges(this, mantReg);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public ModificacionUI_V2 MantenimientosRegSaveChanges_CREATE(Reparacion_Automotores_Mantenimientos_Registros_NoRef mantReg)
        {
            try
            {
                return SaveMaintenanceRecord(mantReg, (m) =>
                {
                    m.EntityState = EntityState.Added;
                });
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public ModificacionUI_V2 MantenimientosRegSaveChanges_UPDATE(Reparacion_Automotores_Mantenimientos_Registros_NoRef mantReg)
        {
            try
            {
                return SaveMaintenanceRecord(mantReg, (m) =>
                {
                    m.EntityState = EntityState.Modified;
                });
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public ModificacionUI_V2 MantenimientosRegSaveChanges_DELETE(Reparacion_Automotores_Mantenimientos_Registros_NoRef mantReg)
        {
            try
            {
                return SaveMaintenanceRecord(mantReg, (m) =>
                {
                    m.EntityState = EntityState.Deleted;
                });
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }
    }
}
