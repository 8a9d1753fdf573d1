/*
 * Serves create, delete, update and list operations for Reparacion_Automotores_Agrup and
 * Reparacion_Automotores_Mantenimientos, plus list and report queries for versions, resource
 * parameters and payroll data. Each write hands BaseRest a lambda that marks the received root
 * entity and every item of its one child collection with the same MarkObjectTracker state, root
 * first, and then returns that root. FunctionsRepository.RefToNoRef then turns the TResult into
 * its _NoRef counterpart, with false as its last argument in every write. Each read hands BaseRest
 * a lambda that runs one query on the repository o, and RefToNoRef_IEnum turns the resulting
 * entities into a _NoRef array.
 */
using System;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Reparacion_Automotores_Agrup1 holds items of the same type as the root, so only the root
        /// and its direct children are marked as added; children of those children are not visited.
        /// An empty collection marks only the root, while a null one makes the foreach throw
        /// NullReferenceException inside the lambda.
        /// </summary>
        public TResult<Reparacion_Automotores_Agrup_NoRef> Add_Reparacion_Automotores_Agrup(Reparacion_Automotores_Agrup Reparacion_Automotores_Agrup)
        {
            return FunctionsRepository.RefToNoRef<Reparacion_Automotores_Agrup, Reparacion_Automotores_Agrup_NoRef>(BaseRest((o, i) =>
            {
                MarkObjectTracker.MarkAsAdded(Reparacion_Automotores_Agrup);

                foreach (Reparacion_Automotores_Agrup reparacion_Automotores_Agrup in Reparacion_Automotores_Agrup.Reparacion_Automotores_Agrup1)
                {
                    MarkObjectTracker.MarkAsAdded(reparacion_Automotores_Agrup);
                }
                return Reparacion_Automotores_Agrup;
            }), false);
        }

        public TResult<Reparacion_Automotores_Agrup_NoRef> Delete_Reparacion_Automotores_Agrup(Reparacion_Automotores_Agrup Reparacion_Automotores_Agrup)
        {
            return FunctionsRepository.RefToNoRef<Reparacion_Automotores_Agrup, Reparacion_Automotores_Agrup_NoRef>(BaseRest((o, i) =>
            {
                // Uses the same root-then-children order as the add, so a call on a root with two
                // children marks three entities as deleted; deeper levels are again left alone.
                MarkObjectTracker.MarkAsDeleted(Reparacion_Automotores_Agrup);

                foreach (Reparacion_Automotores_Agrup reparacion_Automotores_Agrup in Reparacion_Automotores_Agrup.Reparacion_Automotores_Agrup1)
                {
                    MarkObjectTracker.MarkAsDeleted(reparacion_Automotores_Agrup);
                }
                return Reparacion_Automotores_Agrup;
            }), false);

        }

        public TResult<Reparacion_Automotores_Agrup_NoRef> Update_Reparacion_Automotores_Agrup(Reparacion_Automotores_Agrup Reparacion_Automotores_Agrup)
        {
            return FunctionsRepository.RefToNoRef<Reparacion_Automotores_Agrup, Reparacion_Automotores_Agrup_NoRef>(BaseRest((o, i) =>
            {
                // Marks the root and each direct child as modified whether or not their values
                // changed; nested children below that level are not touched here.
                MarkObjectTracker.MarkAsModified(Reparacion_Automotores_Agrup);

                foreach (Reparacion_Automotores_Agrup reparacion_Automotores_Agrup in Reparacion_Automotores_Agrup.Reparacion_Automotores_Agrup1)
                {
                    MarkObjectTracker.MarkAsModified(reparacion_Automotores_Agrup);
                }
                return Reparacion_Automotores_Agrup;
            }), false);

        }

        public TResult<Reparacion_Automotores_Agrup_NoRef[]> Get_Reparacion_Automotores_Agrup()
        {
            // The list comes from GetAlMovModelosELEMS on o, called with the i that BaseRest
            // supplies, and is converted into Reparacion_Automotores_Agrup_NoRef.
            return FunctionsRepository.RefToNoRef_IEnum<Reparacion_Automotores_Agrup, Reparacion_Automotores_Agrup_NoRef>(BaseRest((o, i) => o.GetAlMovModelosELEMS(i)));
        }

        public TResult<Reparacion_Automotores_Mantenimientos_NoRef> Add_Reparacion_Automotores_Mantenimientos(Reparacion_Automotores_Mantenimientos reparacion_Automotores_Mantenimientos)
        {
            return FunctionsRepository.RefToNoRef<Reparacion_Automotores_Mantenimientos, Reparacion_Automotores_Mantenimientos_NoRef>(BaseRest((o, i) =>
            {
                // Marks the maintenance header as added, then each entry of
                // Reparacion_Automotores_Mantenimientos_Registros, so the header and its registros
                // share one state; a null registros collection throws in the foreach.
                MarkObjectTracker.MarkAsAdded(reparacion_Automotores_Mantenimientos);

                foreach (Reparacion_Automotores_Mantenimientos_Registros registro in reparacion_Automotores_Mantenimientos.Reparacion_Automotores_Mantenimientos_Registros)
                {
                    MarkObjectTracker.MarkAsAdded(registro);
                }
                return reparacion_Automotores_Mantenimientos;
            }), false);
        }

        public TResult<Reparacion_Automotores_Mantenimientos_NoRef> Delete_Reparacion_Automotores_Mantenimientos(Reparacion_Automotores_Mantenimientos reparacion_Automotores_Mantenimientos)
        {
            return FunctionsRepository.RefToNoRef<Reparacion_Automotores_Mantenimientos, Reparacion_Automotores_Mantenimientos_NoRef>(BaseRest((o, i) =>
            {
                // Deletion marks the header first and then each registro; registros missing from
                // the received collection are not marked.
                MarkObjectTracker.MarkAsDeleted(reparacion_Automotores_Mantenimientos);

                foreach (Reparacion_Automotores_Mantenimientos_Registros registro in reparacion_Automotores_Mantenimientos.Reparacion_Automotores_Mantenimientos_Registros)
                {
                    MarkObjectTracker.MarkAsDeleted(registro);
                }
                return reparacion_Automotores_Mantenimientos;
            }), false);
        }

        public TResult<Reparacion_Automotores_Mantenimientos_NoRef> Update_Reparacion_Automotores_Mantenimientos(Reparacion_Automotores_Mantenimientos reparacion_Automotores_Mantenimientos)
        {
            return FunctionsRepository.RefToNoRef<Reparacion_Automotores_Mantenimientos, Reparacion_Automotores_Mantenimientos_NoRef>(BaseRest((o, i) =>
            {
                // Every registro in the received collection is marked as modified along with the
                // header, including ones the client left unchanged.
                MarkObjectTracker.MarkAsModified(reparacion_Automotores_Mantenimientos);

                foreach (Reparacion_Automotores_Mantenimientos_Registros registro in reparacion_Automotores_Mantenimientos.Reparacion_Automotores_Mantenimientos_Registros)
                {
                    MarkObjectTracker.MarkAsModified(registro);
                }
                return reparacion_Automotores_Mantenimientos;
            }), false);
        }

        public TResult<Reparacion_Automotores_Mantenimientos_NoRef[]> Get_Reparacion_Automotores_Mantenimientos()
        {
            // Listed through GetAlMovModelosPlu with the i given by BaseRest.
            return FunctionsRepository.RefToNoRef_IEnum<Reparacion_Automotores_Mantenimientos, Reparacion_Automotores_Mantenimientos_NoRef>(BaseRest((o, i) => o.GetAlMovModelosPlu(i)));
        }

        // Lists through GetAllLansazoVersiones, which receives the same i that BaseRest passes
        // in.
        public TResult<LansazoVersiones_NoRef[]> Get_Version()
        {
            return FunctionsRepository.RefToNoRef_IEnum<LansazoVersiones, LansazoVersiones_NoRef>(BaseRest((o, i) => o.GetAllLansazoVersiones(i)));
        }

        public TResult<Parametros_Recursos_NoRef[]> Get_Parametros_Recursos()
        {
            // GetAllParametrosRecurso receives the constant 0 as its first argument and BaseRest's
            // i as its second.
            return FunctionsRepository.RefToNoRef_IEnum<Parametros_Recursos, Parametros_Recursos_NoRef>(BaseRest((o, i) => o.GetAllParametrosRecurso(0, i)));
        }

        public TResult<Nomina_TiposContratos_NoRef[]> Get_Nomina_TiposContratos()
        {
            // The query takes no arguments, so the i that BaseRest supplies is not used here.
            return FunctionsRepository.RefToNoRef_IEnum<Nomina_TiposContratos, Nomina_TiposContratos_NoRef>(BaseRest((o, i) => o.GetAllNomina_TiposContratos()));
        }

        public TResult<VNominaContratos_NoRef[]> Contratos_ConsultaPorFechasCompletas(DateTime FechaI, DateTime FechaF, int Sucursal)
        {
            // o is cast to NominaRepository to reach ContratosConsultaPorFechasCompletas; if
            // BaseRest supplies another repository type, the cast throws InvalidCastException. The
            // four boolean arguments are fixed as true, false, true, false for every call.
            return FunctionsRepository.RefToNoRef_IEnum<VNominaContratos, VNominaContratos_NoRef>(BaseRest((o, i) => ((NominaRepository)o).ContratosConsultaPorFechasCompletas(FechaI, FechaF, Sucursal, true, false, true, false)));
        }

        public TResult<GetNomina_Result_NoRef[]> Get_GetNomina_Result(DateTime Fechaini, DateTime Fechafin, int Sucursal, int NIT)
        {
            // Dates, branch and NIT pass unchanged to GetNomina; BaseRest's i is not used.
            return FunctionsRepository.RefToNoRef_IEnum<GetNomina_Result, GetNomina_Result_NoRef>(BaseRest((o, i) => o.GetNomina(Fechaini, Fechafin, Sucursal, NIT)));
        }

        public TResult<GetNominaHorasExtra_Result_NoRef[]> Get_GetNominaHorasExtra_Result(DateTime Fechaini, DateTime Fechafin, int Sucursal, int NIT)
        {
            // Same parameter flow as Get_GetNomina_Result, ending in GetNominaHorasExtra instead.
            return FunctionsRepository.RefToNoRef_IEnum<GetNominaHorasExtra_Result, GetNominaHorasExtra_Result_NoRef>(BaseRest((o, i) => o.GetNominaHorasExtra(Fechaini, Fechafin, Sucursal, NIT)));
        }
    }
}
