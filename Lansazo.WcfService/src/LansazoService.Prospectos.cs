/*
 * Serves the prospect side of the service: prospects and their follow-up entries, one special
 * record per prospect, the product, media, state and competitor-product catalogs, client files,
 * and a warehouse search. Every operation creates a new Common, passes its arguments on unchanged
 * and returns the result, so no state is shared and no call order is needed. Unlike the wrappers
 * that throw FaultException, errors here reach the client only as a null, false or 0 result, and
 * the details go to the log. Saves for products, media, states and competitor products come in
 * pairs: the plain form converts Common's result with General.ConvertFromNewV2ToEntidadBaseUI,
 * while the _V2 form returns it unconverted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        #region Prospectos Combos

        #region Interface Field
        // Every operation in this class follows one pattern: it delegates to its back end, logs any
        // exception, and returns null, false or 0 in place of a fault.
        public IEnumerable<EntidadBaseUI> ProspectosFillsCombos(int? idUsuario)
        {
            try
            {
                // idUsuario may be null and is forwarded as is, so Common.ProspectosFillsCombos
                // decides how a missing user affects the items.
                return new Common().ProspectosFillsCombos(idUsuario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The client gets no fault and no error text; a null result is its only sign of
                // failure.
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> ProspectosEstadosFillCombos()
        {
            try
            {
                // Calls ClientesProspectosEstadosFillCombos, the same Common method behind
                // ClientesProspectosEstadosFillsCombos, so both operations read from one source.
                return new Common().ClientesProspectosEstadosFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public ModificacionUI ProspectosSaveChanges(Clientes_Prospectos prospecto)
        {
            try
            {
                // The conversion through General.ConvertFromNewV2ToModificacionUI sits inside the
                // try. An exception there is therefore logged and turned into null, just like one
                // from the save itself.
                return General.ConvertFromNewV2ToModificacionUI(new Common().ProspectosSaveChanges(prospecto));

            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        #endregion Interface Methods

        #endregion Prospectos Combos

        #region Prospectos

        #region Interface Methods
        /// <summary>
        /// Takes the same eleven filters in the same order as FechaMaximaSeguimientoPros. fechaini
        /// and fechafin are required, while the follow-up range fechaIniSeg to fechaFinSeg is
        /// nullable. Each result pairs a prospect with a nullable DateTime supplied by Common.
        /// </summary>
        public List<Tuple<Clientes_Prospectos, DateTime?>> ProspectosFind(bool todos, string nombre, string ciudad, List<int> idEstado,
            string idVendedor, int? idUsuario, DateTime fechaini, DateTime fechafin, bool EsSinseg, DateTime? fechaIniSeg,
            DateTime? fechaFinSeg)
        {

            try
            {
                return new Common().ProspectosFind(todos, nombre, ciudad, idEstado, idVendedor, idUsuario, fechaini, fechafin,
                    EsSinseg, fechaIniSeg, fechaFinSeg);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // A failed search returns null instead of a list, so callers must check for null
                // before iterating.
                return null;
            }
        }

        public IEnumerable<Clientes_Prospectos> ProspectosGet(int[] ids, int? idUsuario)
        {
            try
            {
                // ids and idUsuario are passed on together, and any use made of idUsuario belongs
                // to Common.ProspectosGet.
                return new Common().ProspectosGet(ids, idUsuario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public IEnumerable<Clientes_Prospectos_Seguim> ProspectosSeguimGet(int[] ids)
        {
            try
            {
                // Returns follow-up entries for the given ids; on error the result is null.
                return new Common().ProspectosSeguimGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public int Prospectos_seguimSaveChanges(Clientes_Prospectos_Seguim SegPros)
        {
            try
            {
                // The returned int comes straight from Prospectos_seguimSaveChanges. On failure it is
                // 0, so a caller cannot tell a logged error from a save that returned 0.
                return new Common().Prospectos_seguimSaveChanges(SegPros);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return 0;
            }
        }

        public IEnumerable<Clientes_Prospectos_Seguim> ProspectosSeguimFind(bool todos, string idPros, string idEnc, DateTime fechaini, DateTime fechafin)
        {
            try
            {
                return new Common().ProspectosSeguimFind(todos, idPros, idEnc, fechaini, fechafin);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public List<EntidadBaseUI> ProspectosProductosFillCombos()
        {
            try
            {
                // Shares Common.ClientesProspectosProductosFillCombos with
                // ClientesProspectosProductosFillsCombos, but is typed as a List instead of an
                // IEnumerable.
                return new Common().ClientesProspectosProductosFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public List<EntidadBaseUI> ProspectosMediosFillCombos()
        {
            try
            {
                // Shares Common.ClientesProspectosMediosFillCombos with
                // ClientesProspectosMediosFillsCombos and returns it typed as a List.
                return new Common().ClientesProspectosMediosFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public List<Clientes_Archivos> ClientesArchivosGet(string idCliente)
        {
            try
            {
                // idCliente is a string key, and Common.ClientesArchivosGet decides what it
                // matches.
                return new Common().ClientesArchivosGet(idCliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public bool ProspectosDeleteALL(int pros)
        {
            try
            {
                // False comes back both when Common returns false and when an exception is logged,
                // so the client cannot tell the two apart from the result alone.
                return new Common().ProspectosDeleteALL(pros);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return false;
            }
        }
        public IEnumerable<VProspectos> VProspectosGet(int[] idpros)
        {
            try
            {
                // The id array here is named idpros and returns VProspectos records; an error
                // yields null.
                return new Common().VProspectosGet(idpros);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public bool Prospectos_EspecialSaveChanges(Clientes_Prospectos_Especial pro)
        {
            try
            {
                // As with ProspectosDeleteALL, false covers both a save that Common rejects and a
                // logged exception.
                return new Common().Prospectos_EspecialSaveChanges(pro);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return false;
            }
        }

        public Clientes_Prospectos_Especial Prospectos_EspecialGet(int idprop)
        {
            try
            {
                // Looks up one Clientes_Prospectos_Especial by the int idprop; the result is null
                // on any error.
                return new Common().Prospectos_EspecialGet(idprop);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }
        #endregion Interface Methods

        #endregion Prospectos

        #region Prospectos Productos

        #region Interface Methods

        public IEnumerable<Clientes_Prospectos_Productos> ClientesProspectosProductosGet(int[] ids)
        {
            try
            {
                // Returns product catalog entries for the given ids, or null when Common throws.
                return new Common().ClientesProspectosProductosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public EntidadBaseUI ClientesProspectosProductosSaveChanges(Clientes_Prospectos_Productos ClienteProspectosProductos)
        {
            try
            {
                // Common's save result is converted by General.ConvertFromNewV2ToEntidadBaseUI
                // inside the try, so a conversion error also yields null.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ClientesProspectosProductos_SaveChanges(ClienteProspectosProductos));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public ModificacionUI_V2 ClientesProspectosProductosSaveChanges_V2(Clientes_Prospectos_Productos ClienteProspectosProductos)
        {
            try
            {
                // Performs the same save as ClientesProspectosProductosSaveChanges but skips the
                // conversion, handing the client the ModificacionUI_V2 that Common returns.
                return new Common().ClientesProspectosProductos_SaveChanges(ClienteProspectosProductos);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public bool ClientesProspectosProductosDuplicada(int ProsProd)
        {
            try
            {
                // On error this returns false, which a caller cannot tell apart from Common
                // finding no duplicate.
                return new Common().ClientesProspectosProductosDuplicada(ProsProd);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return false;
            }
        }

        public int ClientesProspectosProductosMaxima()
        {
            try
            {
                // On error this returns 0, which a caller cannot tell apart from a maximum of 0
                // reported by Common.
                return new Common().ClientesProspectosProductosMaxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return 0;
            }
        }

        public IEnumerable<Clientes_Prospectos_Productos> ClientesProspectosProductosFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().ClientesProspectosProductosFind(todos, codigo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> ClientesProspectosProductosFillsCombos()
        {
            try
            {
                // Uses the same Common method as ProspectosProductosFillCombos, but exposes it as
                // an IEnumerable.
                return new Common().ClientesProspectosProductosFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public Dictionary<int, DateTime?> FechaMaximaSeguimientoPros(bool todos, string nombre, string ciudad, List<int> idEstado,
            string idVendedor, int? idUsuario, DateTime fechaini, DateTime fechafin, bool EsSinseg, DateTime? fechaIniSeg,
            DateTime? fechaFinSeg)
        {
            try
            {
                // Takes ProspectosFind's eleven filters unchanged and returns Common's Dictionary
                // keyed by int with nullable DateTime values.
                return new Common().FechaMaximaSeguimientoPros(todos, nombre, ciudad, idEstado, idVendedor, idUsuario, fechaini, fechafin, EsSinseg, fechaIniSeg, fechaFinSeg);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }
        #endregion Interface Methods

        #endregion Prospectos Productos

        #region Prospectos Medios

        #region Interface Methods

        public IEnumerable<Clientes_Prospectos_Medios> ClientesProspectosMediosGet(int[] ids)
        {
            try
            {
                // Returns media catalog entries for the given ids, or null when Common throws.
                return new Common().ClientesProspectosMediosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public EntidadBaseUI ClientesProspectosMediosSaveChanges(Clientes_Prospectos_Medios ClienteProspectosMedios)
        {
            try
            {
                // Converts the media save result through General.ConvertFromNewV2ToEntidadBaseUI;
                // an error in the save or in the conversion yields null.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ClientesProspectosMedios_SaveChanges(ClienteProspectosMedios));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public ModificacionUI_V2 ClientesProspectosMediosSaveChanges_V2(Clientes_Prospectos_Medios ClienteProspectosMedios)
        {
            try
            {
                // The unconverted counterpart of ClientesProspectosMediosSaveChanges.
                return new Common().ClientesProspectosMedios_SaveChanges(ClienteProspectosMedios);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public bool ClientesProspectosMediosDuplicada(int ProsMed)
        {
            try
            {
                // On error this returns false, the same value as a check that finds no duplicate.
                return new Common().ClientesProspectosMediosDuplicada(ProsMed);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return false;
            }
        }

        public int ClientesProspectosMediosMaximo()
        {
            try
            {
                // Here the name ends in Maximo, not Maxima, both on the operation and on the
                // Common method; an error gives 0.
                return new Common().ClientesProspectosMediosMaximo();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return 0;
            }
        }

        public IEnumerable<Clientes_Prospectos_Medios> ClientesProspectosMediosFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().ClientesProspectosMediosFind(todos, codigo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> ClientesProspectosMediosFillsCombos()
        {
            try
            {
                // Reads the same Common method as ProspectosMediosFillCombos, typed as an
                // IEnumerable.
                return new Common().ClientesProspectosMediosFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }
        #endregion Interface Methods

        #endregion Prospectos Medios

        #region Prospectos Estados

        #region Interface Methods

        public IEnumerable<Clientes_Prospectos_Estados> ClientesProspectosEstadosGet(int[] ids)
        {
            try
            {
                // Returns state catalog entries for the given ids, or null when Common throws.
                return new Common().ClientesProspectosEstadosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public EntidadBaseUI ClientesProspectosEstadosSaveChanges(Clientes_Prospectos_Estados ClienteProspectosEstados)
        {
            try
            {
                // Converts the state save result through General.ConvertFromNewV2ToEntidadBaseUI;
                // an error in the save or in the conversion yields null.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ClientesProspectosEstados_SaveChanges(ClienteProspectosEstados));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public ModificacionUI_V2 ClientesProspectosEstadosSaveChanges_V2(Clientes_Prospectos_Estados ClienteProspectosEstados)
        {
            try
            {
                // The unconverted counterpart of ClientesProspectosEstadosSaveChanges.
                return new Common().ClientesProspectosEstados_SaveChanges(ClienteProspectosEstados);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public bool ClientesProspectosEstadoDuplicada(int ProsEst)
        {
            try
            {
                // The operation name uses Estado in the singular, but it calls
                // ClientesProspectosEstadosDuplicada; an error gives false.
                return new Common().ClientesProspectosEstadosDuplicada(ProsEst);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return false;
            }
        }

        public int ClientesProspectosEstadosMaximo()
        {
            try
            {
                // Returns Common's maximum for states, or 0 on error.
                return new Common().ClientesProspectosEstadosMaximo();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return 0;
            }
        }

        public IEnumerable<Clientes_Prospectos_Estados> ClientesProspectosEstadosFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().ClientesProspectosEstadosFind(todos, codigo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> ClientesProspectosEstadosFillsCombos()
        {
            try
            {
                // Reads the same Common method as ProspectosEstadosFillCombos, so both operations
                // read from one source.
                return new Common().ClientesProspectosEstadosFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }
        #endregion Interface Methods

        #endregion Prospectos Estados

        #region Prospectos Productos Competencia

        #region Interface Methods

        public IEnumerable<Clientes_Prospectos_Productos_Comp> ClientesProspectosProductosCompGet(int[] ids)
        {
            try
            {
                // Returns competitor-product entries for the given ids, or null when Common
                // throws.
                return new Common().ClientesProspectosProductosCompGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public EntidadBaseUI ClientesProspectosProductosCompSaveChanges(Clientes_Prospectos_Productos_Comp ClienteProspectosProductosComp)
        {
            try
            {
                // Converts the competitor-product save result through
                // General.ConvertFromNewV2ToEntidadBaseUI; an error in the save or in the
                // conversion yields null.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ClientesProspectosProductosComp_SaveChanges(ClienteProspectosProductosComp));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public ModificacionUI_V2 ClientesProspectosProductosCompSaveChanges_V2(Clientes_Prospectos_Productos_Comp ClienteProspectosProductosComp)
        {
            try
            {
                // The unconverted counterpart of ClientesProspectosProductosCompSaveChanges.
                return new Common().ClientesProspectosProductosComp_SaveChanges(ClienteProspectosProductosComp);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public bool ClientesProspectosProductosCompDuplicada(int ProsProdComp)
        {
            try
            {
                // Calls ClientesProspectosProductosComp_Duplicada, whose name has an underscore
                // that the operation's name lacks; an error gives false.
                return new Common().ClientesProspectosProductosComp_Duplicada(ProsProdComp);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return false;
            }
        }

        public int ClientesProspectosProductosCompMaxima()
        {
            try
            {
                // Calls ClientesProspectosProductosComp_Maxima and returns 0 on error, the same
                // value as an empty maximum.
                return new Common().ClientesProspectosProductosComp_Maxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return 0;
            }
        }

        public IEnumerable<Clientes_Prospectos_Productos_Comp> ClientesProspectosProductosCompFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().ClientesProspectosProductosCompFind(todos, codigo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        #endregion Interface Methods

        #endregion Prospectos Productos Competencia

        #region Bodegas
        public IEnumerable<Inventarios_Bodegas> BodegasFind(bool todos, string encargado, string descripcion, string abreviatura)
        {
            try
            {
                return new Common().BodegasFind(todos, encargado, descripcion, abreviatura);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        #endregion Bodegas
    }
}
