/*
 * Saves a Contabilizaciones entity graph and reports the outcome as a ModificacionUI_V2 in which
 * Valido starts at 0. Responde builds the answers for "no rows changed" (-5) and for failure (-6).
 */
using System.Collections.Generic;
using System;
using Lansazo.Utilidades;
using Lansazo.DataAccess;
using System.Linq;
using System.Web;
using System.Net.Http;
using Newtonsoft.Json;
using Lansazo.General;
using System.Web.Hosting;
using System.Data.SqlClient;
using System.Data.Entity;
using static System.Net.Mime.MediaTypeNames;
using static System.Collections.Specialized.BitVector32;
using Microsoft.SqlServer.Management.Smo;
using EntidadBaseUI = Lansazo.DataAccess.EntidadBaseUI;
using Microsoft.Win32;
using System.Diagnostics;
using System.Runtime.Caching;


//******************************************************
// Wcf Service Host main methods Server Side
//******************************************************

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ModificacionUI_V2 ContabilizacionesSaveChanges(Contabilizaciones Con)
        {
            ModificacionUI_V2 mUI = new ModificacionUI_V2();
            mUI.Valido = 0;
            mUI.Msg = "";
            ModificacionUI_V2 mV;
            try
            {
                // While synchronizing, BuildContabilizacionesModification can stop the save: any
                // non-zero Valido it returns goes back to the caller unchanged and nothing is
                // written.
                if (IsSynchronizing())
                {
                    mV = BuildContabilizacionesModification(Con);
                    if ((mV.Valido != 0))
                    {
                        return mV;
                    }
                }
                using (MainEntities contexto = new MainEntities())
                {
                    contexto.ApplyChanges(Con);
                    // ApplyChanges must run before SaveChanges so that the entity's state reaches
                    // the context; a save that touches no row is answered with code -5.
                    if (contexto.SaveChanges() <= 0)
                    {
                        return Responde(-5, VerBaseDatos.Response().NoCambios);
                    }
                    // The audit record built from Con is added only after a save that changed
                    // rows.
                    mUI.Add(Con.CreateAudit());
                }

                return mUI;
            }
            catch (Exception ex)
            {
                // The error is logged with the base exception's message and the stack trace. The
                // client gets the SQL error text when SQLMensajeError finds one, and the stack
                // trace otherwise.
                Utilidad.GrabarError(WhatAmI() + ex.GetBaseException().Message + VerBaseDatos.Response().GrabarError + ex.StackTrace);
                string msgerr = SQLMensajeError(ex);
                return Responde(-6, !string.IsNullOrEmpty(msgerr) ? msgerr : ex.StackTrace);
            }
        }

    }
}
