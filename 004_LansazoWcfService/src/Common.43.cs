using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        private ModificacionUI_V2 ValidateCiudad(Ciudades ciudad)
        {
            ModificacionUI_V2 result = new ModificacionUI_V2() { result = 0, msumessage = "" };
            ModificacionUI_V2 result2 = General.ValidateSystemRecord(ciudad, (Ciudades t) => t.InsertedBy == null, (Ciudades t) => t.UpdatedBy == null, GeneralStrings.FindEntityState(ciudad));
            if (result2.result != 0)
            {
                return result2;
            }
            bool flag = GeneralStrings.FindEntityState(ciudad) == EntityStateLocal.Deleted;
            if (flag)
            {
                return result;
            }
            bool flag2 = ciudad.IdCiudad == 0;
            if (flag2)
            {
                result.result = 102;
                result.msumessage = "Buenas prácticas. No debe estar en cero el campo Código.";
                return result;
            }
            bool flag3 = string.IsNullOrEmpty(ciudad.NomCiudad);
            if (flag3)
            {
                result.result = 103;
                result.msumessage = "Buenas prácticas. No debe estar en vacío el campo Descripción.";
                return result;
            }
            bool flag4 = GeneralStrings.FindEntityState(ciudad) == EntityStateLocal.Added;
            if (flag4)
            {
                bool flag5 = CiudadesDuplicado(ciudad.IdCiudad);
                if (flag5)
                {
                    result.result = 104;
                    result.msumessage = "Valor duplicado de acuerdo a buenas prácticas. Ya existe un registro con el mismo código.";
                    return result;
                }
            }
            return result;
        }

        public ModificacionUI_V2 CiudadesSaveChanges(Ciudades ciud)
        {
            ModificacionUI_V2 result;
            try
            {
                ModificacionUI_V2 res = new ModificacionUI_V2() { result = 0, msumessage = "" };
                bool flag = Login.Tokenvalid(this);
                if (flag)
                {
                    res = ValidateCiudad(ciud);
                    bool flag2 = res.result != 0;
                    if (flag2)
                    {
                        return res;
                    }
                }
                using (MainEntities mainEntities = new MainEntities())
                {
                    mainEntities.ApplyChanges<Ciudades>(ciud);
                    bool flag3 = mainEntities.SaveChanges() > 0;
                    if (!flag3)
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
                int result4 = 106;
                result = new ModificacionUI_V2() { result = result4, msumessage = string.IsNullOrEmpty(text) ? ex.StackTrace : text };
            }
            return result;
        }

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
            using (MainEntities mainEntities = new MainEntities())
            {
                result = (from t in mainEntities.Ciudades.Join(mainEntities.Departamentos, (Ciudades t) => t.IdDpto, (Departamentos y) => (int?)y.IdDpto, (Ciudades t, Departamentos y) => new EntidadBaseUI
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

        public IEnumerable<EntidadBaseUI> CiudadesFillsCombosdep(bool todos, int id)
        {
            IEnumerable<EntidadBaseUI> result;
            using (MainEntities mainEntities = new MainEntities())
            {
                result = (from t in mainEntities.Ciudades
                          where t.IdDpto == (int?)id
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
