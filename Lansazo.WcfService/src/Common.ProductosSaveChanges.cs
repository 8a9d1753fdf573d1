/*
 * Saves one inventory record through the Entity Framework context and reports the outcome as a
 * ModificacionUI_V2. When fnRequiereValidacion says so, ValidateServicio runs first, and a nonzero
 * IdMsje ends the call. A successful save returns the record's id and its stored dates; zero
 * affected rows or an exception become error responses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using Lansazo.Utilidades;
using System.Web.UI;
using Lansazo.WcfService;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ModificacionUI_V2 ProductosSaveChanges(Inventarios producto)
        {
            ModificacionUI_V2 strActualizarResultados = new ModificacionUI_V2();
			strActualizarResultados.IdMsje = 0; 
			strActualizarResultados.TxtMsje = "";
			try
			{
				if (fnRequiereValidacion())
				{
					// The validation result replaces the default response, so a passing one is
					// what later receives the id and dates.
					strActualizarResultados = ValidateServicio(producto);
					if (strActualizarResultados.IdMsje != 0)
					{
						return strActualizarResultados;
					}
				}

				using (MainEntities context = new MainEntities())
				{
					((IObjectContextAdapter)context).ObjectContext.SavingChanges += new EventHandler(context_SavingChanges);

					context.ApplyChanges(producto);

					if (context.SaveChanges() > 0)
					{ 
						strActualizarResultados.Ids.Add(producto.IdInventario);

						// Both dates come from one query: index 0 is the creation date and index 1
						// is the last modification date.
						var product = context.Inventarios.Where(prod => prod.IdInventario == producto.IdInventario).Select(item => new List<DateTime?> { item.FechaCreacion, item.FechaUltModificacion }).FirstOrDefault();
						if(product != null)
						{
							strActualizarResultados.FechaCreacion = product[0];
							strActualizarResultados.FechaUltModificacion = product[1];
						}
					}
					else
					{
						return BLCliente.fnGenerarRespuestaError(105, String.Empty);
					}
				}
			}

			catch (Exception ex)
			{
				BLCliente.fnManejarExcepcion(ex);
				string strResultado = fnCapturarMensajeInterno(ex);
				// Uses the text from fnCapturarMensajeInterno when it is not empty, and otherwise
				// the exception's own message.
				strActualizarResultados = BLCliente.fnGenerarRespuestaError(Constantes.intMSJErrorGeneral, String.IsNullOrEmpty(strResultado)?  ex.Message : strResultado);
			}  
            return strActualizarResultados;
        }
    }
}
