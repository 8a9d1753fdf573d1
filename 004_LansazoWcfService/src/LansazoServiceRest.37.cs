using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        // Removes a scale-to-device assignment by passing it to ExecuteBalanzasPorEquipoSave marked as
        // deleted. Returns whatever ExecuteBalanzasPorEquipoSave returns, or 0 after logging if it throws.
        public int BalanzasPorEquipoSaveChanges_DELETE(Inventarios_Balanzas_PorEquipo_NoRef balEq)
        {
            try
            {
                return ExecuteBalanzasPorEquipoSave(balEq, (x) => MarkObjectTracker.MarkAsDeleted(x));
            }
            catch (Exception ex)
            {
                // Every catch in this class writes the same priority and category entry, then
                // returns a neutral value (0, null or false). Callers therefore cannot tell a
                // failure from an empty or zero result.
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return 0;
            }
        }

        // Returns the tax classification list for combos, or null on failure.
        public IEnumerable<EntidadBaseUI> ClasifImptoFillsCombos()
        {
            try
            {
                return new Common().ClasifImptoFillsCombos();
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        // Returns housing complexes, filtered by the ids when they are given.
        public IEnumerable<PH_Conjuntos_NoRef> PHCojuntosGet(string ids)
        {
            try
            {

                var db = new Common();

                // Null and empty input both leave this null, so PHConjuntos.Get receives null
                // rather than an empty array.
                int[] idsInt = null;
                // Ids arrive as one string with 't' between them, so "3t7t12" becomes {3, 7, 12}.
                // A part that is not an integer throws FormatException, which is caught below and
                // gives null. That includes an empty part, as in "3tt7" or a trailing "t".
                if (!string.IsNullOrEmpty(ids))
                    idsInt = ids.Split('t').Select(int.Parse).ToArray();

                // The Select is deferred and runs only when the caller enumerates the result,
                // after this method has returned. An exception raised during that enumeration is
                // not caught by this try block.
                return new Common().PHCojuntosGet(idsInt).Select(r => (PH_Conjuntos_NoRef)r);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        // Returns property units. Id parsing and null handling follow PHCojuntosGet.
        public IEnumerable<PH_Inmuebles_NoRef> PHInmueblesGet(string ids)
        {
            try
            {

                var db = new Common();
                
                int[] idsInt = null;
                if (!string.IsNullOrEmpty(ids))
                    idsInt = ids.Split('t').Select(int.Parse).ToArray();

                // Deferred projection, as in PHCojuntosGet.
                return new Common().PHInmueblesGet(idsInt).Select(r => (PH_Inmuebles_NoRef)r);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        // Returns unit types. Id parsing and null handling follow PHCojuntosGet.
        public IEnumerable<PH_Tipos_NoRef> PHTiposGet(string ids)
        {
            try
            {

                var db = new Common();

                int[] idsInt = null;
                if (!string.IsNullOrEmpty(ids))
                    idsInt = ids.Split('t').Select(int.Parse).ToArray();

                // Deferred projection, as in PHCojuntosGet.
                return new Common().PHTiposGet(idsInt).Select(r => (PH_Tipos_NoRef)r);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        // Returns 0 on failure, which is indistinguishable from a zero result.
        public int PHTiposMaxima()
        {
            try
            {
                return new Common().PHTiposMaxima();
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return 0;
            }
        }

        // Shared save path for housing complexes. It copies the incoming object into a new tracked
        // entity, applies the requested state through markAs and saves it. The state is set after
        // the copy so the copy cannot affect the chosen state.
        EntidadBaseUI ProcessPHConjuntosChanges(PH_Conjuntos_NoRef entity, Action<PH_Conjuntos> markAs)
        {
            try
            {
                // A new PH_Conjuntos is built rather than saving the object received, so only the
                // copied properties reach the save.
                var item = new PH_Conjuntos();
                item.AssignPropertiesFrom(entity);
                markAs(item);

                return new Common().PHConjuntosSaveChanges(item);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        // The outer try only covers the lambda setup, because ProcessPHConjuntosChanges already
        // catches and logs its own failures and returns null.
        public EntidadBaseUI PHConjuntosSaveChanges_CREATE(PH_Conjuntos_NoRef con)
        {
            try
            {
                return ProcessPHConjuntosChanges(con, (x) => MarkObjectTracker.MarkAsAdded(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI PHConjuntosSaveChanges_UPDATE(PH_Conjuntos_NoRef con)
        {
            try
            {
                return ProcessPHConjuntosChanges(con, (x) => MarkObjectTracker.MarkAsModified(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI PHConjuntosSaveChanges_DELETE(PH_Conjuntos_NoRef con)
        {
            try
            {
                return ProcessPHConjuntosChanges(con, (x) => MarkObjectTracker.MarkAsDeleted(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        // Same pattern as ProcessPHConjuntosChanges, for property units.
        EntidadBaseUI ProcessPHInmueblesChanges(PH_Inmuebles_NoRef entity, Action<PH_Inmuebles> markAs)
        {
            try
            {
                var item = new PH_Inmuebles();
                item.AssignPropertiesFrom(entity);
                markAs(item);

                return new Common().PHInmueblesSaveChanges(item);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        // Creates a property unit. Failures inside ProcessPHInmueblesChanges surface as null, not
        // as an exception.
        public EntidadBaseUI PHInmueblesSaveChanges_CREATE(PH_Inmuebles_NoRef inm)
        {
            try
            {
                return ProcessPHInmueblesChanges(inm, (x) => MarkObjectTracker.MarkAsAdded(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI PHInmueblesSaveChanges_UPDATE(PH_Inmuebles_NoRef inm)
        {
            try
            {
                return ProcessPHInmueblesChanges(inm, (x) => MarkObjectTracker.MarkAsModified(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI PHInmueblesSaveChanges_DELETE(PH_Inmuebles_NoRef inm)
        {
            try
            {
                return ProcessPHInmueblesChanges(inm, (x) => MarkObjectTracker.MarkAsDeleted(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        // Same pattern as ProcessPHConjuntosChanges, for unit types.
        EntidadBaseUI ProcessPHTiposChanges(PH_Tipos_NoRef entity, Action<PH_Tipos> markAs)
        {
            try
            {
                var item = new PH_Tipos();
                item.AssignPropertiesFrom(entity);
                markAs(item);

                return new Common().PHTiposSaveChanges(item);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        // Creates a unit type. Failures inside ProcessPHTiposChanges surface as null, not as an
        // exception.
        public EntidadBaseUI PHTiposSaveChanges_CREATE(PH_Tipos_NoRef tipo)
        {
            try
            {
                return ProcessPHTiposChanges(tipo, (x) => MarkObjectTracker.MarkAsAdded(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI PHTiposSaveChanges_UPDATE(PH_Tipos_NoRef tipo)
        {
            try
            {
                return ProcessPHTiposChanges(tipo, (x) => MarkObjectTracker.MarkAsModified(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI PHTiposSaveChanges_DELETE(PH_Tipos_NoRef tipo)
        {
            try
            {
                return ProcessPHTiposChanges(tipo, (x) => MarkObjectTracker.MarkAsDeleted(x));
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        // Returns false on failure, which reads the same as "not duplicated".
        public bool PHTiposDuplicada(int IdTipo)
        {
            try
            {
                return new Common().PHTiposDuplicada(IdTipo);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return false;
            }
        }

        public IEnumerable<EntidadBaseUI> PHTiposFillsCombos()
        {
            try
            {
                return new Common().PHTiposFillsCombos();
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> PHCojuntosFillsCombos()
        {
            try
            {
                return new Common().PHCojuntosFillsCombos();
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        // ToList forces the query to run inside the try, so errors raised while it runs are logged
        // here. This differs from the deferred Get methods.
        public IEnumerable<PH_Tipos_NoRef> PHTiposFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().PHTiposFind(todos, codigo, descripcion).Select(r => (PH_Tipos_NoRef)r).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        // ToList runs the query inside the try, as in PHTiposFind.
        public IEnumerable<PH_Conjuntos_NoRef> PHConjuntosFind(bool todos, string administrador, string NomConjunto)
        {
            try
            {
                return new Common().PHConjuntosFind(todos, administrador, NomConjunto).Select(r => (PH_Conjuntos_NoRef)r).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        // ToList runs the query inside the try, as in PHTiposFind.
        public IEnumerable<PH_Inmuebles_NoRef> PHInmueblesFind(bool todos, string conjunto, string matricula, string Propietario, string Inquilino)
        {
            try
            {
                return new Common().PHInmueblesFind(todos, conjunto, matricula, Propietario, Inquilino).Select(r => (PH_Inmuebles_NoRef)r).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        // Saves or removes a unit resource document. The delete flag is passed to
        // PHInmuebles.SaveChanges together with an entity that is always marked as added. Returns
        // false on failure.
        public bool InmueblesParametrosRecursosSaveChanges(PH_Inmuebles_DocRecursos_NoRef para, bool delete = false)
        {
            try
            {
                var entity = new PH_Inmuebles_DocRecursos();
                // The entity is marked as added before any properties are assigned.
                MarkObjectTracker.MarkAsAdded(entity);
                para.AssignPropertiesFrom(entity);

                return new Common().InmueblesParametrosRecursosSaveChanges(entity, delete);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return false;
            }
        }

        // Lists the tenants of the given unit, or null on failure.
        public IEnumerable<EntidadBaseUI> PHInquilinosSelect(int IdInmueble)
        {
            try
            {
                return new Common().PHInquilinosSelect(IdInmueble);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }
    }
}
