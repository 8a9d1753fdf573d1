/*
 * Serves inventory combo lists and reads, validates and saves rows of the Clientes_Zona1 table.
 * Each method opens its own MainEntities context and disposes it before returning, so queries are
 * materialized with ToList first. ClientesZona1SaveChanges may run ValidateClientesZona1, which
 * calls ClientesZona1Duplicada for added entries, and then applies the entity's change state and
 * saves. Outcomes are reported as a code and message pair in which 0 and an empty message mean
 * success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region InventariosFillsCombosByAgrup
        public IEnumerable<EntidadBaseUI> InventariosFillsCombosByAgrup(int[] TiposInv, bool esOcul = false, int? idAgrup = null)
        {
            using (MainEntities db = new MainEntities())
            {
                // With esOcul false, rows whose EsActivo is false are dropped; with esOcul true
                // every row passes this test. A null idAgrup turns off the grouping filter, and an
                // empty TiposInv matches no row.
                var resultado =
                    db.Inventarios.Where(o => (o.EsActivo == esOcul ? o.EsActivo : true)
                        && TiposInv.Contains(o.IdTipoInv) && (idAgrup == null ||
                        o.IdAgrup1 == idAgrup)).OrderBy(o => o.CodInventario).Select(o => new EntidadBaseUI
                        {
                            Codigo = o.IdInventario,
                            Descripcion = o.CodInventario + pnk + o.NomInventario,
                            VActiva = o.EsActivo
                        }).ToList();
                return resultado;
            }
        }
        #endregion
        #region Clientes_Zona1

        public IEnumerable<Clientes_Zona1> ClientesZona1Get(int[] ids)
        {
            using (MainEntities db = new MainEntities())
            {
                // An empty ids array yields an empty list.
                return db.Clientes_Zona1.Where(o => ids.Contains(o.IdZona1)).ToList();
            }
        }

        private ModificacionUI_V2 ValidateClientesZona1(Clientes_Zona1 targetEntry)
        {
            ModificacionUI_V2 resultado = new ModificacionUI_V2();
            resultado.Codigo = 0;
            resultado.Mens = "";
            var nuevoReg = resultado;
            // Deleted entries skip all checks and are returned as valid.
            if (targetEntry.EntityState == EntityStateLocal.Deleted)
                return nuevoReg;
            // Id 0 is rejected with code 104, before the description check.
            if (targetEntry.IdZona1 == 0)
            {
                nuevoReg.Codigo = 104;
                nuevoReg.Mens = "EL CODIGO DEL REGISTRO NO ES VALIDO";
                return nuevoReg;
            }
            if (string.IsNullOrWhiteSpace(targetEntry.NomZona1))
            {
                nuevoReg.Codigo = 105;
                nuevoReg.Mens = "LA DESCRIPCION DEL REGISTRO ES OBLIGATORIA";
                return nuevoReg;
            }
            // Only added entries are checked for an existing id; modified entries keep theirs.
            if (targetEntry.EntityState == EntityStateLocal.Added)
            {
                if (ClientesZona1Duplicada(targetEntry.IdZona1))
                {
                    nuevoReg.Codigo = (int)EnumCodesWs.Modificacion.UIErrDuplicate;
                    nuevoReg.Mens = "EL REGISTRO ACTUAL ESTA SIENDO USADO POR OTRO USUARIO";
                    return nuevoReg;
                }
            }
            return nuevoReg;
        }

        public ModificacionUI_V2 ClientesZona1SaveChanges(Clientes_Zona1 clienteZona1)
        {
            ModificacionUI_V2 resultado = new ModificacionUI_V2();
            resultado.Codigo = 0;
            resultado.Mens = "";
            ModificacionUI_V2 nuevoReg;
            try
            {
                // Validation runs only when KP_Rol_OperMaestras returns true; otherwise the entity
                // goes straight to ApplyChanges.
                if (KP_Rol_OperMaestras())
                {
                    nuevoReg = ValidateClientesZona1(clienteZona1);
                    if (nuevoReg.Codigo != 0)
                        return nuevoReg;
                }
                using (MainEntities db = new MainEntities())
                {
                    db.ApplyChanges<Clientes_Zona1>(clienteZona1);

                    // A save that affects no rows is reported as code 107 rather than success.
                    if (db.SaveChanges() <= 0)
                    {
                        resultado = KP_Modificacion(107, "NO SE PUDO GUARDAR LA INFORMACION");
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Log de errores DAL: " + ex.GetType().Name + " - " + ex.Message);
                // The SQL detail message is preferred, with ex.Message used when it is null or
                // empty, and both become code 108.
                string msg = KP_GetExceptionMsgSQLDetail(this, ex);
                resultado = KP_Modificacion(108, string.IsNullOrEmpty(msg) ? ex.Message : msg);
            }
            return resultado;
        }

        public bool ClientesZona1Duplicada(int IdZon1)
        {
            using (MainEntities db = new MainEntities())
            {
                bool resultado = false;
                // Any row with this id, whatever its other values, counts as a duplicate.
                if (db.Clientes_Zona1.Where(o => o.IdZona1 == IdZon1).Count() > 0)
                {
                    resultado = true;
                }
                return resultado;
            }
        }

        public int ClientesZona1Maxima()
        {
            using (MainEntities db = new MainEntities())
            {
                // DefaultIfEmpty makes an empty table give 0, so the first proposed id is 1; with
                // a highest id of 7 the result is 8.
                return db.Clientes_Zona1.Select(o => o.IdZona1).DefaultIfEmpty().Max() + 1;
            }
        }

        #endregion
    }
}
