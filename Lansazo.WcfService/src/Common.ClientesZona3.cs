/*
 * Searches and lists client zone-2 rows, and fetches, validates, saves, duplicate-checks and
 * numbers client zone-3 rows. Every method opens its own MainEntities context and materializes its
 * query with ToList before the context is disposed. Saving zone 3 first runs BuildZona3Result,
 * which for added entities calls ClientesZona3Duplicada in a separate context, and only then
 * applies and saves the entity. Exceptions raised while saving are logged and returned as an error
 * ModificacionUI_V2 instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Clientes Zona2

        public IEnumerable<Clientes_Zona2> ClientesZona2Find(bool todos 
                                                           , string codigo 
                                                           , string descripcion
                                                            )
        {
            int iCodigo = 0;
            string sWhere = "";
            var parameters = new List<ObjectParameter>();

            if (!todos)
            {
                if (codigo.Length > 0)
                {
                    iCodigo = Funciones.ToInt(codigo);
                    // Each active filter appends a clause to sWhere and adds a parameter whose
                    // name matches the placeholder in that clause. With both filters set, the
                    // query gets two clauses and two parameters.
                    sWhere = sWhere.AddToWhere("IdZona2 = @IdZona2");
                    parameters.Add(new ObjectParameter("IdZona2", iCodigo));
                }

                if (descripcion.Length > 0)
                {
                    sWhere = sWhere.AddToWhere("NomZona2.Contains(@NomZona2)");
                    parameters.Add(new ObjectParameter("NomZona2", descripcion));
                }
            }

            using (var context = new MainEntities())
            {
                if (todos || string.IsNullOrEmpty(sWhere))
                {
                    return context.Clientes_Zona2
                                  .OrderBy(entidad => entidad.NomZona2)
                                  .ToList();
                }
                else
                {
                    // The filtered path queries a no-tracking set with MergeOption.AppendOnly and
                    // passes the built string predicate together with its parameter array.
                    var ClientesZona2 = this.CreateNoTrackingSet<Clientes_Zona2>(context);
                    ClientesZona2.MergeOption = MergeOption.AppendOnly;

                    return ClientesZona2.Where(sWhere, parameters.ToArray())
                                        .OrderBy(entidad => entidad.NomZona2)
                                        .ToList();
                }
            }
        }

        /// <summary>
        /// Projects each zone-2 row to a code and description pair with no ordering.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ClientesZona2FillsCombos()
        {
            using (var context = new MainEntities())
            {
                return context.Clientes_Zona2
                              .Select(entidad => new EntidadBaseUI
                              {
                                  Codigo = entidad.IdZona2,
                                  Descripcion = entidad.NomZona2
                              })
                              .ToList();
            }
        }

        #endregion Clientes Zona2

        #region Clientes Zona3

        /// <summary>
        /// Returns the zone-3 rows whose IdZona3 appears in ids. An empty array yields an empty
        /// list.
        /// </summary>
        public IEnumerable<Clientes_Zona3> ClientesZona3Get(int[] ids)
        {
            using (var context = new MainEntities())
            {
                return context.Clientes_Zona3
                              .Where(entidad => ids.Contains(entidad.IdZona3))
                              .ToList();
            }
        }

        /// <summary>
        /// Checks run in order and the first failure wins: deleted entities pass unchecked, then a
        /// zero Id fails, then an empty name fails, and only for added entities an existing Id
        /// fails. For example, an added entity with IdZona3 5 and a name, where 5 already exists,
        /// gets the duplicate error.
        /// </summary>
        private ModificacionUI_V2 BuildZona3Result(Clientes_Zona3 clienteZona3)
        {
            var modificacionUI = new ModificacionUI_V2
                                 {
                                     Operacion = (int)ModificacionUI.Result.NoError,
                                     Mensaje = ""
                                 };

            var estado = clienteZona3.State();

            if (estado == EntityStateLocal.Deleted)
            {
                return modificacionUI;
            }

            if (clienteZona3.IdZona3 == 0)
            {
                modificacionUI.Mensaje = "El Id de la zona3 no puede ser cero.";
                modificacionUI.Operacion = (int)ModificacionUI.Result.Error;
                return modificacionUI;
            }

            if (clienteZona3.NomZona3.IsNullOrEmpty())
            {
                modificacionUI.Operacion = (int)ModificacionUI.Result.Error;
                modificacionUI.Mensaje = "Debe digitar el nombre de la zona3.";
                return modificacionUI;
            }

            if (estado == EntityStateLocal.Added && this.ClientesZona3Duplicada(clienteZona3.IdZona3))
            {
                modificacionUI.Operacion = (int)ModificacionUI.Result.Error;
                modificacionUI.Mensaje = "Imposible agregar.\nId de la Zona2 ya existe.";
                return modificacionUI;
            }

            return modificacionUI;
        }

        public ModificacionUI_V2 ClientesZona3SaveChanges(Clientes_Zona3 clienteZona3)
        {
            var result = new ModificacionUI_V2
                         {
                             Operacion = (int)ModificacionUI.Result.NoError,
                             Mensaje = ""
                         };

            try
            {
                // A validation failure returns before any context is opened, so nothing is
                // written.
                var first = this.BuildZona3Result(clienteZona3);
                if (first.Operacion != (int)ModificacionUI.Result.NoError)
                {
                    return first;
                }

                using (var context = new MainEntities())
                {
                    // The entity's own recorded state, the same one BuildZona3Result read, is
                    // applied to the new context before saving.
                    context.ApplyChanges(clienteZona3);

                    // Zero affected rows is reported as an error rather than success.
                    if (context.SaveChanges() <= 0)
                    {
                        return ModificacionUI.ReturnValue((int)ModificacionUI.Result.Error, "No se guardaron los registros.");
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                LogFile.EscribirMensaje("Error al guardar la informacion: " + Funciones.ExceptionMessage(ex) + ". El detalle completo es: " + ExceptionTextBuilder.ExceptionText(ex));

                // The handler's message is used when it is non-empty; otherwise the full exception
                // text is returned.
                var sMensaje = this.ClientesSaveChanges_HandleError(ex);
                return ModificacionUI.ReturnValue((int)ModificacionUI.Result.Error, sMensaje.IsNullOrEmpty() ? ExceptionTextBuilder.ExceptionText(ex) : sMensaje);
            }
        }

        public bool ClientesZona3Duplicada(int IdZon3)
        {
            var result = false;

            using (var context = new MainEntities())
            {
                // Any matching row in the database means the Id is already taken.
                if (context.Clientes_Zona3
                    .Count(entidad => entidad.IdZona3 == IdZon3) > 0)
                {
                    result = true;
                }
            }

            return result;
        }

        public int ClientesZona3Maxima()
        {
            using (var context = new MainEntities())
            {
                // Casting to int? and using DefaultIfEmpty makes Max return null on an empty
                // table, so the result is 1. If the highest Id is 7, the result is 8.
                return (context.Clientes_Zona3
                               .Select(entidad => (int?)entidad.IdZona3)
                               .DefaultIfEmpty()
                               .Max() ?? 0) + 1;
            }
        }

        #endregion Clientes Zona3
    }
}
