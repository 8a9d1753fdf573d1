using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{

    public partial class Common
    {

        public IEnumerable<EntidadBaseUI> TiposPagosUgppFillCombos()
        {
            using (var mc = new MainEntities())
                return mc.Nomina_Tipos_Pagos_Ugpp.Select(m => new EntidadBaseUI()
                {
                    Codigo = m.IdTipoPago,
                    Descripcion = m.NomTipoPago,
                    VActiva = m.EsActivo,
                }).OrderBy(m => m.Codigo).ToList();
        }

        public string GetNominaCuentasItems(int IdItem)
        {
            using (var mc = new MainEntities())
            {
                // Both parameters are output parameters filled by GetNominaCuentasItems; they must
                // exist before the call and are read only after it returns.
                var existe = new ObjectParameter(ResourceStrings.GetString(22953), typeof(int));
                var cuentas = new ObjectParameter(ResourceStrings.GetString(54266), typeof(string));
                mc.GetNominaCuentasItems(IdItem, cuentas, existe);
                // When the item has no linked accounts the flag is false and an empty string is
                // returned rather than the accounts value.
                if (!Convert.ToBoolean(existe.Value)) return "";
                return Convert.ToString(cuentas.Value);
            }
        }

        public IEnumerable<EntidadBaseUI> NominaMotivosRetiroFillCombos()
        {
            using (var mc = new MainEntities())
                return mc.Nomina_Motivos_Retiro.Select(m => new EntidadBaseUI()
                {
                    Codigo = m.IdMovRetiro,
                    Descripcion = m.NomMovRetiro
                }).ToList();
        }
        public IEnumerable<Nomina_Motivos_Retiro> GetNominaMotivosRetiro(int[] ids)
        {
            using (var mc = new MainEntities())
                return mc.Nomina_Motivos_Retiro.Where(m => ids.Contains(m.IdMovRetiro)).ToList();
        }
        public int NominaMovRetMaxima()
        {
            using (var mc = new MainEntities())
                return mc.Nomina_Motivos_Retiro.Select(m => m.IdMovRetiro).DefaultIfEmpty().Max() + 1;
        }

        ModificacionUI_V2 ValidateMotivoRetiro(Nomina_Motivos_Retiro nomMotRet)
        {
            ModificacionUI_V2 mod = new ModificacionUI_V2() { Resultado = 0, Mensaje = "" };
            // The system-record check runs first and its result wins; name comparison ignores case
            // and surrounding spaces.
            var fla = General.ValidateSystemRecord<Nomina_Motivos_Retiro>(nomMotRet, m => m.IdMovRetiro.Equals(nomMotRet.IdMovRetiro), m => m.NomMovRetiro.ToLower().Trim().Equals(nomMotRet.NomMovRetiro.Trim().ToLower()), params_mode(nomMotRet.ModificacionEstado));
            if (fla.Resultado != 0) return fla;
            // Deletions skip the id, name and duplicate checks, since only the system-record check
            // applies to them.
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
            // The duplicate check applies only when adding; an update keeps its own id, which
            // would always match itself.
            if (params_mode(nomMotRet.ModificacionEstado) == DiccionarioModoOperacion.Adicion && NominaMotRetiroDuplicado(nomMotRet.IdMovRetiro))
            {
                mod.Resultado = Lookup.GetInt(104);
                mod.Mensaje = ResourceStrings.GetString(54196);
                return mod;
            }
            return mod;
        }
        public ModificacionUI_V2 NominaMotivosRetiroSaveChanges(Nomina_Motivos_Retiro nomMotRet)
        {
            try
            {
                ModificacionUI_V2 mod = new ModificacionUI_V2() { Resultado = 0, Mensaje = "" };
                // When validation is not required the record goes straight to ApplyChanges with no
                // id, name or duplicate checks.
                if (RequiresValidation())
                {
                    mod = ValidateMotivoRetiro(nomMotRet);
                    if (mod.Resultado != 0) return mod;
                }
                using (var mc = new MainEntities())
                {
                    mc.ApplyChanges(nomMotRet);
                    // Zero affected rows is reported as a failure, not as success.
                    if (mc.SaveChanges() > 0) return mod;
                    return new ModificacionUI_V2() { Resultado = Lookup.GetInt(105), Mensaje = ResourceStrings.GetString(22760) };
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Concat(ResourceStrings.GetString(23269), ex.GetBaseException().Message, ResourceStrings.GetString(23274), ex.StackTrace));
                string message = GetErrorMessage(ex);
                // When GetErrorMessage yields nothing, the stack trace is sent back as the message
                // so the caller still gets some text.
                return new ModificacionUI_V2() { Resultado = Lookup.GetInt(106), Mensaje = String.IsNullOrEmpty(message) ? ex.StackTrace : message };
            }
        }

        public bool NominaMotRetiroDuplicado(int IdMotRet)
        {
            bool resX = false;
            using (var mc = new MainEntities())
            {
                // Any row with the same id counts as a duplicate, whatever its name or active
                // state.
                resX = mc.Nomina_Motivos_Retiro.Where(m => m.IdMovRetiro == IdMotRet).Count() > 0;
            }
            return resX;
        }
    }

}
