/*
 * Reads and saves the magnetic-media account and format settings through Entity Framework. Each
 * method opens its own MainEntities or MainEntitiesViews context, so no context or tracked state
 * is shared between calls. Each read method calls ToList before its context is disposed. The two
 * Find methods choose between a full table read and a stored procedure call, and the save method
 * turns the EF outcome into an EntidadBaseUI.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.SqlClient;
using System.Dynamic;
using Microsoft.SqlServer.Management.Smo;
using Lansazo.General;
using System.Data;
using System.ServiceModel;
using System.Data.Entity.Core;
using System.ServiceProcess;
using System.Runtime.Caching;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using static Lansazo.Utilidades.Constantes;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<MediosMag_CuentasFormato> MediosMag_CuentasFormatosFind(bool todos, int IdVersion)
        {
            string spName = "SPMedMagCuentasFormatoGetData";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            bool todo = todos;
            if (todo || spName.Length == 0)
            {
                using (MainEntities mainEntities = new MainEntities())
                {
                    return mainEntities.MediosMag_CuentasFormato.AsNoTracking().OrderBy(f => f.IdVersion).ToList();
                }
            }
            else
            {
                // An IdVersion of zero or below adds no parameter, so the procedure is called with
                // no arguments. For example, IdVersion 5 sends IdVersion=5, while 0 sends nothing.
                if (IdVersion > 0)
                {
                    parameters.Add(new ObjectParameter("IdVersion", IdVersion));
                }
                using (MainEntities mainEntities = new MainEntities())
                {
                    var objectSet = CreateNoTrackingSet<MediosMag_CuentasFormato>(mainEntities);
                    objectSet.MergeOption = MergeOption.AppendOnly;
                    var result = objectSet.FromSqlRaw(spName, parameters.ToArray());
                    return result.OrderBy(f => f.IdVersion).ToList();
                }
            }
        }

        /// <summary>
        /// Same branching as the formats lookup, using MediosMag_Cuentas_Especiales and
        /// SPMedMagCuentasEspecialesGetData, with the same IdVersion &gt; 0 rule for the parameter.
        /// </summary>
        public IEnumerable<MediosMag_Cuentas_Especiales> MediosMag_CuentasEspecialesFind(bool todos, int IdVersion)
        {
            string spName = "SPMedMagCuentasEspecialesGetData";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            bool todo = todos;
            if (todo || spName.Length == 0)
            {
                using (MainEntities mainEntities = new MainEntities())
                {
                    return mainEntities.MediosMag_Cuentas_Especiales.AsNoTracking().OrderBy(f => f.IdVersion).ToList();
                }
            }
            else
            {
                if (IdVersion > 0)
                {
                    parameters.Add(new ObjectParameter("IdVersion", IdVersion));
                }
                using (MainEntities mainEntities = new MainEntities())
                {
                    var objectSet = CreateNoTrackingSet<MediosMag_Cuentas_Especiales>(mainEntities);
                    objectSet.MergeOption = MergeOption.AppendOnly;
                    var result = objectSet.FromSqlRaw(spName, parameters.ToArray());
                    return result.OrderBy(f => f.IdVersion).ToList();
                }
            }
        }

        /// <summary>
        /// Respuesta becomes true only when SaveChanges reports at least one affected row, so a
        /// save that changes nothing returns false with no message. idRetorno stays 0 in every
        /// case. A SaveChanges exception goes into strMensajeRetorno, but one from ApplyChanges,
        /// which runs before the try, reaches the caller.
        /// </summary>
        public EntidadBaseUI MediosMag_CuentasEspecialesSaveChanges(MediosMag_Cuentas_Especiales cuenEsp)
        {
            EntidadBaseUI respuesta = new EntidadBaseUI();
            respuesta.idRetorno = 0;
            respuesta.Respuesta = false;

            using (var dbContext = new MainEntities())
            {
                dbContext.ApplyChanges(cuenEsp);
                try
                {
                    if (dbContext.SaveChanges() > 0)
                    {
                        respuesta.Respuesta = true;
                    }
                }
                catch (Exception ex)
                {
                    respuesta.strMensajeRetorno = DataBD.MensajeError(this, ex);
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Every MediosMag_Formatos row becomes a combo item, with IdVersion cast to int for Codigo
        /// and VActiva set true on all of them.
        /// </summary>
        public IEnumerable<VersionesMediosUI> MediosFormatosFillCombos()
        {
            using (var mainEntities = new MainEntities())
            {
                return (from x in mainEntities.MediosMag_Formatos.AsNoTracking()
                        select new VersionesMediosUI()
                        {
                            Codigo = (int)x.IdVersion,
                            Descripcion = x.NomFormato,
                            IdFormato = x.IdFormato,
                            VActiva = true,
                            EsDistri = x.EsDistritales
                        }).ToList();
            }
        }

        /// <summary>
        /// Returns the view rows whose IdCuenta equals idCuenta, or an empty list when none match.
        /// </summary>
        public IEnumerable<VMediosMag_Cuent> VMediosMagnet_CuentasGet(int idCuenta)
        {
            using (MainEntitiesViews mainEntities = new MainEntitiesViews())
            {
                mainEntities.Database.ExecuteSqlCommand("/* SESSION_COMMAND */");
                return mainEntities.VMediosMag_Cuent.AsNoTracking().Where(f => f.IdCuenta == idCuenta).ToList();
            }
        }

        public List<GetMediosMagneticos_Result> GetMediosMagneticos(int IdVersion, string fechaIni, string fechaFin, string empresas, string docsExc, int? tercero, string IdCliEx, bool detallar)
        {
            using (MainEntities mainEntities = new MainEntities())
            {
                // CommandTimeout is in seconds, so the GetMediosMagneticos call may run up to six
                // minutes before it times out.
                mainEntities.Database.CommandTimeout = 360;
                return mainEntities.GetMediosMagneticos(IdVersion,fechaIni,fechaFin,empresas,docsExc,tercero, IdCliEx, detallar).ToList();
            }
        }
    }
}
