using Newtonsoft.Json;
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Web.ModelBinding;
using System.Web.Script.Serialization;
using System.Xml.Serialization;


namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Guarda la configuracion actual de los comodines personalizados
        /// </summary>
        public int ConciliacionComodinesSaveChanges(ConciliacionBanc_Config_Cuentas conCuen, int IdConcil)
        {
            int id = 0;
            using (MainEntities mainEntities = new MainEntities())
            {
                // Matches on keyword, match type, account and group together. A row is reused only
                // when all four fields are equal.
                IQueryable<ConciliacionBanc_Config_Cuentas> existentes = mainEntities.ConciliacionBanc_Config_Cuentas.Where(e =>
                    e.PalabraClave == conCuen.PalabraClave &&
                    e.IdConcordancia == conCuen.IdConcordancia &&
                    e.IdCuenta == conCuen.IdCuenta &&
                    e.IdAgrup == conCuen.IdAgrup);

                // When a matching row exists, its Id is returned and no new row is inserted.
                if (existentes.Count() == 0)
                    id = Convert.ToInt32(ConciliacionComodinesInsert(conCuen));
                else
                    id = existentes.First().Id;

                // Runs for both new and existing settings, so the reconciliation is reapplied even
                // when nothing was inserted.
                ConciliacionComodinesAplicar(IdConcil, id, true);
            }
            return id;
        }

        /// <summary>
        /// Obtiene las cuentas contanies que concuerden para los tipos de pagos indicados en cada extracto en la conciliacion indicada
        /// </summary>
        public bool ConciliacionAsociarCuentas(int Idconcil)
        {
            bool resultado = false;
            using (MainEntities mainEntities = new MainEntities())
            {
                ObjectParameter salida = new ObjectParameter("RESULTADO_PARAM", typeof(int));
                mainEntities.ConciliacionAsociarCuentas(Idconcil, salida);
                // The procedure reports success through an integer output; any nonzero value
                // counts as true.
                if (Convert.ToBoolean(salida.Value))
                    resultado = true;
            }
            return resultado;
        }

        /// <summary>
        /// Elimina los match asociados a la cuenta y el extracto indicado
        /// </summary>
        public bool ConciliacionMatchDeleteAll(string IdMovExt, string IdMovCont)
        {
            bool resultado = false;
            using (MainEntities mainEntities = new MainEntities())
            {
                ObjectParameter salida = new ObjectParameter("RESULTADO_PARAM", typeof(int));
                mainEntities.ConciliacionMatchDeleteALL(IdMovExt, IdMovCont, salida);
                // The result is true only when the procedure reports success through
                // RESULTADO_PARAM, not when rows are found.
                if (Convert.ToBoolean(salida.Value))
                    resultado = true;
            }
            return resultado;
        }

        /// <summary>
        /// Obtiene el saldo de la cuenta o la suma de las cuentas indicadas
        /// </summary>
        public decimal GetSaldoCuenta(string fechaFin,
               string cuentaIni, string cuentaFin, string IdEmpresas, int? IFRS)
        {
            decimal saldo = 0;
            string texto = "";
            using (MainEntities mainEntities = new MainEntities())
            {
                ObjectParameter salida = new ObjectParameter("SALDO_PARAM", typeof(string));
                // The three null arguments are left unset here; only the date, account range,
                // companies and IFRS flag are sent.
                mainEntities.GetSaldoCuenta(fechaFin, cuentaIni, cuentaFin, IdEmpresas, IFRS, null, null, null, salida);
                // The balance comes back from the procedure as text and is cleaned before parsing.
                texto = Convert.ToString(salida.Value).Replace("TEXTO_1", "").Replace("TEXTO_2", "").Replace("TEXTO_3", "TEXTO_4");
                // When the cleaned text does not parse, saldo stays 0, so an unreadable balance
                // reads as a zero balance.
                if (decimal.TryParse(texto, out saldo))
                    saldo = Convert.ToDecimal(texto);
            }
            return saldo;
        }

        /// <summary>
        /// Actualiza y resuelve las alertas de los clientes que tengan el tipo de documento con el control de acumulado interno activado
        /// </summary>
        public bool UpdateAlertResolFactuPorNumeracion(int CurrentUser)
        {
            bool resultado = false;
            using (MainEntities mainEntities = new MainEntities())
            {
                ObjectParameter salida = new ObjectParameter("RESULTADO_PARAM", typeof(int));
                mainEntities.GenerarAlertaResolucionPorNumeracion(CurrentUser, salida);
                // Success is read from the procedure's output value; the alerts themselves are
                // updated inside the procedure.
                if (Convert.ToBoolean(salida.Value))
                    resultado = true;
            }
            return resultado;
        }

        /// <summary>
        /// Obtiene las tareas pendientes por realizar desde una fecha y del usuario indicado
        /// </summary>
        /// <param name="idU">Id del usuario del cual se quiere obtener las tareas</param>
        /// <param name="idT">Id del modulo de las tareas que se quieren obtener</param>
        public System.Collections.Generic.List<TareasUsuario_Result> UsuariosTareasGet(int idU, int? idT = null)
        {
            using (MainEntities mainEntities = new MainEntities())
            {
                List<TareasUsuario_Result> tareas = mainEntities.TareasUsuario(idU, idT).Select(e => e).ToList();

                // Agregamos las tareas de los roles a los que pertenece el usuario
                tareas = BuildUserTasks(tareas, idU);

                return tareas;
            }
        }

        /// <summary>
        /// Agrega a la lista las tareas de los roles a los que pertenece el usuario y deja solo las que le corresponden
        /// </summary>
        private List<TareasUsuario_Result> BuildUserTasks(List<TareasUsuario_Result> tareas, int idU)
        {
            List<UsuariosRolesPerteneceSelect_Result> rolesDelUsuario = UsuariosRolesPertenece(idU).ToList();

            for (int i = 0; i < rolesDelUsuario.Count; i++)
            {
                // Each role id is passed back through UsuariosTareasGet, so the role's own list is
                // also expanded with the roles returned for that id before the type-5 filter is
                // applied.
                List<TareasUsuario_Result> tareasDelRol = UsuariosTareasGet(rolesDelUsuario[i].IdRol, null).Where(t => t.IdTipo == 5).Distinct().ToList();
                tareas.AddRange(tareasDelRol);
            }

            //Capturamos los ids de las tareas del usuario
            int[] idCargadas = tareas.Where(t => t.IdUsuario == idU).Select(t => t.Idunico).ToArray();

            // Only roles with Pertenece set count here. Tasks added above from other roles are
            // removed by the filter below.
            int[] idRoles = rolesDelUsuario.Where(r => r.Pertenece == true).Select(r => r.IdRol).ToArray();

            // Keeps the user's own tasks plus tasks owned by roles whose Pertenece flag is true. A
            // role task whose Idunico already appears among the user's own tasks is dropped, so
            // the user's copy wins over the role copy.
            tareas = tareas.Where(t => t.IdUsuario == idU || (idRoles.Contains(t.IdUsuario ?? 0) && !idCargadas.Contains(t.Idunico))).ToList();
            return tareas;
        }

        /// <summary>
        /// Recupera los mensajes de recordatorio realizados vinculados al usuario
        /// </summary>
        public Usuarios_Tareas RecordatorioTareasUsuario(int idU)
        {
            using (MainEntities mainEntities = new MainEntities())
                return mainEntities.Usuarios_Tareas.Where(e => e.Completado == 0 && e.IdTipo == 3 && e.IdUsuario == idU).FirstOrDefault();
        }
    }
}
