/*
 * Validates and saves city records, checks whether a city code is taken, proposes the next code,
 * and builds city lists for selection controls. CiudadesSaveChanges calls ValidateCiudad, which
 * can call CiudadesDuplicado, then applies the entity's change state and saves. Results come back
 * as ModificacionUI_V2, where 0 means success and a nonzero code comes with a message. Each method
 * opens and disposes its own MainEntities context.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Checks run in a fixed order and the first failure is returned. The system-record check
        /// runs first, deleted records skip the field checks, and the duplicate lookup runs only
        /// for added records, so an update may keep its own existing code.
        /// </summary>
        private ModificacionUI_V2 ValidateCiudad(Ciudades ciudad)
        {
            ModificacionUI_V2 result = new ModificacionUI_V2() { result = 0, msumessage = "" };
            ModificacionUI_V2 result2 = General.ValidateSystemRecord(ciudad, (Ciudades t) => t.InsertedBy == null, (Ciudades t) => t.UpdatedBy == null, GeneralStrings.FindEntityState(ciudad));
            if (result2.result != 0)
            {
                return result2;
            }
            // A deletion needs no code or name, so it passes once the system-record check is
            // clear.
            if (GeneralStrings.FindEntityState(ciudad) == EntityStateLocal.Deleted)
            {
                return result;
            }
            if (ciudad.IdCiudad == 0)
            {
                result.result = 102;
                result.msumessage = "Buenas prácticas. No debe estar en cero el campo Código.";
                return result;
            }
            if (string.IsNullOrEmpty(ciudad.NomCiudad))
            {
                result.result = 103;
                result.msumessage = "Buenas prácticas. No debe estar en vacío el campo Descripción.";
                return result;
            }
            if (GeneralStrings.FindEntityState(ciudad) == EntityStateLocal.Added)
            {
                if (CiudadesDuplicado(ciudad.IdCiudad))
                {
                    result.result = 104;
                    result.msumessage = "Valor duplicado de acuerdo a buenas prácticas. Ya existe un registro con el mismo código.";
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Runs ValidateCiudad only when Login.Tokenvalid returns true. Otherwise the entity goes
        /// straight to ApplyChanges and SaveChanges.
        /// </summary>
        public ModificacionUI_V2 CiudadesSaveChanges(Ciudades ciud)
        {
            ModificacionUI_V2 result;
            try
            {
                ModificacionUI_V2 res = new ModificacionUI_V2() { result = 0, msumessage = "" };
                if (Login.Tokenvalid(this))
                {
                    res = ValidateCiudad(ciud);
                    if (res.result != 0)
                    {
                        return res;
                    }
                }
                using (MainEntities mainEntities = new MainEntities())
                {
                    mainEntities.ApplyChanges<Ciudades>(ciud);
                    // Zero affected rows means the targeted row was not found, so the call reports
                    // code 105 instead of success.
                    if (mainEntities.SaveChanges() <= 0)
                    {
                        return new ModificacionUI_V2() { result = 105, msumessage = "El registro solicitado modificar o eliminar ya no existe." };
                    }
                }
                result = res;
            }
            catch (Exception ex)
            {
                Log.Error("Message: " + Log.GetAllMessages(ex) + "\r\nStack: " + ex.StackTrace);
                string text = ExceptionMessage(ex);
                result = new ModificacionUI_V2() { result = 106, msumessage = string.IsNullOrEmpty(text) ? ex.StackTrace : text };
            }
            return result;
        }

        /// <summary>
        /// Counts rows with the given IdCiudad in a separate context and returns true when one or
        /// more exist.
        /// </summary>
        public bool CiudadesDuplicado(int ciud)
        {
            bool result = false;
            using (MainEntities mainEntities = new MainEntities())
            {
                bool flag = (from t in mainEntities.Ciudades
                             where t.IdCiudad == ciud
                             select t).Count<Ciudades>() > 0;
                if (flag)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// DefaultIfEmpty(0) keeps Max from failing on an empty table. With no rows the result is
        /// 1, and with codes 3 and 7 it is 8.
        /// </summary>
        public int CiudadesMaxima()
        {
            int result;
            using (MainEntities mainEntities = new MainEntities())
            {
                result = (from t in mainEntities.Ciudades
                               select t.IdCiudad).DefaultIfEmpty(0).Max() + 1;
            }
            return result;
        }

        public IEnumerable<EntidadBaseUI> CiudadesFillsCombos(bool disable)
        {
            IEnumerable<EntidadBaseUI> result;
            // ToList runs the query inside the using block, before the context is disposed.
            using (MainEntities mainEntities = new MainEntities())
            {
                // An inner join on IdDpto leaves out any city with no matching department. Labels
                // read as city name, " - ", department name, and VActiva takes the disable
                // argument for every item.
                result = (from t in mainEntities.Ciudades.Join(mainEntities.Departamentos, (Ciudades t) => t.IdDpto, (Departamentos y) => y.IdDpto, (Ciudades t, Departamentos y) => new EntidadBaseUI
                {
                    Codigo = t.IdCiudad,
                    Descripcion = t.NomCiudad + " - " + y.NomDpto + "",
                    VActiva = disable
                })
                          orderby t.Descripcion
                          select t).ToList<EntidadBaseUI>();
            }
            return result;
        }

        /// <summary>
        /// Returns only the cities whose IdDpto equals id, without ordering. Each item shows the
        /// bare city name, and VActiva is left at its default.
        /// </summary>
        public IEnumerable<EntidadBaseUI> CiudadesFillsCombosdep(bool todos, int id)
        {
            IEnumerable<EntidadBaseUI> result;
            using (MainEntities mainEntities = new MainEntities())
            {
                result = (from t in mainEntities.Ciudades
                          where t.IdDpto == id
                          select new EntidadBaseUI
                          {
                              Codigo = t.IdCiudad,
                              Descripcion = t.NomCiudad
                          }).ToList<EntidadBaseUI>();
            }
            return result;
        }
    }
}
