using System;
using System.Collections.Generic;
using System.Linq;

using Lansazo.DataAccess;

using System.Data;
using System.Data.Entity.Core.Objects;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<EntidadBaseUI> ClientesTiposSelect(int idCliente)
        {
            using (MainEntities De = new MainEntities())
            {
                // Selects each matching client's navigation collection; since IdCliente matches at
                // most one client in practice, the outer loop usually runs once, and an unknown id
                // yields an empty list.
                var clientes = (from c in De.Set<Lansazo.DataAccess.Clientes>()
                                where c.IdCliente == idCliente
                                select c.Clientes_Tipos);

                var ret = new List<EntidadBaseUI>();

                foreach (var smxp in clientes)
                {
                    foreach (var smxcl in smxp)
                    {
                        // Every returned type is marked Checked because only types already
                        // assigned to the client are listed.
                        ret.Add(new EntidadBaseUI { Text = smxcl.Descri, Value = smxcl.IdTipoCliente, Checked = true });
                    }
                }
                // The list is materialized inside the using block so no lazy query touches the
                // disposed context.
                return ret.ToList();
            }
        }

        public IEnumerable<CombosUI4> ClientesResFiscalSelect(int idCliente)
        {
            using (MainEntities De = new MainEntities())
            {
                var clientes = (from c in De.Set<Lansazo.DataAccess.Clientes>()
                                where c.IdCliente == idCliente
                                select c.FacturacionElectronica_ResponsabilidadFiscal);

                var ret = new List<CombosUI4>();

                foreach (var smxp in clientes)
                {
                    foreach (var smxcl in smxp)
                    {
                        ret.Add(new CombosUI4 { Text = smxcl.Descri, Value = smxcl.IdResponsabilidadFiscal,Text2= smxcl.Codigo });
                    }
                }
                return ret.ToList();
            }
        }

        public IEnumerable<CombosUI4> ClientesTipoTributoSelect(int idCliente)
        {
            using (MainEntities De = new MainEntities())
            {
                var clientes = (from c in De.Set<Lansazo.DataAccess.Clientes>()
                                where c.IdCliente == idCliente
                                select c.Impuestos_Tipos);

                var ret = new List<CombosUI4>();

                foreach (var smxp in clientes)
                {
                    foreach (var smxcl in smxp)
                    {
                        ret.Add(new CombosUI4 { Text = smxcl.Descri, Value = smxcl.IdTipo, Text2 = smxcl.Codigo });
                    }
                }
                return ret.ToList();
            }
        }

        public IEnumerable<Clientes_Tipos> ClientesTiposFind(int[] idTipoCliente)
        {
            using (MainEntities De = new MainEntities())
            {
                var select = (from p in De.Set<Clientes_Tipos>() select p);

                // A null array returns every customer type; an empty array returns none, since
                // Contains never matches.
                if (idTipoCliente != null)
                {
                    select = select.Where(p => idTipoCliente.Contains(p.IdTipo));
                }

                // ToList runs the query before the context is disposed; returning the query itself
                // would fail on enumeration.
                return select.ToList();
            }
        }

        #region ClientesDeleteAll
        public ModificacionUI_V2 ClientesDeleteAll(int idCli)
        {
            try
            {
                ModificacionUI_V2 ret = new ModificacionUI_V2() { Cod = 0, Msg = "" };

                // When validation fails the preliminary step is skipped, but the database
                // procedure still runs with the default result of code 0.
                if (this.ClientesDeleteValidar())
                {
                    var ret2 = this.ClientesDeleteDo(idCli);
                    ret = ret2;

                    // A nonzero code from the preliminary step stops the run before the database
                    // procedure is called, so the caller gets that step's code and message
                    // unchanged.
                    if (ret.Cod != 0)
                    {
                        return ret;
                    }
                }

                // Failure of the procedure is reported as code 105; exceptions anywhere in the
                // method are reported as 106, so callers can tell the two apart.
                bool valido = false;

                using (MainEntities de = new MainEntities())
                {
                    var sqlRet = new ObjectParameter("exito", typeof(Int32));
                    de.ClientesDeleteALL(idCli, this.IdUsuario, sqlRet);

                    // The procedure writes its result into the "exito" output parameter; any
                    // nonzero value counts as success, zero or a failed conversion leaves valido
                    // false.
                    if (Convert.ToBoolean(sqlRet.Value)) { valido = true; }
                }

                ret.Cod = valido ? 0 : 105;
                ret.Msg = valido ? "" : "No se pudo eliminar completamente a la entidad";

                return ret;
            }
            catch (Exception ex)
            {
                LogGen.LogError("Error " + ex.GetBaseException().Message + " en BusinessCommon ClientesDeleteAll " + ex.Message);
                // The user-facing message wins when present; otherwise the raw exception message
                // is returned so Msg is never empty on error.
                string msgFinal = this.MensajeFinalDelUsuario(ex);
                return new ModificacionUI_V2() { Cod = 106, Msg = string.IsNullOrEmpty(msgFinal) ? ex.Message : msgFinal };
            }
        }
        #endregion ClientesDeleteAll

        #region ClientesEspecialGet
        public IEnumerable<Clientes_Especial> ClientesEspecialGet(int idCliente)
        {
            using (Lansazo.DataAccess.MainEntities DeMy = new Lansazo.DataAccess.MainEntities())
            {
                return (from p in DeMy.Set<Clientes_Especial>()
                        where
                        p.IdCliente == idCliente
                        select p
                            ).ToList();
            }
        }
        #endregion ClientesEspecialGet

        #region ClientesContactosGet
        public IEnumerable<Clientes_Contactos> ClientesContactosGet(int idCliente)
        {
            using (Lansazo.DataAccess.MainEntities DeMy = new Lansazo.DataAccess.MainEntities())
            {
                return (from p in DeMy.Set<Clientes_Contactos>()
                        where
                        p.IdCliente == idCliente
                        select p
                            ).ToList();
            }
        }
        #endregion ClientesContactosGet

        private  ModificacionUI_V2 CreateContactoResult(Clientes_Contactos clie)
        {
            return new ModificacionUI_V2() { Cod = 0, Msg = "" };
        }
    }
}
