/*
 * Reads users from the database: one method returns the level of the active user matching a name
 * and password, the other loads users by id. Each call creates its own context and disposes it in
 * finally, even on exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Linq.Expressions;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        #region Tipos Direccion de Contactos

        #endregion

        public int UsuarioAutenticar(string user, string password)
        {
            MainEntities db = DataLayer.ContextCreate();
            try
            {
                // SingleOrDefault gives null when nothing matches and throws if several active
                // rows match.
                var feEmisor = db.Usuarios.Where(fe1 => fe1.NomUsuario.Equals(user) && fe1.EsActivo == true && fe1.Clave.Equals(password)).SingleOrDefault();
                if (feEmisor != null) 
                {
                    return feEmisor.Nivel;
                }
            }
            finally
            {
                if (db != null) DataLayer.ContextDispose(db);
            }
            // No match returns 0.
            return 0;
        }
        public IEnumerable<Usuarios> UsuariosGet(int[] ids)
        {
            MainEntities db = DataLayer.ContextCreate();
            try
            {
                // ToList runs the query before the context is disposed; empty ids give an empty
                // list.
                var val = (db.Usuarios).Where(x => ids.Contains(x.IdUsuario)).ToList();
                return val;
            }
            finally
            {
                if (db != null) DataLayer.ContextDispose(db);
            }
        }

    }
}
