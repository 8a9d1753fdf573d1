/*
 * Creates a SQL Server login from the request's user name and password, throwing before any SQL
 * runs if either is null.
 */
using System;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        public void Crear_SqlUser(EntityLansazoGeneral_NoRef p)
        {
            
                if (p.Param1 == null)
                {
                    throw new Exception("El nombre del usuario no puede estar vacío");
                }
                if (p.Param2 == null)
                {
                    throw new Exception("La clave no puede estar vacia");
                }

            // Doubling ] keeps the name inside its brackets, as a]b becomes [a]]b], and doubling '
            // keeps the password inside its quotes.
            Conexiones.SqlExecute(@" CREATE LOGIN [" + p.Param1.Replace("]", "]]") + "] WITH password='" + p.Param2.Replace("'", "''") + "'");
        }
      
    }
}
