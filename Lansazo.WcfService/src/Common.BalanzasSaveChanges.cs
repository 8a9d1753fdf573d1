/*
 * Validates a scale (Inventarios_Balanzas) and saves it through ApplyChanges, returning a
 * ModificacionUI_V2 whose Codigo is 0 on success. ValidateBalanza stops at the first failing rule.
 * When ValidateAccess lets validation run, that rule's code is returned before the database is
 * touched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.ServiceProcess;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json;
using System.Security.Principal;
using System.Security.Claims;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using System.Data.Entity;
using System.IO.Compression;
using System.Data;
using System.Web;
using System.Diagnostics;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        private Lansazo.DataAccess.ModificacionUI_V2 ValidateBalanza(Lansazo.DataAccess.Inventarios_Balanzas balanza)
        {
            var resultado = new Lansazo.DataAccess.ModificacionUI_V2() { Codigo = 0, Mensaje = "" };

            // Runs the shared record validation with the key predicate, the BalanzasDuplicada
            // duplicate check and the tracked state. Any nonzero Codigo is returned as is.
            Lansazo.DataAccess.ModificacionUI_V2 valido = General.ValidateSystemRecord<Lansazo.DataAccess.Inventarios_Balanzas>(balanza, (x) => x.IdBalanza == balanza.IdBalanza, (x) => this.BalanzasDuplicada(balanza.IdBalanza), balanza.ChangeTracker.State);

            if (valido.Codigo != 0)
            {
                return valido;
            }

            // Deletions skip the remaining rules, including the in-use check.
            if (balanza.ChangeTracker.State == Lansazo.DataAccess.EntityStateLocal.Deleted)
            {
                return resultado;
            }

            // Codes: 102 for a zero id, 103 for a missing description or a bad port, and 104 for a
            // scale in use.
            if (balanza.IdBalanza == 0)
            {
                resultado.Codigo = 102;
                resultado.Mensaje = "El código de la balanza es inválido";
                return resultado;
            }

            if (string.IsNullOrEmpty(balanza.Descripcion))
            {
                resultado.Codigo = 103;
                resultado.Mensaje = "La descripción de la balanza es obligatoria";
                return resultado;
            }

            // Accepted ports are blank, all digits such as "3", or text starting with uppercase
            // "COM" such as "COM3"; "com3" or "/dev/ttyS0" fail.
            if (!(string.IsNullOrWhiteSpace(balanza.Puerto) || balanza.Puerto.All(char.IsDigit) || balanza.Puerto.StartsWith("COM")))
            {
                resultado.Codigo = 103;
                resultado.Mensaje = "El puerto de la balanza es inválido";
                return resultado;
            }

            // Only modifications are blocked for a scale in use; new scales are not checked.
            if (balanza.ChangeTracker.State == Lansazo.DataAccess.EntityStateLocal.Modified && DAL.Inventarios.BalanzaEnUso(this, balanza.IdBalanza))
            {
                resultado.Codigo = 104;
                resultado.Mensaje = "No puedes modificar balanzas en uso.";
                return resultado;
            }

            return resultado;
        }

        public Lansazo.DataAccess.ModificacionUI_V2 BalanzasSaveChanges(Lansazo.DataAccess.Inventarios_Balanzas balanza)
        {
            var resultado = new Lansazo.DataAccess.ModificacionUI_V2() { Codigo = 0, Mensaje = "" };

            try
            {
                // Validation runs only when ValidateAccess returns true; otherwise the save goes
                // ahead unvalidated.
                if (this.ValidateAccess())
                {
                    resultado = this.ValidateBalanza(balanza);

                    if (resultado.Codigo != 0)
                    {
                        return resultado;
                    }
                }

                using (var db = new Lansazo.DataAccess.MainEntities())
                {
                    db.ApplyChanges(balanza);

                    // No affected rows returns code 105.
                    if (db.SaveChanges() <= 0)
                    {
                        return new Lansazo.DataAccess.ModificacionUI_V2() { Codigo = 105, Mensaje = "No hay cambios en guardar" };
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are written to the trace and reported as 106, with the text from
                // GetValidExceptionForClient or, if that is blank, the exception message.
                System.Diagnostics.Trace.WriteLine("service.BalanzasSaveChanges:" + ex.GetType().ToString() + ";" + ex.Message);
                var razon = this.GetValidExceptionForClient(ex);
                resultado = new Lansazo.DataAccess.ModificacionUI_V2() { Codigo = 106, Mensaje = String.IsNullOrWhiteSpace(razon) ? ex.Message : razon };
            }

            // After a successful save this is reached with Codigo 0.
            return resultado;
        }
    }
}
