/*
 * Read and delete operations for barcode print templates and for inventory maximum and minimum
 * records, each a thin wrapper over one call on a new Common. Every method catches any exception
 * and reports it through error.ControlarError, passing the procedure name and id taken from the
 * exception and its stack trace. It then returns a neutral value: null for objects and lists,
 * false for boolean results. No state is kept between calls, so the operations can run in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public IEnumerable<EntidadBaseUI> PlantillasCodeBarFillsCombos()
        {
            try
            {
                return new Common().PlantillasCodeBarFillsCombos();
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null;
            }
        }

        public PlantillasImpresionesCodigosDeBarras PlantillasNombreCodeBarGet(int idPlantilla)
        {
            try
            {
                // The template entity is returned as Common gives it, with no copy to a client
                // type, unlike MaxMinPrincipal below.
                return new Common().PlantillasNombreCodeBarGet(idPlantilla);
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null;
            }
        }

        public PlantillasImpresionesCodigosDeBarras_Det PlantillasCodeBar_DetGet(int idPlantilla)
        {
            try
            {
                return new Common().PlantillasCodeBar_DetGet(idPlantilla);
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null ;
            }
        }

        public bool PlantillasCodeBar_DeleteALL(int idPlantilla)
        {
            try
            {
                // Removal is keyed only by idPlantilla; a false from Common and a caught failure
                // both reach the caller as false.
                return new Common().PlantillasCodeBar_DeleteALL(idPlantilla);
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return false;
            }
        }

        public Inventarios_MaximosYMinimos_NoRef MaxMinPrincipal(int idInv)
        {
            try
            {
                Inventarios_MaximosYMinimos principal = new Common().MaxMinPrincipal(idInv);
                Inventarios_MaximosYMinimos_NoRef res = new Inventarios_MaximosYMinimos_NoRef();
                // CopyFrom fills the client copy from the entity, so the caller gets an
                // Inventarios_MaximosYMinimos_NoRef rather than the data-access type; an exception
                // while copying is caught below like any other.
                res.CopyFrom(principal);
                return res;
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null;
            }
        }

        public ModificacionUI_V2 MaximosYMinimosDeleteALL(int IdMaximo)
        {
            try
            {
                return new Common().MaximosYMinimosDeleteALL(IdMaximo);
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null;
            }
        }

        public bool UsuariosMaximosYMinimosUpdate(int idmaximo, string usuarios, bool esRol)
        {
            try
            {
                // This wrapper neither splits nor checks usuarios; the text is handed on as
                // received, together with esRol.
                return new Common().UsuariosMaximosYMinimosUpdate(idmaximo, usuarios, esRol);
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return false;
            }
        }
    }
}
