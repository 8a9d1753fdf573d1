/*
 * Exposes service operations for property owners, tenants and co-debtors of units, for the headers
 * of "mesas", and for tax lines and their versions. Each public method makes one call into a
 * `Common` instance or a `BP_` business object and returns its result. Every public method catches
 * any exception, logs it through `Log.Error`, and returns a fallback value instead of throwing:
 * null, false or 0. Saves go through three private helpers. Each helper turns the incoming
 * `_NoRef` object into its entity with `Convert`, applies the add, modify or delete mark chosen by
 * the public caller, and then calls `SaveChanges` against `Constantes.NatividadDB`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : IZSR_PropiedadHorizonta
    {
        /// <summary>
        /// Returns the owners of unit `IdInmueble`, each converted from its entity into a
        /// `PH_Inmuebles_Propietarios_NoRef` by a new `PH_Inmuebles_Propietarios`. On any exception
        /// it logs and returns null.
        /// </summary>
        public IEnumerable<PH_Inmuebles_Propietarios_NoRef> PHPropietarioSelect(int IdInmueble)
        {
            try
            {
                // `Select` is not materialized here, so each `Convert` runs when the caller
                // enumerates the result, not inside this try block. `EncabezadosMesasFind` calls
                // `ToList` to run its conversion inside the try.
                return new Common().PHPropietarioSelect(IdInmueble).Select(x => new PH_Inmuebles_Propietarios().Convert(x));
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Hands `Inquilinos` to `Common.PHInquilinosUpdate` as the same string it received, and
        /// returns that call's bool. Any exception is logged and reported as false.
        /// </summary>
        public bool PHInquilinosUpdate(int IdInmueble, string Inquilinos)
        {
            try
            {
                return new Common().PHInquilinosUpdate(IdInmueble, Inquilinos);
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Same shape as `PHInquilinosUpdate`, but for the owners string of the unit. An exception
        /// yields false.
        /// </summary>
        public bool PHPropietariosUpdate(int IdInmueble, string Propietarios)
        {
            try
            {
                return new Common().PHPropietariosUpdate(IdInmueble, Propietarios);
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Shared save path for owner records. It converts the `_NoRef` object into a fresh
        /// `PH_Inmuebles_Propietarios`, then lets `SP_Action` set its state, then saves through
        /// `BP_PH_Inmueble_Propietario` built with `_myName`. It catches everything itself and
        /// returns null on failure, so a public caller sees null whether the failure came from
        /// `Convert`, the action or the save.
        /// </summary>
        private EntidadBaseUI SavePropietarioChanges(PH_Inmuebles_Propietarios_NoRef pHInmueblesPropietarios, Action<PH_Inmuebles_Propietarios> SP_Action)
        {
            EntidadBaseUI result = null;
            try
            {
                PH_Inmuebles_Propietarios _PH_Inmuebles_Propietarios = new PH_Inmuebles_Propietarios();

                _PH_Inmuebles_Propietarios.Convert(pHInmueblesPropietarios);

                // The state mark is applied after `Convert` and before `SaveChanges`, so the save
                // receives the entity already carrying the add, modify or delete mark picked by
                // the public wrapper.
                SP_Action(_PH_Inmuebles_Propietarios);

                result = new BP_PH_Inmueble_Propietario(_myName).SaveChanges(Constantes.NatividadDB, _PH_Inmuebles_Propietarios);
            }
            catch (Exception ex)
            {
                // This log call passes only the message, without the
                // `zMensajes.ObjetivoErrorEnExcepcion` target and the `ex.ToString()` detail that
                // the public methods include.
                Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage());
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Marks the converted owner record as added before saving. The result is the
        /// `EntidadBaseUI` from `SaveChanges`, or null on failure.
        /// </summary>
        public EntidadBaseUI PHInmueblesPropietariosSaveChanges_CREATE(PH_Inmuebles_Propietarios_NoRef pHInmueblesPropietarios)
        {
            try
            {
                return SavePropietarioChanges(pHInmueblesPropietarios, (x => x.MarkAsAdded()));
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same path as CREATE, but the record is marked as modified.
        /// </summary>
        public EntidadBaseUI PHInmueblesPropietariosSaveChanges_UPDATE(PH_Inmuebles_Propietarios_NoRef pHInmueblesPropietarios)
        {
            try
            {
                return SavePropietarioChanges(pHInmueblesPropietarios, (x => x.MarkAsModified()));
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same path as CREATE, but the record is marked as deleted, so the delete also goes
        /// through `SaveChanges`.
        /// </summary>
        public EntidadBaseUI PHInmueblesPropietariosSaveChanges_DELETE(PH_Inmuebles_Propietarios_NoRef pHInmueblesPropietarios)
        {
            try
            {
                return SavePropietarioChanges(pHInmueblesPropietarios, (x => x.MarkAsDeleted()));
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Asks `Common` whether the pair `idPropietario` / `idInmueble` already exists. Any
        /// exception returns false, the same value as a "not duplicated" answer.
        /// </summary>
        public bool PHInmueblesPropietariosDuplicado(int idPropietario, int idInmueble)
        {
            try
            {
                return new Common().PHInmueblesPropietariosDuplicado(idPropietario, idInmueble);
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Lists units for the tenant `IdInqilino` via `Common`. The matching owner query below
        /// goes through `BP_PH_Inmueble_Propietario` instead.
        /// </summary>
        public IEnumerable<PHTercerosUI> PHInmueblesByInqFillsCombos(int IdInqilino)
        {
            try
            {
                return new Common().PHInmueblesByInqFillsCombos(IdInqilino);
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Unlike most reads here, this one goes through the business object with
        /// `Constantes.NatividadDB` passed explicitly.
        /// </summary>
        public IEnumerable<PHTercerosUI> PHInmueblesByPropFillsCombos(int IdPropietario)
        {
            try
            {
                return new BP_PH_Inmueble_Propietario(_myName).PHInmueblesByPropFillsCombos(Constantes.NatividadDB, IdPropietario);
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns the `Common` result as is, with no `Convert` step. On failure it returns null.
        /// </summary>
        public IEnumerable<EntidadBaseUI> PHCodeudorSelect(int IdInmueble)
        {
            try
            {
                return new Common().PHCodeudorSelect(IdInmueble);
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Despite the Update name, this calls `PHCodeudoresSave` on `BP_PH_Inmueble_Propietario`,
        /// passing the `Codeudores` string unchanged. Exceptions yield false.
        /// </summary>
        public bool PHCodeudoresUpdate(int IdInmueble, string Codeudores)
        {
            try
            {
                return new BP_PH_Inmueble_Propietario(_myName).PHCodeudoresSave(Constantes.NatividadDB, IdInmueble, Codeudores);
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Forwards the unit, client, date and `idEncab` unchanged to `Common.GenerarInmuebleInqi`.
        /// Any exception is logged and reported as false.
        /// </summary>
        public bool GenerarInmuebleInqi(int idInmueble, int IdCliente, DateTime fecha, int idEncab)
        {
            try
            {
                return new Common().GenerarInmuebleInqi(idInmueble, IdCliente, fecha, idEncab);
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns `Common`'s list unconverted. An exception yields null.
        /// </summary>
        public IEnumerable<EntidadBaseUI> PHInmueblesFillsCombos()
        {
            try
            {
                return new Common().PHInmueblesFillsCombos();
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> PHTiposViviFillsCombos()
        {
            try
            {
                return new Common().PHTiposViviFillsCombos();
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Forwards to `Common.PHInmueblesDeleteALL` and returns its bool. Exceptions are logged
        /// and reported as false.
        /// </summary>
        public bool PHInmueblesDeleteALL(int idInmueble)
        {
            try
            {
                return new Common().PHInmueblesDeleteALL(idInmueble);
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Turns a comma-separated id list into an int array before querying headers. For example,
        /// "3,7,12" becomes [3, 7, 12], and "3, 7" also parses because `int.Parse` accepts
        /// surrounding spaces.
        /// </summary>
        public IEnumerable<Encabezados_Mesas_NoRef> EncabezadosMesasGet(string ids)
        {
            try
            {
                // When `IsAllEmpty` reports true, `codigos` is null and goes to `Common` as null.
                // An entry that is not an integer, such as the empty piece in "3,,7", makes
                // `int.Parse` throw. The catch then logs it, and the method returns null.
                var codigos = ids.IsAllEmpty() ? null : ids.Split(',').Select(s => int.Parse(s)).ToArray();
                // The conversion to `Encabezados_Mesas_NoRef` is deferred here as well, so it runs
                // when the caller enumerates the result.
                return new Common().EncabezadosMesasGet(codigos).Select(x => new Encabezados_Mesas().Convert(x));
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns `Common`'s highest header value. On any exception it returns 0.
        /// </summary>
        public int EncabezadosMesaMaxima()
        {
            try
            {
                return new Common().EncabezadosMesaMaxima();
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return 0;
            }
        }


        /// <summary>
        /// Reports whether `idMes` is already used. A failure returns false, the same value as "not
        /// duplicated".
        /// </summary>
        public bool EncabezadosMesasDuplicada(int idMes)
        {
            try
            {
                return new Common().EncabezadosMesasDuplicada(idMes);
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return false;
            }
        }

        public IEnumerable<Encabezados_Mesas_NoRef> EncabezadosMesasFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                var query = new Common().EncabezadosMesasFind(todos, codigo, descripcion);
                // `ToList` forces the query and every `Convert` to run now, so any exception from
                // them is caught and logged here, and the result is null.
                return query.Select(x => new Encabezados_Mesas().Convert(x)).ToList();
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Header counterpart of `SavePropietarioChanges`. It uses `Encabezados_Mesas` and
        /// `BP_Encabezados_Mesas`, and returns `ModificacionUI_V2` instead of `EntidadBaseUI`. It
        /// has the same order: convert, mark, save. It also catches internally, so failure shows as
        /// null.
        /// </summary>
        private ModificacionUI_V2 SaveMesaChanges(Encabezados_Mesas_NoRef encabMes, Action<Encabezados_Mesas> SP_Action)
        {
            ModificacionUI_V2 result = null;
            try
            {
                Encabezados_Mesas _enMes = new Encabezados_Mesas();

                _enMes.Convert(encabMes);

                // Must run before `SaveChanges`, which acts on the mark set here.
                SP_Action(_enMes);

                result = new BP_Encabezados_Mesas(_myName).SaveChanges(Constantes.NatividadDB, _enMes);
            }
            catch (Exception ex)
            {
                Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage());
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Marks the converted header as added, then saves through `SaveMesaChanges`.
        /// </summary>
        public ModificacionUI_V2 EncabezadosMesasSaveChanges_CREATE(Encabezados_Mesas_NoRef encMesas)
        {
            try
            {
                return SaveMesaChanges(encMesas, (x => x.MarkAsAdded()));
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Marks the converted header as modified, then saves through `SaveMesaChanges`.
        /// </summary>
        public ModificacionUI_V2 EncabezadosMesasSaveChanges_UPDATE(Encabezados_Mesas_NoRef encMesas)
        {
            try
            {
                return SaveMesaChanges(encMesas, (x => x.MarkAsModified()));
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Marks the converted header as deleted, then saves through `SaveMesaChanges`.
        /// </summary>
        public ModificacionUI_V2 EncabezadosMesasSaveChanges_DELETE(Encabezados_Mesas_NoRef encMesas)
        {
            try
            {
                return SaveMesaChanges(encMesas, (x => x.MarkAsDeleted()));
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        public IEnumerable<VMesasEnc_NoRef> MesasFillsCombos()
        {
            try
            {
                // Converts each `Common` row with a new `VMesasEnc`. The `Select` is lazy, so that
                // work happens when the result is enumerated.
                return new Common().MesasFillsCombos().Select(x => new VMesasEnc().Convert(x));
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Computes the amounts keyed by int through `Common.ValorImpto`. Only the two id strings
        /// are parsed here. Every other argument, including `renglones` and `factor`, is passed
        /// through untouched.
        /// </summary>
        public Dictionary<int, decimal> ValorImpto(string fechaIni, string fechaFin, string Empresas, Dictionary<int, string> renglones,
                                                   string funcion, string version, string idCliExc, string idCiudad, string IdCliente, string idEmpresa, int factor)
        {
            try
            {
                // Empty text becomes null, and otherwise the text is parsed, so "15" becomes 15.
                // Non-numeric text such as "abc" throws, and the whole method returns null after
                // logging. `idEmpresa` below follows the same rule.
                int? cliente = IdCliente.IsAllEmpty() ? null : new int?(int.Parse(IdCliente));
                int? empresa = idEmpresa.IsAllEmpty() ? null : new int?(int.Parse(idEmpresa));
                return new Common().ValorImpto(fechaIni, fechaFin, Empresas, renglones, funcion, version, idCliExc, idCiudad, cliente, empresa, factor);
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns the tax lines of version `idVersion`, converted lazily into
        /// `Impuestos_Renglones_NoRef`.
        /// </summary>
        public IEnumerable<Impuestos_Renglones_NoRef> GetImptos(int idVersion)
        {
            try
            {
                return new Common().GetImptos(idVersion).Select(x => new Impuestos_Renglones().Convert(x));
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Reads the tax versions for combos directly from `BP_Impuestos_Renglones` with
        /// `Constantes.NatividadDB`.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ImptosVersionesFillCombos()
        {
            try
            {
                return new BP_Impuestos_Renglones(_myName).GetImptosVersiones(Constantes.NatividadDB);
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Tax-line counterpart of the other save helpers. It converts into `Impuestos_Renglones`,
        /// applies `SP_Action`, and then saves through `BP_Impuestos_Renglones`. It returns null
        /// after logging if any step throws.
        /// </summary>
        private EntidadBaseUI SaveImptoRenglonChanges(Impuestos_Renglones_NoRef impto, Action<Impuestos_Renglones> SP_Action)
        {
            EntidadBaseUI result = null;
            try
            {
                Impuestos_Renglones _impto = new Impuestos_Renglones();

                _impto.Convert(impto);

                SP_Action(_impto);

                result = new BP_Impuestos_Renglones(_myName).SaveChanges(Constantes.NatividadDB, _impto);
            }
            catch (Exception ex)
            {
                Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage());
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Marks the tax line as added before saving.
        /// </summary>
        public EntidadBaseUI ImptosRenglonesSaveChanges_CREATE(Impuestos_Renglones_NoRef impto)
        {
            try
            {
                return SaveImptoRenglonChanges(impto, (x => x.MarkAsAdded()));
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Marks the tax line as modified before saving. It shares the helper's null-on-failure
        /// result.
        /// </summary>
        public EntidadBaseUI ImptosRenglonesSaveChanges_UPDATE(Impuestos_Renglones_NoRef impto)
        {
            try
            {
                return SaveImptoRenglonChanges(impto, (x => x.MarkAsModified()));
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return null;
            }
        }

    }
}
