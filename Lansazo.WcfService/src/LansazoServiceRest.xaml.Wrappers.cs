/*
 * Converts records between data-access entity types and their matching _NoRef types, and marks
 * entities as added, modified or deleted through MarkObjectTracker. Each Guardar and
 * ObtenerConsecutivo overload hands the record and a converter delegate to ObtenerDatos, then
 * returns what ObtenerDatos gives back. The converter creates an empty target object and fills it
 * with CopiarPropiedades. When the input is a _NoRef type, the converter builds an entity and
 * marks that new entity as added; when the input is an entity, it builds a _NoRef object and marks
 * nothing. The GuardarAgregar, GuardarActualizar and GuardarBorrar NoRefer methods skip conversion
 * and mark the caller's own object.
 */
using System;
using System.Data.Entity.Core.Objects;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Guardar is overloaded on many record types, and the compiler picks the overload from the
        /// argument's declared type, so a Nomina_Comisiones_Configuracion argument lands here.
        /// </summary>
        public Nomina_Comisiones_Configuracion_NoRef Guardar(Nomina_Comisiones_Configuracion registro)
        {
            // The type arguments name the result type first and the source type second, so this
            // call yields a Nomina_Comisiones_Configuracion_NoRef built from the entity.
            var datos = ObtenerDatos<Nomina_Comisiones_Configuracion_NoRef, Nomina_Comisiones_Configuracion>(registro,
                       new Func<Nomina_Comisiones_Configuracion, Nomina_Comisiones_Configuracion_NoRef>(Datos =>
                       {
                           // A fresh target is created each time the converter runs, so the
                           // returned object is never the input instance itself.
                           var nuevo = new Nomina_Comisiones_Configuracion_NoRef();
                           CopiarPropiedades(Datos, nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Marcado como agregado en la respectiva base de datos el objeto "Nomina_Comisiones_Configuracion".
        /// </summary>
        public void GuardarAgregarNoRefer_Nomina_Comisiones_Configuracion(Nomina_Comisiones_Configuracion registro)
        {
            // Marks the caller's own instance rather than a converted copy, and nothing is
            // returned to confirm the mark.
            MarkObjectTracker.MarkAsAdded(registro);
        }

        /// <summary>
        /// Marcado como actualizado en la respectiva base de datos el objeto "Nomina_Comisiones_Configuracion".
        /// </summary>
        public void GuardarActualizarNoRefer_Nomina_Comisiones_Configuracion(Nomina_Comisiones_Configuracion registro)
        {
            // Only the modified mark is set; no save call follows inside this method.
            MarkObjectTracker.MarkAsModified(registro);
        }

        /// <summary>
        /// Marcado como borrado en la respectiva base de datos el objeto "Nomina_Comisiones_Configuracion".
        /// </summary>
        public void GuardarBorrarNoRefer_Nomina_Comisiones_Configuracion(Nomina_Comisiones_Configuracion registro)
        {
            // Same pattern for deletion: the object passed in is flagged directly, with no
            // conversion step.
            MarkObjectTracker.MarkAsDeleted(registro);
        }

        /// <summary>
        /// Marcado como agregado en la respectiva base de datos el objeto "Nomina_Notas".
        /// </summary>
        public void GuardarAgregarNoRefer_Nomina_Notas(Nomina_Notas registro)
        {
            // Nomina_Notas gets the same three marking methods as Nomina_Comisiones_Configuracion,
            // each acting on the caller's object.
            MarkObjectTracker.MarkAsAdded(registro);
        }

        /// <summary>
        /// Marcado como actualizado en la respectiva base de datos el objeto "Nomina_Notas".
        /// </summary>
        public void GuardarActualizarNoRefer_Nomina_Notas(Nomina_Notas registro)
        {
            // The caller's Nomina_Notas instance itself is flagged as modified; no _NoRef copy is
            // involved.
            MarkObjectTracker.MarkAsModified(registro);
        }

        /// <summary>
        /// Marcado como borrado en la respectiva base de datos el objeto "Nomina_Notas".
        /// </summary>
        public void GuardarBorrarNoRefer_Nomina_Notas(Nomina_Notas registro)
        {
            MarkObjectTracker.MarkAsDeleted(registro);
        }

        /// <summary>
        /// Copy-out conversion for VNomina_NE_Encabezados; like the other entity-input overloads,
        /// the converter sets no tracking mark.
        /// </summary>
        public VNomina_NE_Encabezados_NoRef Guardar(VNomina_NE_Encabezados registro)
        {
            var datos = ObtenerDatos<VNomina_NE_Encabezados_NoRef, VNomina_NE_Encabezados>(registro,
                       new Func<VNomina_NE_Encabezados, VNomina_NE_Encabezados_NoRef>(Datos =>
                       {
                           var nuevo = new VNomina_NE_Encabezados_NoRef();
                           CopiarPropiedades(Datos, nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Add direction: the _NoRef record supplies the values for a new Encabezados entity, and
        /// that new entity, not registro, is marked and passed back through ObtenerDatos.
        /// </summary>
        public Encabezados Guardar(Encabezados_NoRef registro)
        {
            Encabezados datos = ObtenerDatos<Encabezados, Encabezados_NoRef>(registro,
                        new Func<Encabezados_NoRef, Encabezados>(Datos =>
                        {
                            // registro is a different type from Encabezados, so the entity to be
                            // tracked has to be a new instance.
                            var nuevo = new Encabezados();
                            CopiarPropiedades(Datos, nuevo);
                            // Marking comes after CopiarPropiedades, so the entity handed to the
                            // tracker already carries the copied values.
                            MarkObjectTracker.MarkAsAdded(nuevo);
                            return nuevo;
                        }));
            return datos;
        }

        /// <summary>
        /// Reverse of the overload above: an Encabezados entity is copied into a new
        /// Encabezados_NoRef, and no tracking mark is set.
        /// </summary>
        public Encabezados_NoRef Guardar(Encabezados registro)
        {
            var datos = ObtenerDatos<Encabezados_NoRef, Encabezados>(registro,
                        new Func<Encabezados, Encabezados_NoRef>(Datos =>
                        {
                            // Example: calling Guardar with an Encabezados argument resolves here,
                            // and when ObtenerDatos runs the converter, Datos is that entity and
                            // the result is an Encabezados_NoRef holding its copied values.
                            var nuevo = new Encabezados_NoRef();
                            CopiarPropiedades(Datos, nuevo);
                            return nuevo;
                        }));
            return datos;
        }

        /// <summary>
        /// Encabezados_Cont has the same pair of overloads as Encabezados: a _NoRef input gives a
        /// new marked entity, and an entity input gives an unmarked _NoRef copy.
        /// </summary>
        public Encabezados_Cont Guardar(Encabezados_Cont_NoRef registro)
        {
            Encabezados_Cont datos = ObtenerDatos<Encabezados_Cont, Encabezados_Cont_NoRef>(registro,
                        new Func<Encabezados_Cont_NoRef, Encabezados_Cont>(Datos =>
                        {
                            var nuevo = new Encabezados_Cont();
                            CopiarPropiedades(Datos, nuevo);
                            // Each run of this converter creates and marks a new object, so two
                            // runs on the same _NoRef record produce two separately marked
                            // entities.
                            MarkObjectTracker.MarkAsAdded(nuevo);
                            return nuevo;
                        }));
            return datos;
        }

        public Encabezados_Cont_NoRef Guardar(Encabezados_Cont registro)
        {
            // Encabezados_Cont_NoRef is the result type and Encabezados_Cont the source, mirroring
            // the argument order of the add overload above.
            var datos = ObtenerDatos<Encabezados_Cont_NoRef, Encabezados_Cont>(registro,
                        new Func<Encabezados_Cont, Encabezados_Cont_NoRef>(Datos =>
                        {
                            var nuevo = new Encabezados_Cont_NoRef();
                            CopiarPropiedades(Datos, nuevo);
                            return nuevo;
                        }));
            return datos;
        }

        /// <summary>
        /// Encabezados_Mov add direction; the declared return type is the entity, so the caller
        /// gets back an Encabezados_Mov rather than a _NoRef object.
        /// </summary>
        public Encabezados_Mov Guardar(Encabezados_Mov_NoRef registro)
        {
            Encabezados_Mov datos = ObtenerDatos<Encabezados_Mov, Encabezados_Mov_NoRef>(registro,
                        new Func<Encabezados_Mov_NoRef, Encabezados_Mov>(Datos =>
                        {
                            var nuevo = new Encabezados_Mov();
                            CopiarPropiedades(Datos, nuevo);
                            MarkObjectTracker.MarkAsAdded(nuevo);
                            return nuevo;
                        }));
            return datos;
        }

        /// <summary>
        /// Copy-out for Encabezados_Mov; ObtenerConsecutivo(Encabezados_Mov) further down builds
        /// its result the same way.
        /// </summary>
        public Encabezados_Mov_NoRef Guardar(Encabezados_Mov registro)
        {
            var datos = ObtenerDatos<Encabezados_Mov_NoRef, Encabezados_Mov>(registro,
                      new Func<Encabezados_Mov, Encabezados_Mov_NoRef>(Datos =>
                      {
                          var nuevo = new Encabezados_Mov_NoRef();
                          CopiarPropiedades(Datos, nuevo);
                          return nuevo;
                      }));
            return datos;
        }

        /// <summary>
        /// Marcado como agregado en la respectiva base de datos el encabezado "Encabezados_MovEspecial".
        /// </summary>
        public Encabezados_MovEspecial Guardar(Encabezados_MovEspecial_NoRef registro)
        {
            // In code, the add described in the summary is a new Encabezados_MovEspecial filled
            // from the _NoRef record and marked inside the converter.
            Encabezados_MovEspecial datos = ObtenerDatos<Encabezados_MovEspecial, Encabezados_MovEspecial_NoRef>(registro,
                      new Func<Encabezados_MovEspecial_NoRef, Encabezados_MovEspecial>(Datos =>
                      {
                          var nuevo = new Encabezados_MovEspecial();
                          CopiarPropiedades(Datos, nuevo);
                          MarkObjectTracker.MarkAsAdded(nuevo);
                          return nuevo;
                      }));
            return datos;
        }

        /// <summary>
        /// Copy-out for Encabezados_MovEspecial; the entity passed in is only read, never marked.
        /// </summary>
        public Encabezados_MovEspecial_NoRef Guardar(Encabezados_MovEspecial registro)
        {
            var datos = ObtenerDatos<Encabezados_MovEspecial_NoRef, Encabezados_MovEspecial>(registro,
                      new Func<Encabezados_MovEspecial, Encabezados_MovEspecial_NoRef>(Datos =>
                      {
                          var nuevo = new Encabezados_MovEspecial_NoRef();
                          CopiarPropiedades(Datos, nuevo);
                          return nuevo;
                      }));
            return datos;
        }

        /// <summary>
        /// The incoming Clientes_NoRef is only read by the converter and is never marked itself,
        /// unlike the GuardarAgregarNoRefer methods above.
        /// </summary>
        public Clientes Guardar(Clientes_NoRef registro)
        {
            Clientes datos = ObtenerDatos<Clientes, Clientes_NoRef>(registro,
                        new Func<Clientes_NoRef, Clientes>(Datos =>
                        {
                            var nuevo = new Clientes();
                            CopiarPropiedades(Datos, nuevo);
                            // Because marking happens inside the conversion, turning a
                            // Clientes_NoRef into a Clientes through this overload always flags a
                            // new Clientes as added, even when the caller only wanted the
                            // conversion.
                            MarkObjectTracker.MarkAsAdded(nuevo);
                            return nuevo;
                        }));
            return datos;
        }

        /// <summary>
        /// Copy-out for Clientes: the result is a Clientes_NoRef, and tracking state is left as it
        /// was.
        /// </summary>
        public Clientes_NoRef Guardar(Clientes registro)
        {
            var datos = ObtenerDatos<Clientes_NoRef, Clientes>(registro,
                        new Func<Clientes, Clientes_NoRef>(Datos =>
                        {
                            var nuevo = new Clientes_NoRef();
                            CopiarPropiedades(Datos, nuevo);
                            return nuevo;
                        }));
            return datos;
        }

        /// <summary>
        /// Marcado como agregado en la respectiva base de datos el encabezado "Clientes_Direcciones".
        /// </summary>
        public Clientes_Direcciones Guardar(Clientes_Direcciones_NoRef registro)
        {
            // Same add pattern for Clientes_Direcciones: a new entity is filled from the _NoRef
            // record, then marked.
            Clientes_Direcciones datos = ObtenerDatos<Clientes_Direcciones, Clientes_Direcciones_NoRef>(registro,
                        new Func<Clientes_Direcciones_NoRef, Clientes_Direcciones>(Datos =>
                        {
                            var nuevo = new Clientes_Direcciones();
                            CopiarPropiedades(Datos, nuevo);
                            MarkObjectTracker.MarkAsAdded(nuevo);
                            return nuevo;
                        }));
            return datos;
        }

        /// <summary>
        /// Copy-out for Clientes_Direcciones; CopiarPropiedades receives the entity as source and
        /// the new _NoRef object as target.
        /// </summary>
        public Clientes_Direcciones_NoRef Guardar(Clientes_Direcciones registro)
        {
            var datos = ObtenerDatos<Clientes_Direcciones_NoRef, Clientes_Direcciones>(registro,
                        new Func<Clientes_Direcciones, Clientes_Direcciones_NoRef>(Datos =>
                        {
                            var nuevo = new Clientes_Direcciones_NoRef();
                            CopiarPropiedades(Datos, nuevo);
                            return nuevo;
                        }));
            return datos;
        }

        /// <summary>
        /// Marcado como agregado en la respectiva base de datos el encabezado "Inventarios_RutasProduccion".
        /// </summary>
        public Inventarios_RutasProduccion Guardar(Inventarios_RutasProduccion_NoRef registro)
        {
            // Inventarios_RutasProduccion add direction: the new entity, not the _NoRef input,
            // receives the added mark.
            Inventarios_RutasProduccion datos = ObtenerDatos<Inventarios_RutasProduccion, Inventarios_RutasProduccion_NoRef>(registro,
                       new Func<Inventarios_RutasProduccion_NoRef, Inventarios_RutasProduccion>(Datos =>
                       {
                           var nuevo = new Inventarios_RutasProduccion();
                           CopiarPropiedades(Datos, nuevo);
                           MarkObjectTracker.MarkAsAdded(nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Copy-out for Inventarios_RutasProduccion, with no tracking call.
        /// </summary>
        public Inventarios_RutasProduccion_NoRef Guardar(Inventarios_RutasProduccion registro)
        {
            var datos = ObtenerDatos<Inventarios_RutasProduccion_NoRef, Inventarios_RutasProduccion>(registro,
                       new Func<Inventarios_RutasProduccion, Inventarios_RutasProduccion_NoRef>(Datos =>
                       {
                           var nuevo = new Inventarios_RutasProduccion_NoRef();
                           CopiarPropiedades(Datos, nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Marcado como agregado en la respectiva base de datos el encabezado "Clientes_Contactos".
        /// </summary>
        public Clientes_Contactos Guardar(Clientes_Contactos_NoRef registro)
        {
            // Clientes_Contactos follows the same add pattern: construct, copy, then mark as
            // added.
            Clientes_Contactos datos = ObtenerDatos<Clientes_Contactos, Clientes_Contactos_NoRef>(registro,
                       new Func<Clientes_Contactos_NoRef, Clientes_Contactos>(Datos =>
                       {
                           var nuevo = new Clientes_Contactos();
                           CopiarPropiedades(Datos, nuevo);
                           MarkObjectTracker.MarkAsAdded(nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Copy-out for Clientes_Contactos; the returned Clientes_Contactos_NoRef is a new object,
        /// separate from the entity passed in.
        /// </summary>
        public Clientes_Contactos_NoRef Guardar(Clientes_Contactos registro)
        {
            var datos = ObtenerDatos<Clientes_Contactos_NoRef, Clientes_Contactos>(registro,
                       new Func<Clientes_Contactos, Clientes_Contactos_NoRef>(Datos =>
                       {
                           var nuevo = new Clientes_Contactos_NoRef();
                           CopiarPropiedades(Datos, nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Marcado como agregado en la respectiva base de datos el encabezado "Clientes_Especial".
        /// </summary>
        public Clientes_Especial Guardar(Clientes_Especial_NoRef registro)
        {
            // Clientes_Especial add direction; the declared return type is the entity.
            Clientes_Especial datos = ObtenerDatos<Clientes_Especial, Clientes_Especial_NoRef>(registro,
                       new Func<Clientes_Especial_NoRef, Clientes_Especial>(Datos =>
                       {
                           var nuevo = new Clientes_Especial();
                           CopiarPropiedades(Datos, nuevo);
                           MarkObjectTracker.MarkAsAdded(nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Copy-out for Clientes_Especial, with no tracking mark.
        /// </summary>
        public Clientes_Especial_NoRef Guardar(Clientes_Especial registro)
        {
            var datos = ObtenerDatos<Clientes_Especial_NoRef, Clientes_Especial>(registro,
                       new Func<Clientes_Especial, Clientes_Especial_NoRef>(Datos =>
                       {
                           var nuevo = new Clientes_Especial_NoRef();
                           CopiarPropiedades(Datos, nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Marcado como agregado en la respectiva base de datos el encabezado "Clientes_Empleados".
        /// </summary>
        public Clientes_Empleados Guardar(Clientes_Empleados_NoRef registro)
        {
            // Clientes_Empleados add direction, built the same way as the other _NoRef-input
            // overloads.
            Clientes_Empleados datos = ObtenerDatos<Clientes_Empleados, Clientes_Empleados_NoRef>(registro,
                       new Func<Clientes_Empleados_NoRef, Clientes_Empleados>(Datos =>
                       {
                           var nuevo = new Clientes_Empleados();
                           CopiarPropiedades(Datos, nuevo);
                           MarkObjectTracker.MarkAsAdded(nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Copy-out for Clientes_Empleados; the input entity's tracked state is not touched here.
        /// </summary>
        public Clientes_Empleados_NoRef Guardar(Clientes_Empleados registro)
        {
            var datos = ObtenerDatos<Clientes_Empleados_NoRef, Clientes_Empleados>(registro,
                       new Func<Clientes_Empleados, Clientes_Empleados_NoRef>(Datos =>
                       {
                           var nuevo = new Clientes_Empleados_NoRef();
                           CopiarPropiedades(Datos, nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Marcado como agregado en la respectiva base de datos el encabezado "Inventarios".
        /// </summary>
        public Inventarios Guardar(Inventarios_NoRef registro)
        {
            // Inventarios add direction; the overload that also takes an ObjectContext further
            // down builds its result the same way.
            Inventarios datos = ObtenerDatos<Inventarios, Inventarios_NoRef>(registro,
                       new Func<Inventarios_NoRef, Inventarios>(Datos =>
                       {
                           var nuevo = new Inventarios();
                           CopiarPropiedades(Datos, nuevo);
                           MarkObjectTracker.MarkAsAdded(nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Copy-out for Inventarios to Inventarios_NoRef, with no tracking mark.
        /// </summary>
        public Inventarios_NoRef Guardar(Inventarios registro)
        {
            var datos = ObtenerDatos<Inventarios_NoRef, Inventarios>(registro,
                       new Func<Inventarios, Inventarios_NoRef>(Datos =>
                       {
                           var nuevo = new Inventarios_NoRef();
                           CopiarPropiedades(Datos, nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Marcado como agregado en la respectiva base de datos el encabezado "Inventarios_Precios".
        /// </summary>
        public Inventarios_Precios Guardar(Inventarios_Precios_NoRef registro)
        {
            // Inventarios_Precios add direction: the converter copies the values first, then marks
            // the new entity as added.
            Inventarios_Precios datos = ObtenerDatos<Inventarios_Precios, Inventarios_Precios_NoRef>(registro,
                       new Func<Inventarios_Precios_NoRef, Inventarios_Precios>(Datos =>
                       {
                           var nuevo = new Inventarios_Precios();
                           CopiarPropiedades(Datos, nuevo);
                           MarkObjectTracker.MarkAsAdded(nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Copy-out for Inventarios_Precios; the source type is the second type argument.
        /// </summary>
        public Inventarios_Precios_NoRef Guardar(Inventarios_Precios registro)
        {
            var datos = ObtenerDatos<Inventarios_Precios_NoRef, Inventarios_Precios>(registro,
                       new Func<Inventarios_Precios, Inventarios_Precios_NoRef>(Datos =>
                       {
                           var nuevo = new Inventarios_Precios_NoRef();
                           CopiarPropiedades(Datos, nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Marcado como agregado en la respectiva base de datos el encabezado "Inventarios_Especial".
        /// </summary>
        public Inventarios_Especial Guardar(Inventarios_Especial_NoRef registro)
        {
            // Inventarios_Especial add direction, with the same construct, copy and mark order.
            Inventarios_Especial datos = ObtenerDatos<Inventarios_Especial, Inventarios_Especial_NoRef>(registro,
                       new Func<Inventarios_Especial_NoRef, Inventarios_Especial>(Datos =>
                       {
                           var nuevo = new Inventarios_Especial();
                           CopiarPropiedades(Datos, nuevo);
                           MarkObjectTracker.MarkAsAdded(nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Builds and marks the Inventarios entity exactly as the one-argument Inventarios_NoRef
        /// overload does.
        /// </summary>
        public Inventarios Guardar(Inventarios_NoRef registro, ObjectContext pContext)
        {
            Inventarios datos = ObtenerDatos<Inventarios, Inventarios_NoRef>(registro,
                       new Func<Inventarios_NoRef, Inventarios>(Datos =>
                       {
                           var nuevo = new Inventarios();
                           CopiarPropiedades(Datos, nuevo);
                           MarkObjectTracker.MarkAsAdded(nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Copy-out for Inventarios_Especial to Inventarios_Especial_NoRef, with no tracking call.
        /// </summary>
        public Inventarios_Especial_NoRef Guardar(Inventarios_Especial registro)
        {
            var datos = ObtenerDatos<Inventarios_Especial_NoRef, Inventarios_Especial>(registro,
                       new Func<Inventarios_Especial, Inventarios_Especial_NoRef>(Datos =>
                       {
                           var nuevo = new Inventarios_Especial_NoRef();
                           CopiarPropiedades(Datos, nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Marcado como agregado en la respectiva base de datos el encabezado "Inventarios_MaximosYMinimos".
        /// </summary>
        public Inventarios_MaximosYMinimos Guardar(Inventarios_MaximosYMinimos_NoRef registro)
        {
            // Inventarios_MaximosYMinimos add direction: a new entity is filled from the _NoRef
            // record and marked.
            Inventarios_MaximosYMinimos datos = ObtenerDatos<Inventarios_MaximosYMinimos, Inventarios_MaximosYMinimos_NoRef>(registro,
                       new Func<Inventarios_MaximosYMinimos_NoRef, Inventarios_MaximosYMinimos>(Datos =>
                       {
                           var nuevo = new Inventarios_MaximosYMinimos();
                           CopiarPropiedades(Datos, nuevo);
                           MarkObjectTracker.MarkAsAdded(nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Copy-out for Inventarios_MaximosYMinimos; the entity passed in is only read.
        /// </summary>
        public Inventarios_MaximosYMinimos_NoRef Guardar(Inventarios_MaximosYMinimos registro)
        {
            var datos = ObtenerDatos<Inventarios_MaximosYMinimos_NoRef, Inventarios_MaximosYMinimos>(registro,
                       new Func<Inventarios_MaximosYMinimos, Inventarios_MaximosYMinimos_NoRef>(Datos =>
                       {
                           var nuevo = new Inventarios_MaximosYMinimos_NoRef();
                           CopiarPropiedades(Datos, nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Audit_Encabezados is converted outward to Audit_Encabezados_NoRef, and the converter
        /// sets no tracking mark.
        /// </summary>
        public Audit_Encabezados_NoRef Guardar(Audit_Encabezados registro)
        {
            var datos = ObtenerDatos<Audit_Encabezados_NoRef, Audit_Encabezados>(registro,
                       new Func<Audit_Encabezados, Audit_Encabezados_NoRef>(Datos =>
                       {
                           var nuevo = new Audit_Encabezados_NoRef();
                           CopiarPropiedades(Datos, nuevo);
                           return nuevo;
                       }));
            return datos;
        }

        /// <summary>
        /// Builds its result exactly as Guardar(Encabezados) does: a new Encabezados_NoRef filled
        /// by CopiarPropiedades, with no tracking mark.
        /// </summary>
        public Encabezados_NoRef ObtenerConsecutivo(Encabezados registro)
        {
            var datos = ObtenerDatos<Encabezados_NoRef, Encabezados>(registro,
                        new Func<Encabezados, Encabezados_NoRef>(Datos =>
                        {
                            var nuevo = new Encabezados_NoRef();
                            CopiarPropiedades(Datos, nuevo);
                            return nuevo;
                        }));
            return datos;
        }

        /// <summary>
        /// Same conversion as Guardar(Encabezados_Mov): a new Encabezados_Mov_NoRef is filled from
        /// the entity, and nothing is marked.
        /// </summary>
        public Encabezados_Mov_NoRef ObtenerConsecutivo(Encabezados_Mov registro)
        {
            var datos = ObtenerDatos<Encabezados_Mov_NoRef, Encabezados_Mov>(registro,
                       new Func<Encabezados_Mov, Encabezados_Mov_NoRef>(Datos =>
                       {
                           var nuevo = new Encabezados_Mov_NoRef();
                           CopiarPropiedades(Datos, nuevo);
                           return nuevo;
                       }));
            return datos;
        }
    }
}
