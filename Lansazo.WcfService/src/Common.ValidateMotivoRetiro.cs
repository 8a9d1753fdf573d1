/*
 * Validates a Nomina_Motivos_Retiro record before saving. It returns a ModificacionUI_V2 whose
 * Resultado is 0 when the record passes. Checks run in a fixed order and the first failure is
 * returned. The shared system-record check comes first. Unless the mode is a deletion, the id must
 * then be nonzero and the name nonempty, and an addition must not use an id already taken.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{

    public partial class Common
    {
        ModificacionUI_V2 ValidateMotivoRetiro(Nomina_Motivos_Retiro nomMotRet)
        {
            ModificacionUI_V2 mod = new ModificacionUI_V2() { Resultado = 0, Mensaje = "" };
            // General.ValidateSystemRecord receives the id match and a case- and space-insensitive
            // name match as lambdas, plus the mode derived from ModificacionEstado; any nonzero
            // Resultado from it is returned as is.
            var fla = General.ValidateSystemRecord<Nomina_Motivos_Retiro>(nomMotRet, m => m.IdMovRetiro.Equals(nomMotRet.IdMovRetiro), m => m.NomMovRetiro.ToLower().Trim().Equals(nomMotRet.NomMovRetiro.Trim().ToLower()), params_mode(nomMotRet.ModificacionEstado));
            if (fla.Resultado != 0) return fla;
            // Deletions need only the system-record check, so the field checks below are skipped
            // for them.
            if (params_mode(nomMotRet.ModificacionEstado) == DiccionarioModoOperacion.Eliminacion) return mod;
            if (nomMotRet.IdMovRetiro == 0)
            {
                mod.Resultado = Lookup.GetInt(102);
                mod.Mensaje = ResourceStrings.GetString(22628);
                return mod;
            }
            if (String.IsNullOrEmpty(nomMotRet.NomMovRetiro))
            {
                mod.Resultado = Lookup.GetInt(103);
                mod.Mensaje = ResourceStrings.GetString(54146);
                return mod;
            }
            // The duplicate lookup by id runs only in addition mode, so edits of an existing id
            // never reach it.
            if (params_mode(nomMotRet.ModificacionEstado) == DiccionarioModoOperacion.Adicion && NominaMotRetiroDuplicado(nomMotRet.IdMovRetiro))
            {
                mod.Resultado = Lookup.GetInt(104);
                mod.Mensaje = ResourceStrings.GetString(54196);
                return mod;
            }
            return mod;
        }
    }
}
