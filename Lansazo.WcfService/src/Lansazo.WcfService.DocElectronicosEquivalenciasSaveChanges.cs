/*
 * Saves one electronic-document equivalence. When validation is enabled it runs
 * ValidateEquivalence first and returns its refusal unchanged. Otherwise it saves the row in its
 * own context through EntityExtensions.ExecuteOptimizedSave, and on success adds the row's IdEquiv
 * to the reply. Any exception is logged and returned as code Lookup.GetInt(106) rather than
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Diagnostics;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
		public ModificacionUI_V2 DocElectronicosEquivalenciasSaveChanges(DocElectronicos_Equivalencias para)
		{
			string metodo = "DocElectronicosEquivalenciasSaveChanges";
			ModificacionUI_V2 retorno;
			try
			{
				if (this.IsValidationEnabled())
				{
					ModificacionUI_V2 validacion = this.ValidateEquivalence(para);
					if (validacion.Codigo != 0)
					{
						return validacion;
					}
				}
				using (MainEntities contexto = new MainEntities())
				{
					ModificacionUI_V2 guardado = EntityExtensions.ExecuteOptimizedSave<DocElectronicos_Equivalencias>(para, contexto, metodo);
					if (guardado.Codigo == 0)
					{
						// IdEquiv is read only after the save has run, and only when the save
						// reported code 0.
						guardado.Add(para.IdEquiv);
					}
					retorno = guardado;
				}
			}
			catch (Exception e)
			{
				WriteToEventLog("WS: DocElectronicosEquivalenciasSaveChanges" + e.GetBaseException().Message + "- " + e.StackTrace);
				string mensaje = getInnerExceptionMessage(e);
				// When the inner exception gives no message, the stack trace is sent as the
				// message instead.
				retorno = new ModificacionUI_V2
				{
					Codigo = Lookup.GetInt(106),
					Mensaje = string.IsNullOrEmpty(mensaje) ? e.StackTrace : mensaje
				};
			}
			return retorno;
		}

    }
}
