/*
 * Moves column values between entity types and their _NoRef counterparts in both directions, so
 * service code can hand rows to the client and apply the client's rows back. Almost every method
 * is a single call to NoRefCopy.CopyProperties(origen, destino), either with a destination created
 * inside the call or with one the caller passes in. Five to-client methods instead call a _NoRef
 * constructor that takes the entity. The direction comes from which parameter is the receiver and
 * from overloads on the receiver's static type, so one name such as ToNoRef, Convert or
 * ConvertTo_Encabezados_NoRef can run either way. No method here keeps state or checks for null; a
 * null receiver is passed straight on.
 */
namespace Lansazo.DataAccess
{
    // The client copies (X_NoRef) of the entities and their way back, under the names the service
    // wrappers (LansazoServiceRest*) call them by: each is the one copy of the columns in NoRefCopy.
    public static class NoRefCopies
    {
        // LansazoServiceRest.ClientesTiposDirecciones.cs: ClientesTiposDireccionesGet(iDs).Select(b => b.NoRef()); TipoDireccion.YoSoy(nvo).
        public static Clientes_TiposDireccion_NoRef NoRef(this Clientes_TiposDireccion origen) => NoRefCopy.CopyProperties(origen, new Clientes_TiposDireccion_NoRef());
        /// <summary>
        /// YoSoy is the way back for the NoRef above it. The client's copy is the receiver and the
        /// entity to fill is an argument, so the caller chooses whether destino is a new row or one
        /// already loaded. It returns whatever CopyProperties returns for that pair.
        /// </summary>
        public static Clientes_TiposDireccion YoSoy(this Clientes_TiposDireccion_NoRef origen, Clientes_TiposDireccion destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.CuentasTiposPuc.cs: CuentasTiposPucGet(iDs).Select(b => b.NoRef()); TipoPuc.YoSoy(nvo).
        public static Cuentas_TiposPuc_NoRef NoRef(this Cuentas_TiposPuc origen) => NoRefCopy.CopyProperties(origen, new Cuentas_TiposPuc_NoRef());
        /// <summary>
        /// This is the same pairing as for Clientes_TiposDireccion. NoRef creates a fresh
        /// Cuentas_TiposPuc_NoRef, while YoSoy writes into the destino the caller supplies and
        /// creates nothing itself.
        /// </summary>
        public static Cuentas_TiposPuc YoSoy(this Cuentas_TiposPuc_NoRef origen, Cuentas_TiposPuc destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.UsuariosSaveChanges.cs: usua.YoSoy(nvo), the client's user onto the row to save.
        public static Usuarios YoSoy(this Usuarios_NoRef origen, Usuarios destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.ProspectosBodegasBalanzas.cs: BodegasGet/BalanzasFind/BalanzasTramasGet(...).Select(x => x.X_CopiarANoRef()); bodega.CopiarPara(bodegaAGuardar).
        public static Inventarios_Bodegas_NoRef Inventarios_Bodegas_CopiarANoRef(this Inventarios_Bodegas origen) => NoRefCopy.CopyProperties(origen, new Inventarios_Bodegas_NoRef());
        /// <summary>
        /// CopiarPara is overloaded on the receiver. A Inventarios_Bodegas_NoRef picks this one and
        /// a Inventarios_Balanzas_NoRef picks the one two lines down. The choice is made at compile
        /// time from the declared type of the variable.
        /// </summary>
        public static Inventarios_Bodegas CopiarPara(this Inventarios_Bodegas_NoRef origen, Inventarios_Bodegas destino) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// The to-client methods each carry their own prefixed name, such as
        /// Inventarios_Balanzas_CopiarANoRef. The way back shares the single overloaded name
        /// CopiarPara.
        /// </summary>
        public static Inventarios_Balanzas_NoRef Inventarios_Balanzas_CopiarANoRef(this Inventarios_Balanzas origen) => NoRefCopy.CopyProperties(origen, new Inventarios_Balanzas_NoRef());
        public static Inventarios_Balanzas CopiarPara(this Inventarios_Balanzas_NoRef origen, Inventarios_Balanzas destino) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// Tramas only go to the client. No CopiarPara overload in this class takes an
        /// Inventarios_Balanzas_Tramas_NoRef.
        /// </summary>
        public static Inventarios_Balanzas_Tramas_NoRef Inventarios_Balanzas_Tramas_CopiarANoRef(this Inventarios_Balanzas_Tramas origen) => NoRefCopy.CopyProperties(origen, new Inventarios_Balanzas_Tramas_NoRef());

        // LansazoServiceRest.CuentasSaveChanges.cs: cb.PopularPorPoco(cue), the client's copy onto the new account.
        public static Cuentas PopularPorPoco(this Cuentas destino, Cuentas_NoRef origen) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.ProspectosBodegasBalanzas.cs: ClientesProspectosProductosCompFind(...).Select(x => x.ClientesProspectosProductosComp_CopiarANoRef()).
        public static Clientes_Prospectos_Productos_Comp_NoRef ClientesProspectosProductosComp_CopiarANoRef(this Clientes_Prospectos_Productos_Comp origen) => new Clientes_Prospectos_Productos_Comp_NoRef(origen);

        // LansazoServiceRest.svc.cs: prospecto.MigrarA(objPros), the client's copy onto the new prospect; rows back as
        // r.MigrarA<Clientes_Prospectos_NoRef>().
        public static Clientes_Prospectos MigrarA(this Clientes_Prospectos_NoRef origen, Clientes_Prospectos destino) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// TDestino appears only in the return type, so C# cannot infer it and the caller must
        /// write it, as in r.MigrarA&lt;Clientes_Prospectos_NoRef&gt;(). The class and new()
        /// constraints allow any reference type with a public parameterless constructor as the
        /// target, not only the _NoRef type.
        /// </summary>
        public static TDestino MigrarA<TDestino>(this Clientes_Prospectos origen) where TDestino : class, new() => NoRefCopy.CopyProperties(origen, new TDestino());

        // LansazoServiceRest.EncabezadosCont.Especial.cs: rows.Select(c => c.Encabezados_ContGet_NoRef()) and the other results of accounting headers.
        public static Encabezados_Cont_NoRef Encabezados_ContGet_NoRef(this Encabezados_Cont origen) => NoRefCopy.CopyProperties(origen, new Encabezados_Cont_NoRef());
        /// <summary>
        /// The Especial header is copied into a new Encabezados_ContEspecial_NoRef. Note the
        /// spelling: the suffix is NoRefGet here, unlike Get_NoRef on the line above.
        /// </summary>
        public static Encabezados_ContEspecial_NoRef Encabezados_ContEspecial_NoRefGet(this Encabezados_ContEspecial origen) => NoRefCopy.CopyProperties(origen, new Encabezados_ContEspecial_NoRef());
        /// <summary>
        /// The _Result types go through the same CopyProperties call as the tables, producing one
        /// fresh _NoRef per row.
        /// </summary>
        public static GenerarRetenciones_Result_NoRef GenerarRetenciones_ResultGet_NoRef(this GenerarRetenciones_Result origen) => NoRefCopy.CopyProperties(origen, new GenerarRetenciones_Result_NoRef());
        public static GetEstadoCuenta_Result_NoRef GetEstadoCuenta_ResultGet_NoRef(this GetEstadoCuenta_Result origen) => NoRefCopy.CopyProperties(origen, new GetEstadoCuenta_Result_NoRef());
        // and the client's rows back: encContEsp.Encabezados_ContEspecialGet(), ec.Encabezados_ContSet(enc).
        public static Encabezados_ContEspecial Encabezados_ContEspecialGet(this Encabezados_ContEspecial_NoRef origen) => NoRefCopy.CopyProperties(origen, new Encabezados_ContEspecial());
        /// <summary>
        /// Encabezados_ContEspecialGet just above builds a new entity. This method instead writes
        /// into the destino passed in, so ec.Encabezados_ContSet(enc) fills enc from ec.
        /// </summary>
        public static Encabezados_Cont Encabezados_ContSet(this Encabezados_Cont_NoRef origen, Encabezados_Cont destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.Contabilizaciones.SaveChanges.cs: rows.Select(x => x.AArnoRef()).
        public static Contabilizaciones_NoRef AArnoRef(this Contabilizaciones origen) => NoRefCopy.CopyProperties(origen, new Contabilizaciones_NoRef());
        /// <summary>
        /// AArnoRef is one name overloaded on five receiver types. The static element type in
        /// rows.Select picks the overload, so elements typed as object, or as any type not listed,
        /// bind to none of them.
        /// </summary>
        public static Contabilizaciones_Det_NoRef AArnoRef(this Contabilizaciones_Det origen) => NoRefCopy.CopyProperties(origen, new Contabilizaciones_Det_NoRef());
        /// <summary>
        /// This overload builds its result through the Contabilizaciones_Costos_NoRef constructor
        /// instead of CopyProperties. Which values reach the client for cost rows therefore depends
        /// on that constructor, not on NoRefCopy.
        /// </summary>
        public static Contabilizaciones_Costos_NoRef AArnoRef(this Contabilizaciones_Costos origen) => new Contabilizaciones_Costos_NoRef(origen);
        public static Departamentos_NoRef AArnoRef(this Departamentos origen) => NoRefCopy.CopyProperties(origen, new Departamentos_NoRef());
        /// <summary>
        /// VIdAbonaCruces only goes to the client; no CargarcEntNoFKObj2 overload here takes its
        /// _NoRef.
        /// </summary>
        public static VIdAbonaCruces_NoRef AArnoRef(this VIdAbonaCruces origen) => NoRefCopy.CopyProperties(origen, new VIdAbonaCruces_NoRef());
        // and cc.CargarcEntNoFKObj2(Con), the client's copy onto the new row.
        public static Contabilizaciones CargarcEntNoFKObj2(this Contabilizaciones destino, Contabilizaciones_NoRef origen) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// CargarcEntNoFKObj2 reverses the usual parameter order. The entity being filled is the
        /// receiver and the client's copy is the argument, so cc.CargarcEntNoFKObj2(Con) copies
        /// Con's values into cc.
        /// </summary>
        public static Contabilizaciones_Det CargarcEntNoFKObj2(this Contabilizaciones_Det destino, Contabilizaciones_Det_NoRef origen) => NoRefCopy.CopyProperties(origen, destino);
        public static Departamentos CargarcEntNoFKObj2(this Departamentos destino, Departamentos_NoRef origen) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.MediosMag.CuentasFormato.cs: a.FromNoRef(medCuen), the client's copy onto the new entity.
        public static MediosMag_CuentasFormato FromNoRef(this MediosMag_CuentasFormato destino, MediosMag_CuentasFormato_NoRef origen) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// FromNoRef also takes the target as its receiver. It returns whatever
        /// NoRefCopy.CopyProperties returns for the pair, so the call can be used as an expression.
        /// </summary>
        public static MediosMag_Cuentas_Especiales FromNoRef(this MediosMag_Cuentas_Especiales destino, MediosMag_Cuentas_Especiales_NoRef origen) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.InventariosDctos.ClientesZona1.cs: items.Select(p => p.ToNoRef()); ClienteZona1.AttachEntityProperties(clienteZona1), the client's copy onto the new entity.
        public static Clientes_Zona1_NoRef ToNoRef(this Clientes_Zona1 origen) => NoRefCopy.CopyProperties(origen, new Clientes_Zona1_NoRef());
        /// <summary>
        /// ToNoRef is overloaded across this class on many receivers: the two zones,
        /// Inventarios_Dctos_PorCantidades, the audit headers and views, and
        /// MediosMag_ConceptosAgrupacion. The element type in each Select decides which overload
        /// runs.
        /// </summary>
        public static Clientes_Zona2_NoRef ToNoRef(this Clientes_Zona2 origen) => NoRefCopy.CopyProperties(origen, new Clientes_Zona2_NoRef());
        /// <summary>
        /// AttachEntityProperties copies into an entity the caller already holds. Its body is only
        /// the CopyProperties call; it does nothing else with destino.
        /// </summary>
        public static Clientes_Zona1 AttachEntityProperties(this Clientes_Zona1_NoRef origen, Clientes_Zona1 destino) => NoRefCopy.CopyProperties(origen, destino);
        public static Clientes_Zona2 AttachEntityProperties(this Clientes_Zona2_NoRef origen, Clientes_Zona2 destino) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// Cupos and Dctos_PorCantidades share the AttachEntityProperties name with the zones. The
        /// _NoRef receiver type selects the overload.
        /// </summary>
        public static Clientes_Inventarios_Cupos AttachEntityProperties(this Clientes_Inventarios_Cupos_NoRef origen, Clientes_Inventarios_Cupos destino) => NoRefCopy.CopyProperties(origen, destino);
        public static Inventarios_Dctos_PorCantidades AttachEntityProperties(this Inventarios_Dctos_PorCantidades_NoRef origen, Inventarios_Dctos_PorCantidades destino) => NoRefCopy.CopyProperties(origen, destino);

        // and InventariosDctosGet(idInventario).Select(p => p.ToNoRef()).
        public static Inventarios_Dctos_PorCantidades_NoRef ToNoRef(this Inventarios_Dctos_PorCantidades origen) => NoRefCopy.CopyProperties(origen, new Inventarios_Dctos_PorCantidades_NoRef());

        // LansazoServiceRest.Nomina.ItemsProgramadosUgpp.cs: res.Select(x => x.G2_To_NoRef()).
        public static Nomina_ItemsProgramados_NoRef G2_To_NoRef(this Nomina_ItemsProgramados origen) => new Nomina_ItemsProgramados_NoRef(origen);
        /// <summary>
        /// Nomina_ItemsProgramados, just above, goes through its _NoRef constructor. This overload
        /// and the _Result overloads after it use CopyProperties into a new instance instead.
        /// </summary>
        public static GetNominaItemsProgramados_Result_NoRef G2_To_NoRef(this GetNominaItemsProgramados_Result origen) => NoRefCopy.CopyProperties(origen, new GetNominaItemsProgramados_Result_NoRef());
        public static GetReteFteDet_Result_NoRef G2_To_NoRef(this GetReteFteDet_Result origen) => NoRefCopy.CopyProperties(origen, new GetReteFteDet_Result_NoRef());
        public static GetReteFteTotal_Result_NoRef G2_To_NoRef(this GetReteFteTotal_Result origen) => NoRefCopy.CopyProperties(origen, new GetReteFteTotal_Result_NoRef());
        public static GetInformeUGPP_Result_NoRef G2_To_NoRef(this GetInformeUGPP_Result origen) => NoRefCopy.CopyProperties(origen, new GetInformeUGPP_Result_NoRef());
        public static GetAportanteUgpp_Result_NoRef G2_To_NoRef(this GetAportanteUgpp_Result origen) => NoRefCopy.CopyProperties(origen, new GetAportanteUgpp_Result_NoRef());
        /// <summary>
        /// Nomina_Motivos_Retiro joins the G2_To_NoRef name only through overloading, and it is
        /// copied the same way as the result types above it.
        /// </summary>
        public static Nomina_Motivos_Retiro_NoRef G2_To_NoRef(this Nomina_Motivos_Retiro origen) => NoRefCopy.CopyProperties(origen, new Nomina_Motivos_Retiro_NoRef());

        // LansazoServiceRest.NomElectronica.Encabezados.cs: rows.Select(x => x.ToObject_NoRef<Nomina_NE_Encabezados, Nomina_NE_Encabezados_NoRef>()); query.FromObject_NoRef(encabezado).
        public static Nomina_NE_Encabezados FromObject_NoRef(this Nomina_NE_Encabezados destino, Nomina_NE_Encabezados_NoRef origen) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.DocElectronicos.SaveChanges.cs: DocElectronicosGet(listaId).Select(d => d.A_DocElectronicos_NoRef()); GetClientesPuntos(...).Select(c => c.A_GetClientesPuntos_Result_NoRef()); uSave.EditarEntidad(uDt).
        public static DocElectronicos_NoRef A_DocElectronicos_NoRef(this DocElectronicos origen) => NoRefCopy.CopyProperties(origen, new DocElectronicos_NoRef());
        /// <summary>
        /// Both to-client methods create their _NoRef inside the call, so each row in a Select gets
        /// its own instance.
        /// </summary>
        public static GetClientesPuntos_Result_NoRef A_GetClientesPuntos_Result_NoRef(this GetClientesPuntos_Result origen) => NoRefCopy.CopyProperties(origen, new GetClientesPuntos_Result_NoRef());
        /// <summary>
        /// EditarEntidad is overloaded for DocElectronicos and Inventarios_Precios_Personalizados.
        /// Both write the client's values into a caller-supplied entity, so
        /// uSave.EditarEntidad(uDt) fills uDt from uSave.
        /// </summary>
        public static DocElectronicos EditarEntidad(this DocElectronicos_NoRef origen, DocElectronicos destino) => NoRefCopy.CopyProperties(origen, destino);
        public static Inventarios_Precios_Personalizados EditarEntidad(this Inventarios_Precios_Personalizados_NoRef origen, Inventarios_Precios_Personalizados destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.FormasPago.Find.cs: Entidad.Select(x => x.EntToNorRef()).
        public static Encabezados_PagoDet_FormasPago_NoRef EntToNorRef(this Encabezados_PagoDet_FormasPago origen) => NoRefCopy.CopyProperties(origen, new Encabezados_PagoDet_FormasPago_NoRef());

        // LansazoServiceRest.Encabezados.EspecialLlaves.cs: t.CopyInSelf(r), the client's copy onto the new entity.
        public static EncabezadosEspecial CopyInSelf(this EncabezadosEspecial_NoRef origen, EncabezadosEspecial destino) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// CopyInSelf writes the receiver's values into destino, not into the receiver. For
        /// example, t.CopyInSelf(r) fills r from t.
        /// </summary>
        public static Encabezados_Estados CopyInSelf(this Encabezados_Estados_NoRef origen, Encabezados_Estados destino) => NoRefCopy.CopyProperties(origen, destino);
        public static Encabezados_Llaves CopyInSelf(this Encabezados_Llaves_NoRef origen, Encabezados_Llaves destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.EncabezadosMov.cs: encMov.CopyProperties(encabMov), the client's copy onto the new entity.
        public static Encabezados_Mov CopyProperties(this Encabezados_Mov_NoRef origen, Encabezados_Mov destino) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// Writing NoRefCopy before CopyProperties matters here. Inside NoRefCopies, an unqualified
        /// CopyProperties(origen, destino) would bind to these same-named extension methods and the
        /// method would call itself.
        /// </summary>
        public static Encabezados_MovEspecial CopyProperties(this Encabezados_MovEspecial_NoRef origen, Encabezados_MovEspecial destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.Generales.HistClinConsecutivos.cs: rows.Select(o => o.ConvertToNoRef()).
        public static HistClinControlPaciente_Result_NoRef ConvertToNoRef(this HistClinControlPaciente_Result origen) => NoRefCopy.CopyProperties(origen, new HistClinControlPaciente_Result_NoRef());
        /// <summary>
        /// ConvertToNoRef is also overloaded further down for the Nomina NE view and the Radian
        /// types. Every overload creates a new _NoRef per row.
        /// </summary>
        public static HistClinEvolucion_Result_NoRef ConvertToNoRef(this HistClinEvolucion_Result origen) => NoRefCopy.CopyProperties(origen, new HistClinEvolucion_Result_NoRef());
        public static GetConsecutivosFaltantes_Result_NoRef ConvertToNoRef(this GetConsecutivosFaltantes_Result origen) => NoRefCopy.CopyProperties(origen, new GetConsecutivosFaltantes_Result_NoRef());
        public static GetEstadoResultadosPorCentroCosto_Result_NoRef ConvertToNoRef(this GetEstadoResultadosPorCentroCosto_Result origen) => NoRefCopy.CopyProperties(origen, new GetEstadoResultadosPorCentroCosto_Result_NoRef());

        // LansazoServiceRest.MediosMag_AgrupacionesSaveChanges.cs: MMAgrup.NoRef(oTmp), the client's copy onto the new entity.
        public static MediosMag_Agrupaciones NoRef(this MediosMag_Agrupaciones_NoRef origen, MediosMag_Agrupaciones destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.Automotores.ReparacionMarcas.cs: tipo.Convert(_tipo), automotor.Convert(_automotor), marca.Convert(_marca): the client's copy onto the new entity.
        public static PlantillasImpresionesDocs_Tipos Convert(this PlantillasImpresionesDocs_Tipos_NoRef origen, PlantillasImpresionesDocs_Tipos destino) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// Convert in this group takes the client's copy as its receiver. The Convert overloads
        /// further down take the entity as receiver, so you need the receiver's type to read the
        /// direction of a Convert call.
        /// </summary>
        public static Reparacion_Automotores Convert(this Reparacion_Automotores_NoRef origen, Reparacion_Automotores destino) => NoRefCopy.CopyProperties(origen, destino);
        public static Reparacion_Marcas Convert(this Reparacion_Marcas_NoRef origen, Reparacion_Marcas destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.Automotores.Mantenimientos.cs: tipoMant.GetInsertFromNoRef(tipo), the client's copy onto the new entity.
        public static Reparacion_Automotores_Mant_Tipos GetInsertFromNoRef(this Reparacion_Automotores_Mant_Tipos_NoRef origen, Reparacion_Automotores_Mant_Tipos destino) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// GetInsertFromNoRef only copies into the destino passed in; no insert happens in this
        /// method.
        /// </summary>
        public static Reparacion_Automotores_Agrup GetInsertFromNoRef(this Reparacion_Automotores_Agrup_NoRef origen, Reparacion_Automotores_Agrup destino) => NoRefCopy.CopyProperties(origen, destino);
        public static Reparacion_Automotores_Mantenimientos GetInsertFromNoRef(this Reparacion_Automotores_Mantenimientos_NoRef origen, Reparacion_Automotores_Mantenimientos destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.ParametrosRecursos.DocRecursosEncabezados.cs: para.Clonar(param), the client's copy onto the new entity.
        public static Encabezados_DocRecursos Clonar(this Encabezados_DocRecursos_NoRef origen, Encabezados_DocRecursos destino) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// Clonar creates no clone; it copies into the destino given. For example,
        /// para.Clonar(param) fills param from para.
        /// </summary>
        public static DocElectronicos_DocRecursos Clonar(this DocElectronicos_DocRecursos_NoRef origen, DocElectronicos_DocRecursos destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.Nomina.BasesGet.cs: Nb.NominaBasesNoRefProxyAEntidad(nb) fills the new entity from the client's copy; rows.Select(Nb => Nb.NominaBasesProxy()).
        public static Nomina_Bases NominaBasesNoRefProxyAEntidad(this Nomina_Bases destino, Nomina_Bases_NoRef origen) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// The ...NoRefProxyAEntidad methods take the entity as receiver and the client's copy as
        /// argument, so Nb.NominaBasesNoRefProxyAEntidad(nb) fills Nb from nb.
        /// </summary>
        public static Nomina_Movimientos NominaMovimientosNoRefProxyAEntidad(this Nomina_Movimientos destino, Nomina_Movimientos_NoRef origen) => NoRefCopy.CopyProperties(origen, destino);
        public static Nomina_Configuracion NominaConfiguracionNoRefProxyAEntidad(this Nomina_Configuracion destino, Nomina_Configuracion_NoRef origen) => NoRefCopy.CopyProperties(origen, destino);
        public static Nomina_Configuracion_Cuentas NominaConfiguracionCuentasNoRefProxyAEntidad(this Nomina_Configuracion_Cuentas destino, Nomina_Configuracion_Cuentas_NoRef origen) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// The Proxy methods are the to-client side, each building a fresh _NoRef. Here
        /// Nomina_Movimientos and Nomina_Configuracion_Cuentas only come back, and
        /// Nomina_Bases_PorContrato only goes out.
        /// </summary>
        public static Nomina_Bases_NoRef NominaBasesProxy(this Nomina_Bases origen) => NoRefCopy.CopyProperties(origen, new Nomina_Bases_NoRef());
        public static Nomina_Configuracion_NoRef NominaConfiguracionProxy(this Nomina_Configuracion origen) => NoRefCopy.CopyProperties(origen, new Nomina_Configuracion_NoRef());
        public static Nomina_Bases_PorContrato_NoRef NominaBasesPorContratoProxy(this Nomina_Bases_PorContrato origen) => NoRefCopy.CopyProperties(origen, new Nomina_Bases_PorContrato_NoRef());

        // LansazoServiceRest.Auditoria.Encabezados.cs: rows.Select(x => x.ToNoRef()) and the client's rows back (es => es.ToRef()).
        public static Audit_Encabezados_NoRef ToNoRef(this Audit_Encabezados origen) => NoRefCopy.CopyProperties(origen, new Audit_Encabezados_NoRef());
        public static Audit_Encabezados_Cont_NoRef ToNoRef(this Audit_Encabezados_Cont origen) => NoRefCopy.CopyProperties(origen, new Audit_Encabezados_Cont_NoRef());
        public static Audit_Encabezados_Mov_NoRef ToNoRef(this Audit_Encabezados_Mov origen) => NoRefCopy.CopyProperties(origen, new Audit_Encabezados_Mov_NoRef());
        /// <summary>
        /// VEncabezados is the only type in this group converted through its _NoRef constructor
        /// rather than CopyProperties.
        /// </summary>
        public static VEncabezados_NoRef ToNoRef(this VEncabezados origen) => new VEncabezados_NoRef(origen);
        public static VEncabezadosCont_NoRef ToNoRef(this VEncabezadosCont origen) => NoRefCopy.CopyProperties(origen, new VEncabezadosCont_NoRef());
        public static VEncabezadosMov_NoRef ToNoRef(this VEncabezadosMov origen) => NoRefCopy.CopyProperties(origen, new VEncabezadosMov_NoRef());
        /// <summary>
        /// ToRef creates the entity with new inside the call. The result is a fresh Inventarios,
        /// not a row the caller already loaded, and the caller decides what to do with it.
        /// </summary>
        public static Inventarios ToRef(this Inventarios_NoRef origen) => NoRefCopy.CopyProperties(origen, new Inventarios());
        public static Inventarios_Especial ToRef(this Inventarios_Especial_NoRef origen) => NoRefCopy.CopyProperties(origen, new Inventarios_Especial());
        public static Inventarios_MaximosYMinimos ToRef(this Inventarios_MaximosYMinimos_NoRef origen) => NoRefCopy.CopyProperties(origen, new Inventarios_MaximosYMinimos());

        // LansazoServiceRest.PropiedadHorizontal.PropietariosMesas.cs: rows.Select(x => new PH_Inmuebles_Propietarios().Convert(x)): the row given, as the client's copy.
        public static PH_Inmuebles_Propietarios_NoRef Convert(this PH_Inmuebles_Propietarios _, PH_Inmuebles_Propietarios origen) => NoRefCopy.CopyProperties(origen, new PH_Inmuebles_Propietarios_NoRef());
        /// <summary>
        /// The receiver _ is never read; its static type only selects this overload. The values
        /// come from origen, so new PH_Inmuebles_Propietarios().Convert(x) returns a new copy of x,
        /// and the throwaway receiver is left as it was.
        /// </summary>
        public static Encabezados_Mesas_NoRef Convert(this Encabezados_Mesas _, Encabezados_Mesas origen) => NoRefCopy.CopyProperties(origen, new Encabezados_Mesas_NoRef());
        public static VMesasEnc_NoRef Convert(this VMesasEnc _, VMesasEnc origen) => NoRefCopy.CopyProperties(origen, new VMesasEnc_NoRef());
        public static Impuestos_Renglones_NoRef Convert(this Impuestos_Renglones _, Impuestos_Renglones origen) => NoRefCopy.CopyProperties(origen, new Impuestos_Renglones_NoRef());
        // and _PH_Inmuebles_Propietarios.Convert(pHInmueblesPropietarios): the client's copy onto the new entity.
        public static PH_Inmuebles_Propietarios Convert(this PH_Inmuebles_Propietarios destino, PH_Inmuebles_Propietarios_NoRef origen) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// These Convert overloads share receiver types with the ones above and differ only in the
        /// argument. Passing a _NoRef fills the receiver; passing an entity ignores the receiver
        /// and returns a new _NoRef.
        /// </summary>
        public static Encabezados_Mesas Convert(this Encabezados_Mesas destino, Encabezados_Mesas_NoRef origen) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// Impuestos_Renglones has both Convert forms, so the type of x decides what e.Convert(x)
        /// does. An Impuestos_Renglones_NoRef x is written into e, while an Impuestos_Renglones x
        /// gives back a new Impuestos_Renglones_NoRef.
        /// </summary>
        public static Impuestos_Renglones Convert(this Impuestos_Renglones destino, Impuestos_Renglones_NoRef origen) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.Conciliacion.EncabezadosMovimientos.cs: rows.Select(a => a._CopyTo_X_NoRef()) and ConEnc._CopyTo_X(ConEncTMP), the client's copy onto the new entity.
        public static Impuestos_Versiones_NoRef _CopyTo_Impuestos_Versiones_NoRef(this Impuestos_Versiones origen) => NoRefCopy.CopyProperties(origen, new Impuestos_Versiones_NoRef());
        /// <summary>
        /// Each table here has a _CopyTo_X_NoRef that makes a fresh client copy and a _CopyTo_X
        /// that fills a caller-supplied entity. The two names differ by the _NoRef suffix rather
        /// than by overloading.
        /// </summary>
        public static Impuestos_Versiones _CopyTo_Impuestos_Versiones(this Impuestos_Versiones_NoRef origen, Impuestos_Versiones destino) => NoRefCopy.CopyProperties(origen, destino);
        public static ConciliacionBanc_Encabezados_NoRef _CopyTo_ConciliacionBanc_Encabezados_NoRef(this ConciliacionBanc_Encabezados origen) => NoRefCopy.CopyProperties(origen, new ConciliacionBanc_Encabezados_NoRef());
        public static ConciliacionBanc_Encabezados _CopyTo_ConciliacionBanc_Encabezados(this ConciliacionBanc_Encabezados_NoRef origen, ConciliacionBanc_Encabezados destino) => NoRefCopy.CopyProperties(origen, destino);
        public static ConciliacionBanc_MovExtracto_NoRef _CopyTo_ConciliacionBanc_MovExtracto_NoRef(this ConciliacionBanc_MovExtracto origen) => NoRefCopy.CopyProperties(origen, new ConciliacionBanc_MovExtracto_NoRef());
        public static ConciliacionBanc_MovExtracto _CopyTo_ConciliacionBanc_MovExtracto(this ConciliacionBanc_MovExtracto_NoRef origen, ConciliacionBanc_MovExtracto destino) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// VContablesConcil only goes to the client; there is no reverse method for it here.
        /// </summary>
        public static VContablesConcil_NoRef _CopyTo_VContablesConcil_NoRef(this VContablesConcil origen) => NoRefCopy.CopyProperties(origen, new VContablesConcil_NoRef());

        // LansazoServiceRest.HistoriaClinica.Odontologia.cs: rows.Select(op => op.ParseNoRef()).
        public static Clientes_Historia_Clinica_Odontologia_NoRef ParseNoRef(this Clientes_Historia_Clinica_Odontologia origen) => NoRefCopy.CopyProperties(origen, new Clientes_Historia_Clinica_Odontologia_NoRef());
        public static Clientes_Historia_Clinica_Odontologia_Convenciones_NoRef ParseNoRef(this Clientes_Historia_Clinica_Odontologia_Convenciones origen) => NoRefCopy.CopyProperties(origen, new Clientes_Historia_Clinica_Odontologia_Convenciones_NoRef());
        public static Clientes_Historia_Clinica_Odontologia_DienteDet_NoRef ParseNoRef(this Clientes_Historia_Clinica_Odontologia_DienteDet origen) => NoRefCopy.CopyProperties(origen, new Clientes_Historia_Clinica_Odontologia_DienteDet_NoRef());
        public static Clientes_Historia_Clinica_Odontologia_Periodontograma_NoRef ParseNoRef(this Clientes_Historia_Clinica_Odontologia_Periodontograma origen) => NoRefCopy.CopyProperties(origen, new Clientes_Historia_Clinica_Odontologia_Periodontograma_NoRef());
        /// <summary>
        /// ParseNoRef also covers views outside odontology, such as the email and cost-history
        /// views. It parses nothing; it only makes the CopyProperties call into a new instance.
        /// </summary>
        public static VHistoriaClinica_Email_NoRef ParseNoRef(this VHistoriaClinica_Email origen) => NoRefCopy.CopyProperties(origen, new VHistoriaClinica_Email_NoRef());
        public static VCostoProm_Historico_Agrup_NoRef ParseNoRef(this VCostoProm_Historico_Agrup origen) => NoRefCopy.CopyProperties(origen, new VCostoProm_Historico_Agrup_NoRef());
        public static VInventariosHistoricoCosto_NoRef ParseNoRef(this VInventariosHistoricoCosto origen) => NoRefCopy.CopyProperties(origen, new VInventariosHistoricoCosto_NoRef());

        // LansazoServiceRest.ProduccionAgrup2.cs: rows.Select(x => x.GetProduccionAgrupacion2_NoRef()); entity.MapProduccionAgrupacion2_NoRef(entdb), the client's copy onto the new entity.
        public static Produccion_Agrup2_NoRef GetProduccionAgrupacion2_NoRef(this Produccion_Agrup2 origen) => NoRefCopy.CopyProperties(origen, new Produccion_Agrup2_NoRef());
        /// <summary>
        /// The Map method writes into destino, so entity.MapProduccionAgrupacion2_NoRef(entdb)
        /// fills entdb from entity.
        /// </summary>
        public static Produccion_Agrup2 MapProduccionAgrupacion2_NoRef(this Produccion_Agrup2_NoRef origen, Produccion_Agrup2 destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.NomElectronica.DetallesRadian.cs: rows.Select(x => x.ConvertToNoRef()) and the client's rows back (detalle.ConvertToBase()).
        public static VNomina_NE_Detalles_NoRef ConvertToNoRef(this VNomina_NE_Detalles origen) => NoRefCopy.CopyProperties(origen, new VNomina_NE_Detalles_NoRef());
        public static Radian_Encabezados_NoRef ConvertToNoRef(this Radian_Encabezados origen) => NoRefCopy.CopyProperties(origen, new Radian_Encabezados_NoRef());
        public static Radian_Eventos_NoRef ConvertToNoRef(this Radian_Eventos origen) => NoRefCopy.CopyProperties(origen, new Radian_Eventos_NoRef());
        /// <summary>
        /// ConvertToBase builds a new Nomina_NE_Detalles rather than filling one that is passed in.
        /// Radian_Eventos only goes to the client here.
        /// </summary>
        public static Nomina_NE_Detalles ConvertToBase(this Nomina_NE_Detalles_NoRef origen) => NoRefCopy.CopyProperties(origen, new Nomina_NE_Detalles());
        public static Radian_Encabezados ConvertToBase(this Radian_Encabezados_NoRef origen) => NoRefCopy.CopyProperties(origen, new Radian_Encabezados());

        // LansazoServiceRest.DocElectronicos.Equivalencias.cs: tt.Select(f => f.ToBusinessEntity_NoRef()); f.AplicarA_NoRef(nu), the row onto the new client's copy.
        public static DocElectronicos_Equivalencias_NoRef ToBusinessEntity_NoRef(this DocElectronicos_Equivalencias origen) => NoRefCopy.CopyProperties(origen, new DocElectronicos_Equivalencias_NoRef());
        /// <summary>
        /// AplicarA_NoRef runs opposite to most two-argument methods in this class. The entity is
        /// the receiver and the existing _NoRef destino gets filled, as in f.AplicarA_NoRef(nu).
        /// </summary>
        public static Parametros_Recursos_NoRef AplicarA_NoRef(this Parametros_Recursos origen, Parametros_Recursos_NoRef destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.Clientes.CombosContactos.cs: rows.Select(p => p.NoRefCliCont()); cliCont.PropMapOverWrite(noRef), the client's copy onto the new entity.
        public static Clientes_Contactos_NoRef NoRefCliCont(this Clientes_Contactos origen) => NoRefCopy.CopyProperties(origen, new Clientes_Contactos_NoRef());
        /// <summary>
        /// Each NoRefCli... name is distinct, so these are not overloads; a Select must call the
        /// one that matches the row type.
        /// </summary>
        public static Clientes_Especial_NoRef NoRefCliEsp(this Clientes_Especial origen) => NoRefCopy.CopyProperties(origen, new Clientes_Especial_NoRef());
        public static Clientes_Tipos_NoRef NoRefCliTipos(this Clientes_Tipos origen) => NoRefCopy.CopyProperties(origen, new Clientes_Tipos_NoRef());
        public static VClientesDir_Det_NoRef NoRefVClientesDir(this VClientesDir_Det origen) => NoRefCopy.CopyProperties(origen, new VClientesDir_Det_NoRef());
        public static VClientesInvCupos_NoRef NoRefVClientesInvCupos(this VClientesInvCupos origen) => NoRefCopy.CopyProperties(origen, new VClientesInvCupos_NoRef());
        /// <summary>
        /// PropMapOverWrite writes the client's copy into the entity passed in, for Contactos and
        /// Direcciones. Clientes_Especial, Clientes_Tipos and the two views only go to the client.
        /// </summary>
        public static Clientes_Contactos PropMapOverWrite(this Clientes_Contactos_NoRef origen, Clientes_Contactos destino) => NoRefCopy.CopyProperties(origen, destino);
        public static Clientes_Direcciones PropMapOverWrite(this Clientes_Direcciones_NoRef origen, Clientes_Direcciones destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest-Medios_Magneticos.cs: rows.Select(m => m.ToNoRef()), rows.Select(p => p.ToNoref()).
        public static MediosMag_ConceptosAgrupacion_NoRef ToNoRef(this MediosMag_ConceptosAgrupacion origen) => NoRefCopy.CopyProperties(origen, new MediosMag_ConceptosAgrupacion_NoRef());
        /// <summary>
        /// ToNoref, with a lowercase r, is a different name from ToNoRef because C# names are
        /// case-sensitive. Paises rows need this spelling.
        /// </summary>
        public static Paises_NoRef ToNoref(this Paises origen) => NoRefCopy.CopyProperties(origen, new Paises_NoRef());

        // LansazoServiceRest.Auditoria.cs: v.Rips_Diagnosticos_NoRef(v2), the row onto the new client's copy; rd.Rips_Diagnosticos_NoRef_Reverse(x), the client's copy onto the new entity.
        public static Rips_Diagnosticos_NoRef Rips_Diagnosticos_NoRef(this Rips_Diagnosticos origen, Rips_Diagnosticos_NoRef destino) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// The _Reverse methods copy the _NoRef receiver into the entity destino.
        /// Rips_Diagnosticos_NoRef just above does the opposite, filling an existing _NoRef from
        /// the entity.
        /// </summary>
        public static Rips_Diagnosticos Rips_Diagnosticos_NoRef_Reverse(this Rips_Diagnosticos_NoRef origen, Rips_Diagnosticos destino) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// Rips_Encabezados and Audit_Emails only come back from the client here.
        /// </summary>
        public static Rips_Encabezados Rips_Encabezados_NoRef_Reverse(this Rips_Encabezados_NoRef origen, Rips_Encabezados destino) => NoRefCopy.CopyProperties(origen, destino);
        public static Audit_Emails Audit_Emails_NoRef_Reverse(this Audit_Emails_NoRef origen, Audit_Emails destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest_CierreYAperturaArqueosCaja.cs: rows.Select(x => x.GetEncabezadosCierres_NoRef()); entity.MapEncabezadosCierres_NoRef(entdb), the client's copy onto the new entity.
        public static Encabezados_Cierres_NoRef GetEncabezadosCierres_NoRef(this Encabezados_Cierres origen) => NoRefCopy.CopyProperties(origen, new Encabezados_Cierres_NoRef());
        public static Encabezados_Cierres_FormasPago_NoRef GetCierresFormasPago_NoRef(this Encabezados_Cierres_FormasPago origen) => NoRefCopy.CopyProperties(origen, new Encabezados_Cierres_FormasPago_NoRef());
        /// <summary>
        /// The name repeats Get before the type name GetDocumentosCierre_Result, and callers must
        /// use it as written.
        /// </summary>
        public static GetDocumentosCierre_Result_NoRef GetGetDocumentosCierre_Result_NoRef(this GetDocumentosCierre_Result origen) => NoRefCopy.CopyProperties(origen, new GetDocumentosCierre_Result_NoRef());
        /// <summary>
        /// The Map methods write into the caller's destino. Cierres and Cierres_FormasPago have
        /// both directions, while GetDocumentosCierre_Result only goes out.
        /// </summary>
        public static Encabezados_Cierres MapEncabezadosCierres_NoRef(this Encabezados_Cierres_NoRef origen, Encabezados_Cierres destino) => NoRefCopy.CopyProperties(origen, destino);
        public static Encabezados_Cierres_FormasPago MapCierresFormasPago_NoRef(this Encabezados_Cierres_FormasPago_NoRef origen, Encabezados_Cierres_FormasPago destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest_Conciliacion.cs: rows.Select(x => x.ToConciliacionConfiNoRef()); confi.ToConciliacionConfi(value), the client's copy onto the new entity.
        public static ConciliacionBanc_Configuracion_NoRef ToConciliacionConfiNoRef(this ConciliacionBanc_Configuracion origen) => NoRefCopy.CopyProperties(origen, new ConciliacionBanc_Configuracion_NoRef());
        /// <summary>
        /// The Config_Cuentas copy sent to the client comes from the _NoRef constructor, but
        /// ToConcilCuentas brings it back through CopyProperties. The two directions therefore do
        /// not share one copy routine.
        /// </summary>
        public static ConciliacionBanc_Config_Cuentas_NoRef ToConcilCuentasNoRef(this ConciliacionBanc_Config_Cuentas origen) => new ConciliacionBanc_Config_Cuentas_NoRef(origen);
        public static ConciliacionBanc_Configuracion ToConciliacionConfi(this ConciliacionBanc_Configuracion_NoRef origen, ConciliacionBanc_Configuracion destino) => NoRefCopy.CopyProperties(origen, destino);
        public static ConciliacionBanc_Config_Cuentas ToConcilCuentas(this ConciliacionBanc_Config_Cuentas_NoRef origen, ConciliacionBanc_Config_Cuentas destino) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// ToConciliacionAgrup only brings data back; Config_Agrup has no to-client method here.
        /// </summary>
        public static ConciliacionBanc_Config_Agrup ToConciliacionAgrup(this ConciliacionBanc_Config_Agrup_NoRef origen, ConciliacionBanc_Config_Agrup destino) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// TareasUsuario_Result only goes to the client. Usuarios_Tareas has both
        /// ToUsuariosTareasNoRef and ToUsuariosTareas.
        /// </summary>
        public static TareasUsuario_Result_NoRef ToUsuariosTareasResultNoRef(this TareasUsuario_Result origen) => NoRefCopy.CopyProperties(origen, new TareasUsuario_Result_NoRef());
        public static Usuarios_Tareas_NoRef ToUsuariosTareasNoRef(this Usuarios_Tareas origen) => NoRefCopy.CopyProperties(origen, new Usuarios_Tareas_NoRef());
        public static Usuarios_Tareas ToUsuariosTareas(this Usuarios_Tareas_NoRef origen, Usuarios_Tareas destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest_ActivosConta.cs: rows.Select(x => x.ConvertirANoRef()).
        public static Produccion_Tipos_NoRef ConvertirANoRef(this Produccion_Tipos origen) => NoRefCopy.CopyProperties(origen, new Produccion_Tipos_NoRef());

        // LansazoServiceRestpartialHistoriaClinica.cs, LansazoServiceRestpartialempresasresolucionesfacturacion.cs: Historia.ToBase(Histo), the client's copy onto the new entity.
        public static Clientes_Historia_Clinica ToBase(this Clientes_Historia_Clinica_NoRef origen, Clientes_Historia_Clinica destino) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// ToBase is overloaded on three _NoRef receivers: two clinical history types and the
        /// invoicing resolutions. Each fills the destino passed in.
        /// </summary>
        public static Clientes_Antecedentes_Medicos ToBase(this Clientes_Antecedentes_Medicos_NoRef origen, Clientes_Antecedentes_Medicos destino) => NoRefCopy.CopyProperties(origen, destino);
        public static Empresas_ResolucionesFacturacion ToBase(this Empresas_ResolucionesFacturacion_NoRef origen, Empresas_ResolucionesFacturacion destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.aspx.cs: servidoresRangos.CloneIntoEntity(item), the client's copy onto the new entity.
        public static SyncServidoresRangos CloneIntoEntity(this SyncServidoresRangos_NoRef origen, SyncServidoresRangos destino) => NoRefCopy.CopyProperties(origen, destino);
        /// <summary>
        /// CloneIntoEntity copies into destino rather than cloning, so
        /// servidoresRangos.CloneIntoEntity(item) fills item.
        /// </summary>
        public static SyncParametros CloneIntoEntity(this SyncParametros_NoRef origen, SyncParametros destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.NominaEncabezados.cs: nomMov.MapProperties(nomMov_LocalDB), the client's copy onto the new entity.
        public static Nomina_Movimientos MapProperties(this Nomina_Movimientos_NoRef origen, Nomina_Movimientos destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.NominaElecModel.cs: rows.Select(ds => ds.ConvertTo_X_NoRef()) and the client's rows back under the same names.
        public static Encabezados_NoRef ConvertTo_Encabezados_NoRef(this Encabezados origen) => NoRefCopy.CopyProperties(origen, new Encabezados_NoRef());
        /// <summary>
        /// ConvertTo_Encabezados_NoRef names both directions. From an Encabezados it returns a new
        /// Encabezados_NoRef; from an Encabezados_NoRef it returns a new Encabezados. The
        /// receiver's static type gives the direction, and the same holds for the _Cont and _Mov
        /// pairs below.
        /// </summary>
        public static Encabezados ConvertTo_Encabezados_NoRef(this Encabezados_NoRef origen) => NoRefCopy.CopyProperties(origen, new Encabezados());
        public static Encabezados_Cont_NoRef ConvertTo_Encabezados_Cont_NoRef(this Encabezados_Cont origen) => NoRefCopy.CopyProperties(origen, new Encabezados_Cont_NoRef());
        public static Encabezados_Cont ConvertTo_Encabezados_Cont_NoRef(this Encabezados_Cont_NoRef origen) => NoRefCopy.CopyProperties(origen, new Encabezados_Cont());
        public static Encabezados_Mov_NoRef ConvertTo_Encabezados_Mov_NoRef(this Encabezados_Mov origen) => NoRefCopy.CopyProperties(origen, new Encabezados_Mov_NoRef());
        public static Encabezados_Mov ConvertTo_Encabezados_Mov_NoRef(this Encabezados_Mov_NoRef origen) => NoRefCopy.CopyProperties(origen, new Encabezados_Mov());
        public static Nomina_Comisiones_Configuracion_NoRef ConvertTo_Nomina_Comisiones_Configuracion_NoRef(this Nomina_Comisiones_Configuracion origen) => NoRefCopy.CopyProperties(origen, new Nomina_Comisiones_Configuracion_NoRef());
        /// <summary>
        /// Only Nomina_Comisiones_Configuracion and VNomina_NE_Encabezados go out here. Despite
        /// NoCount in the name, the body is the same CopyProperties call into a new instance.
        /// </summary>
        public static VNomina_NE_Encabezados_NoRef ConvertTo_VNomina_NE_Encabezados_NoCount_NoRef(this VNomina_NE_Encabezados origen) => NoRefCopy.CopyProperties(origen, new VNomina_NE_Encabezados_NoRef());

        // LansazoServiceRest.NomElectronica.Encabezados.cs: rows.Select(x => x.ToObject_NoRef<Nomina_NE_Detalles, Nomina_NE_Detalles_NoRef>());
        // LansazoServiceRest.NominaEncabezados.cs: x.MapProperty<Nomina_Plantillas, Nomina_Plantillas_NoRef>().
        public static TDestino ToObject_NoRef<TOrigen, TDestino>(this TOrigen origen) where TOrigen : class where TDestino : class, new() => NoRefCopy.CopyProperties(origen, new TDestino());
        /// <summary>
        /// MapProperty has the same body and constraints as ToObject_NoRef above it. TDestino
        /// cannot be inferred and C# does not infer type arguments partially, so both must be
        /// written, as in x.MapProperty&lt;Nomina_Plantillas, Nomina_Plantillas_NoRef&gt;().
        /// </summary>
        public static TDestino MapProperty<TOrigen, TDestino>(this TOrigen origen) where TOrigen : class where TDestino : class, new() => NoRefCopy.CopyProperties(origen, new TDestino());
    }
}
