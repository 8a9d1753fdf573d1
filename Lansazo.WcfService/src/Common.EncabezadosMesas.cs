/*
 * Builds combo lists, runs a delete procedure, and queries, numbers and validates
 * Encabezados_Mesas records for the partial Common class. Each method opens its own MainEntities
 * context in a using block, and the list-returning methods call ToList inside it, so the query
 * runs before the context is disposed. EncabezadosMesasFind turns its arguments into an Entity SQL
 * filter string. ValidateEncabezadoMesa checks a record in a fixed order and calls
 * EncabezadosMesasUsada only for records marked Deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using Lansazo.DataAccess;
using Lansazo.Utilidades;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region FillsCombos

        public IEnumerable<EntidadBaseUI> PHInmueblesFillsCombos()
        {
            using (MainEntities context = new MainEntities())
            {
                // VActiva is set to true for every row, so the combo shows all properties whatever
                // their state.
                return context.PH_Inmuebles
                            .Select(p => new EntidadBaseUI
                            {
                                Codigo = p.IdInmueble,
                                Descripcion = p.Direccion,
                                VActiva = true
                            }).ToList();
            }
        }

        public IEnumerable<EntidadBaseUI> PHTiposViviFillsCombos()
        {
            using (MainEntities context = new MainEntities())
            {
                return context.PH_TiposViv
                            .Select(p => new EntidadBaseUI
                            {
                                Codigo = p.IdTipoViv,
                                Descripcion = p.NomTipoViv,
                                VActiva = true
                            }).ToList();
            }
        }

        #endregion FillsCombos

        #region Delete

        public bool PHInmueblesDeleteALL(int idInmueble)
        {
            using (MainEntities context = new MainEntities())
            {
                // The procedure fills this output parameter, and the method's result comes from
                // its value.
                ObjectParameter msjError = new ObjectParameter("msjError", typeof(int));

                int retorno = context.PHInmueblesDeleteALL(idInmueble, msjError);

                // Convert.ToBoolean turns any nonzero value into true and 0 into false, and a null
                // value gives false.
                if (Convert.ToBoolean(msjError.Value))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion

        #region Encabezados_Mesas

        public IEnumerable<Encabezados_Mesas> EncabezadosMesasGet(int[] ids)
        {
            using (MainEntities context = new MainEntities())
            {
                // Contains is sent to the database as an IN list, so an empty array returns an
                // empty list.
                return context.Encabezados_Mesas
                            .Where(p => ids.Contains(p.IdMesa))
                            .ToList();
            }
        }

        public int EncabezadosMesaMaxima()
        {
            using (MainEntities context = new MainEntities())
            {
                // DefaultIfEmpty(0) makes an empty table give 0 + 1 = 1. A table whose highest
                // IdMesa is 7 gives 8.
                return context.Encabezados_Mesas.Select(p => p.IdMesa).DefaultIfEmpty(0).Max() + 1;
            }
        }

        public bool EncabezadosMesasDuplicada(int idMes)
        {
            bool esDuplicada = false;

            using (MainEntities context = new MainEntities())
            {
                if (context.Encabezados_Mesas.Where(p => p.IdMesa == idMes).Count() > 0)
                {
                    esDuplicada = true;
                }
            }

            return esDuplicada;
        }

        // A table is in use once a document header points at it (Encabezados.IdMesa).
        public bool EncabezadosMesasUsada(int idMes)
        {
            bool esUsada = false;

            using (MainEntities context = new MainEntities())
            {
                // This queries Encabezados, not Encabezados_Mesas, so it finds references to the
                // table rather than the table row itself.
                if (context.Encabezados.Where(p => p.IdMesa == idMes).Count() > 0)
                {
                    esUsada = true;
                }
            }

            return esUsada;
        }

        public IEnumerable<Encabezados_Mesas> EncabezadosMesasFind(bool todos,
                                                                   string codigo,
                                                                   string descripcion)

        {
            string contenidoBuscar = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (!todos)
            {
                if (!codigo.Trim().Length.Equals(0))
                {
                    // The " and " is added only once text exists. For example, codigo "5" plus a
                    // description gives " it.IdMesa = @codigoBuscar and  it.Descripcion like
                    // @descripcionBuscar". A non-numeric codigo makes int.Parse throw
                    // FormatException.
                    contenidoBuscar += (contenidoBuscar.Length.Equals(0) ? "" : " and ") + " it.IdMesa = @codigoBuscar";
                    parameters.Add(new ObjectParameter("codigoBuscar", int.Parse(codigo)));
                }

                if (!descripcion.Trim().Length.Equals(0))
                {
                    contenidoBuscar += (contenidoBuscar.Length.Equals(0) ? "" : " and ") + " it.Descripcion like @descripcionBuscar";
                    // The description is passed as given with no wildcards added, so like matches
                    // exactly unless the caller includes % itself.
                    parameters.Add(new ObjectParameter("descripcionBuscar", descripcion));
                }
            }

            using (MainEntities entity = new MainEntities())
            {
                if ((todos) || (contenidoBuscar.Length.Equals(0)))
                {
                    return entity.Encabezados_Mesas.OrderBy(p => p.IdMesa).ToList();
                }
                else
                {
                    ObjectSet<Encabezados_Mesas> objectSet = CreateNoTrackingSet<Encabezados_Mesas>(entity);
                    // With NoTracking, the rows come back without being attached to the context.
                    objectSet.MergeOption = MergeOption.NoTracking;

                    // Entity SQL refers to the current row as "it", which is why the filter text
                    // uses it.IdMesa and it.Descripcion.
                    return objectSet.Where(contenidoBuscar, parameters.ToArray())
                                    .OrderBy(p => p.IdMesa).ToList();
                }
            }
        }

        /// <summary>
        /// The method returns code 0 with empty text when the record passes. Otherwise it stops at
        /// the first failure: 1 for a missing code, 2 for a missing description or location, and 3
        /// for a delete of a table that is in use.
        /// </summary>
        ModificacionUI_V2 ValidateEncabezadoMesa(Encabezados_Mesas eMesa)
        {
            ModificacionUI_V2 toReturn = new ModificacionUI_V2()
            {
                IntegerPropertyData = 0,
                StringPropertyData = ""
            };

            Encabezados_Mesas mesas = eMesa;

            // Unchanged records skip every check, including the field checks.
            if (mesas.GetEntityState() == EntityStateLocal.Unchanged)
            {
                return toReturn;
            }

            if (mesas.IdMesa == 0)
            {
                toReturn.IntegerPropertyData = 1;
                toReturn.StringPropertyData = "Debe digitar el código de la mesa";
                return toReturn;
            }

            if (string.IsNullOrEmpty(mesas.Descripcion))
            {
                toReturn.IntegerPropertyData = 2;
                toReturn.StringPropertyData = "Debe digitar la descripción";
                return toReturn;
            }

            if (string.IsNullOrEmpty(mesas.Ubicacion))
            {
                toReturn.IntegerPropertyData = 2;
                toReturn.StringPropertyData = "Debe digitar la ubicación";
                return toReturn;
            }

            // A deleted record must still pass the field checks above before its usage is looked
            // up.
            if (mesas.GetEntityState() == EntityStateLocal.Deleted)
            {
                if (EncabezadosMesasUsada(mesas.IdMesa))
                {
                    toReturn.IntegerPropertyData = 3;
                    toReturn.StringPropertyData = "Ya ha sido usada, no se puede Borrar";
                    return toReturn;
                }
            }

            return toReturn;
        }

        #endregion
    }
}
