/*
 * Handles company records: validating them, saving them, checking for duplicate ids, searching
 * them and proposing the next id. EmpresasSaveChanges may run EmpresasValidate first, which calls
 * EmpresaDuplicada only for newly added records, and then applies and saves the entity. Every
 * method that touches the database opens and disposes its own MainEntities context, so no state is
 * shared between calls. Results are reported as ModificacionUI_V2 objects carrying an
 * ErroresWcfEnum code and a resource message.
 */
using Lansazo.DataAccess;
using Lansazo.General;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.Utilidades;


namespace Lansazo.WcfService
{
	public partial class Common
	{
		
		/// <summary>
        /// Valida que la clave no exista en la base de datos
        /// </summary>
        public ModificacionUI_V2 EmpresasValidate(Empresas empresa)
        {
            // The result starts as CodOk with an empty message. Each check below overwrites both
            // and returns at once, so only the first failing check is reported, in the order id,
            // Nit, Representante, duplicate.
            ModificacionUI_V2 result = new ModificacionUI_V2();
            result.CodigoError = (int)ErroresWcfEnum.CodOk;
            result.DescripcionError = "";
            ModificacionUI_V2 modificacionUI = result;
            Empresas empresasFound = empresa;
            // Records marked for deletion skip every check and pass.
            if (empresasFound.EstadoLocal() == EntityStateLocal.Deleted)
            {
                return modificacionUI;
            }
            // Zero, the default int value, counts as a missing id.
            if (empresasFound.IdEmpresa == 0)
            {
                modificacionUI.CodigoError = (int)ErroresWcfEnum.CodIdEmpresaInvalido;
                modificacionUI.DescripcionError = ResourcesManager.ObtenerMensajeRecursoByEtiqueta("Warnings.tbIdEmpresaEmpty");
                return modificacionUI;
            }
            if (string.IsNullOrWhiteSpace(empresasFound.Nit))
            {
                modificacionUI.CodigoError = (int)ErroresWcfEnum.CodNitVacio;
                modificacionUI.DescripcionError = ResourcesManager.ObtenerMensajeRecursoByEtiqueta("Warnings.tbNitEmpty");
                return modificacionUI;
            }
            if (string.IsNullOrWhiteSpace(empresasFound.Representante))
            {
                modificacionUI.CodigoError = (int)ErroresWcfEnum.CodRepresentanteVacio;
                modificacionUI.DescripcionError = ResourcesManager.ObtenerMensajeRecursoByEtiqueta("Warnings.tbRepresentanteEmpty");
                return modificacionUI;
            }
            // Because of the short-circuit and, the database lookup runs only for added records.
            // Modified records keep their id without being compared against existing rows.
            if (empresasFound.EstadoLocal() == EntityStateLocal.Added && EmpresaDuplicada(empresasFound.IdEmpresa))
            {
                modificacionUI.CodigoError = (int)ErroresWcfEnum.CodEmpresaDuplicada;
                modificacionUI.DescripcionError = ResourcesManager.ObtenerMensajeRecursoByEtiqueta("Warnings.EmpresaDuplicada");
                return modificacionUI;
            }
            return modificacionUI;
        }
        public ModificacionUI_V2 EmpresasSaveChanges(Empresas empresa)
        {
            ModificacionUI_V2 modificacionUI;
            try
            {
                ModificacionUI_V2 modificacionUI_V = new ModificacionUI_V2();
                modificacionUI_V.CodigoError = (int)ErroresWcfEnum.CodOk;
                modificacionUI_V.DescripcionError = "";
                ModificacionUI_V2 modificacionUI_V2 = modificacionUI_V;
                // Field checks run only when Validate() returns true. Otherwise the entity goes
                // straight to the save below.
                if (Validate())
                {
                    modificacionUI_V2 = EmpresasValidate(empresa);
                    if (modificacionUI_V2.CodigoError != (int)ErroresWcfEnum.CodOk)
                    {
                        return modificacionUI_V2;
                    }
                }
                using (MainEntities mainEntities = new MainEntities())
                {
                    Empresas empresas = empresa;
                    mainEntities.ApplyChanges(empresas);
                    // Zero affected rows, for example when the entity carries no changes, is
                    // reported as CodNoGuardado rather than success.
                    if (mainEntities.SaveChanges() <= 0)
                    {
                        return ValidacionDbEntityException.GetModificacionUi((int)ErroresWcfEnum.CodNoGuardado, ResourcesManager.ObtenerMensajeRecursoByEtiqueta("Warnings.Error110"));
                    }
                }
                // Reaching this point means the save succeeded, so the validation result, still
                // CodOk, is returned.
                modificacionUI = modificacionUI_V2;
            }
            catch (Exception ex)
            {
                // Any failure, including ones raised by validation, is logged and then returned as
                // CodBdExcepcion. The text from RemoverBasura is used when it is not blank, and
                // the detailed exception text otherwise.
                LansazoCustomExceptionTracking.LogError(ResourcesManager.ObtenerMensajeRecursoByEtiqueta("Warnings.Error120"), ex.ConvertToCustomException(), ResourcesManager.ObtenerMensajeRecursoByEtiqueta("Warnings.MsgError120"), ex.ConvertToDetailCustomException());
                string text = "";
                text = ex.RemoverBasura(this);
                modificacionUI = ValidacionDbEntityException.GetModificacionUi((int)ErroresWcfEnum.CodBdExcepcion, (!string.IsNullOrWhiteSpace(text)) ? text : ex.ConvertToDetailCustomException());
            }
            return modificacionUI;
        }
        public bool EmpresaDuplicada(int idEmpresad)
        {
            bool result = false;
            using (MainEntities mainEntities = new MainEntities())
            {
                // A fresh, untracked query is used, so entities pending in other contexts are not
                // seen.
                if (mainEntities.Empresas.AsNoTracking().Where((Empresas x) => x.IdEmpresa == idEmpresad).Count() > 0)
                {
                    result = true;
                }
            }
            return result;
        }
		public IEnumerable<Empresas> EmpresasFind(bool todos, string nit, string descripcion)
		{
			string empresaNombre = "";
			IEnumerable<Empresas> result;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (!todos)
			{
				if (nit.Length > 0)
				{
					empresaNombre = string.Concat(empresaNombre, "it.EmpresaNit = @empresaNit");
					parameters.Add(new ObjectParameter("empresaNit", nit));
				}
				if (descripcion.Length > 0)
				{
					empresaNombre = empresaNombre.AndWhere("it.EmpresaNombre = @empresaNombre");
					ObjectParameter parameter = new ObjectParameter("empresaNombre", descripcion);
					parameters.Add(parameter);
				}
			}
			using (MainEntities mainEntities = new MainEntities())
			{
				if (todos || empresaNombre.Length == 0)
				{
					result = mainEntities.Empresas.AsNoTracking().OrderBy((Empresas x) => x.EmpresaNombre).ToList();
				}
				else
				{
					// The string filter and its parameters go through ObjectSet.Where. ToList runs
					// inside the using block so the query executes before the context is disposed.
					ObjectSet<Empresas> empresas = CreateNoTrackingSet<Empresas>(mainEntities);
					empresas.MergeOption = MergeOption.NoTracking;
					result = empresas.Where(empresaNombre, parameters.ToArray()).OrderBy((Empresas x) => x.EmpresaNombre).ToList();
				}
			}
			return result;
		}
		public int EmpresasMaxima()
		{
			using (MainEntities mainEntities = new MainEntities())
			{
				// DefaultIfEmpty turns an empty table into 0, so the first suggested id is 1.
				// Existing ids 3 and 7 give 8.
				return mainEntities.Empresas.AsNoTracking().Select((Empresas x) => x.IdEmpresa).DefaultIfEmpty().Max() + 1;
			}
		}
	}
}
