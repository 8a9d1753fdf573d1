using System;
using System.Data.Entity;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Returns the first failure found, or success with an empty message. The system-record
        /// check runs first and can short-circuit everything else.
        /// </summary>
        public ModificacionUI_V2 BodegasValidate(Inventarios_Bodegas bodega)
        {
            /*Colocar aqui las validaciones do negocio,
             (int)ReturnCode.error - para errores de campos requeridos
             (int)ReturnCode.errorTable - para errores de integridade en la propia entidade
             (int)ReturnCode.errorGenericEntityRelation - para errores con entidades hijas
             Las entidades Validas pueden ser simples como Persona o Compuestas como Factura*/

            ModificacionUI_V2 validate;
            if ((validate = General.ValidateSystemRecord<Inventarios_Bodegas>(bodega,
                                                           bodega_ => bodega_.IdBodega == 0,
                                                           bodega_ => bodega_.IdBodega != 0,
                                                           bodega.GetEntry().State)) != null)
            {
                return validate;
            }
            ModificacionUI_V2 result = new ModificacionUI_V2 { Codigo = (int)ReturnCode.success, Mensaje = string.Empty };
            // Deletions skip the field checks, so a record can be removed even when its required
            // fields are empty.
            if ((int)bodega.GetEntry().State == (int)EntityState.Deleted)
            {
                return result;
            }
            else
            {
                /*Validar que tenga descripcion, abreviatura, encargado*/
                if (bodega.IdPersonalEncargado == 0)
                {
                    result.Codigo = (int)ReturnCode.error;
                    result.Mensaje = "Debe asignar un encargado al almacén. Por ejemplo: Juan Pérez";
                    return result;
                }
                if (String.IsNullOrEmpty(bodega.NomBodega))
                {
                    result.Codigo = (int)ReturnCode.error;                    
                    result.Mensaje = "Debe asignar una Descripcion al almacén. Por ejemplo: Almacen Norte";
                    return result;
                }
                if (String.IsNullOrEmpty(bodega.AbreviaturaBodega))
                {
                    result.Codigo = (int)ReturnCode.error;                    
                    result.Mensaje = "Debe asignar una abreviatura al almacén. Por ejemplo: ALN";
                    return result;
                }
                /*Validar si el encargado tiene bodega ya*/
                if ((int)bodega.GetEntry().State == (int)EntityState.Added && ValidaCantEntidadBodegaporPersonal(bodega.IdPersonalEncargado))
                {
                    result.Codigo = (int)ReturnCode.error;                    
                    result.Mensaje = "El personal ya es encargado de un almacen";
                    return result;
                }
            }
            return result;
        }
    }
}
