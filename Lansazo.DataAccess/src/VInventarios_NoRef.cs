/*
 * Holds one inventory record as a flat set of values with no behaviour of its own. Each private
 * field is reached through exactly one public property whose getter returns the field and whose
 * setter stores the value as given, with no checks, conversion or side effects. Ids, codes and
 * names that describe the same thing are kept in separate fields, so callers must keep them
 * consistent. Nullable fields can say that a value is absent, while non-nullable ones cannot.
 */
using Lansazo.DataAccess;


namespace Lansazo.DataAccess
    {
        /// <summary>
        /// An instance built with the default constructor starts with every string and nullable
        /// member set to null, every bool false, and every int, short and decimal zero. Nothing
        /// here rejects a partly filled object, so code that reads it must allow for those
        /// defaults.
        /// </summary>
        public class VInventarios_NoRef
          {
                /// <summary>
                /// A plain int, so an unset record reads 0 here rather than null. Code that must
                /// tell a new record from a stored one cannot rely on null for this.
                /// </summary>
                private int _id_inventario;
                private string _cod_inventario;
                private string _codigo_barras;
                private string _nom_inventario;
                private bool _es_activo;
                private bool _es_especial;
                /// <summary>
                /// The quantity limits are nullable, so null (no limit recorded) stays distinct
                /// from 0. Nothing here checks that _cant_minima is at most _cant_maxima, or where
                /// _punto_reorden falls between them.
                /// </summary>
                private decimal? _cant_maxima;
                private decimal? _cant_minima;
                private decimal? _punto_reorden;
                private int _id_unidad;
                /// <summary>
                /// Unlike the other amounts, this one is not nullable, so a missing value and zero
                /// both read as 0m.
                /// </summary>
                private decimal _valor_iva;
                /// <summary>
                /// Optional links are held as int?, so null means no link, while _id_unidad and
                /// _id_tipo_inv always carry a number, 0 when never set.
                /// </summary>
                private int? _id_agrup1;
                private int? _id_agrup2;
                private string _observacion;
                private int? _id_contab;
                private int _id_tipo_inv;
                /// <summary>
                /// These flags default to false on a new instance, so a record that never had them
                /// assigned behaves as if each one were switched off.
                /// </summary>
                private bool _es_fact_sin_existencia;
                private bool _es_iva_al_costo;
                private decimal? _valor_impto_consumo;
                private decimal? _valor_utilidad_est;
                private int? _id_cont_costo;
                private bool _es_serial_requerido;
                /// <summary>
                /// A nullable short with no range check, so any value from -32768 to 32767, or
                /// null, is accepted.
                /// </summary>
                private short? _tipo_venta_kit;
                private int? _id_recurso_POS;
                /// <summary>
                /// Sits next to _id_unidad, but nothing links them: changing IdUnidad leaves
                /// NomUnidad unchanged, and the reverse.
                /// </summary>
                private string _nom_unidad;
                private int? _id_tipo_unidad;
                /// <summary>
                /// Twenty free-text slots, each set and read on its own. _especial_03 is declared
                /// ahead of _especial_02, and nothing in this class depends on that order.
                /// </summary>
                private string _especial_01;
                private string _especial_03;
                private string _especial_02;
                private string _especial_04;
                private string _especial_05;
                private string _especial_06;
                private string _especial_07;
                private string _especial_08;
                private string _especial_09;
                private string _especial_10;
                private string _especial_11;
                private string _especial_12;
                private string _especial_13;
                private string _especial_14;
                private string _especial_15;
                private string _especial_16;
                private string _especial_17;
                private string _especial_18;
                private string _especial_19;
                private string _especial_20;
                /// <summary>
                /// Non-nullable like _id_tipo_inv, so a missing value reads 0.
                /// </summary>
                private int _id_clasif_impto;
                /// <summary>
                /// Despite the Es prefix, this is a short, not a bool, so it can hold values other
                /// than 0 and 1, and nothing here limits it.
                /// </summary>
                private short _es_factor_mov;
                private bool _es_impto_nal_cons;
                private short _tipo_impto_consumo;
                private bool _es_iva_incluido;
                /// <summary>
                /// A second unit set (_id_tipo_unidad1, _nom_unidad1, _id_unidad1,
                /// _factor_escala1), all nullable, so the whole set may be absent. It is kept apart
                /// from the first set with no cross-checks.
                /// </summary>
                private int? _id_tipo_unidad1;
                private string _nom_unidad1;
                /// <summary>
                /// The only nullable bool, so it has three states: true, false, and null for not
                /// given.
                /// </summary>
                private bool? _es_kit_con_serial;
                private int? _id_unidad1;
                /// <summary>
                /// Code and name copies for the two group links, held beside _id_agrup1 and
                /// _id_agrup2 and not derived from them. Each of the three values must be set by
                /// the caller.
                /// </summary>
                private string _codigo_agrup1;
                private string _nom_agrup1;
                private string _codigo_agrup2;
                private string _nom_agrup2;
                private decimal? _factor_escala;
                private decimal? _factor_escala1;
                private bool _es_no_balanza;
                private bool _es_controlado;
                /// <summary>
                /// The four dimension quantities are declared in the order 1, 3, 2, 4. Each is
                /// nullable and independent of the others.
                /// </summary>
                private decimal? _cant_dim1;
                private decimal? _cant_dim3;
                private decimal? _cant_dim2;
                private decimal? _cant_dim4;
                /// <summary>
                /// A flag followed by its amounts. Setting the flag to true does not require
                /// _puntos_acumulados_valor or _puntos_acumulados_puntos to be non-null, and false
                /// does not clear them.
                /// </summary>
                private bool _es_puntos_acumulados;
                private decimal? _puntos_acumulados_valor;
                private decimal? _puntos_acumulados_puntos;
                private bool _es_puntos_redimir;
                private decimal? _puntos_redimir;
                /// <summary>
                /// A type code, an on/off flag and an amount for the same charge. The amount is a
                /// non-nullable decimal, so when unset it reads 0m even while the flag is true.
                /// </summary>
                private short _impto_saludable_tipo;
                private bool _impto_saludable_es;
                private decimal _impto_saludable_valor;
                /// <summary>
                /// Two more independent flags, false by default, and not tied by this class to
                /// _valor_impto_consumo or _impto_saludable_valor.
                /// </summary>
                private bool _es_impto_consumo_incluido;
                private bool _es_impto_salud_incluido;

                
                /// <summary>
                /// Reading before any assignment returns 0. Assigning stores the value directly,
                /// including negatives.
                /// </summary>
                public int IdInventario
                 {
			  get{return _id_inventario;}
			  set{ _id_inventario=value;}
		           }
                
                /// <summary>
                /// Returns the stored string reference, so a null or empty code passes through
                /// unchanged.
                /// </summary>
                public string CodInventario
                 {
			  get{return _cod_inventario;}
			  set{ _cod_inventario=value;}
		           }
                
                public string CodigoBarras
                 {
			  get{return _codigo_barras;}
			  set{ _codigo_barras=value;}
		           }
                
                public string NomInventario
                 {
			  get{return _nom_inventario;}
			  set{ _nom_inventario=value;}
		           }
                
                public bool EsActivo
                 {
			  get{return _es_activo;}
			  set{ _es_activo=value;}
		           }
                
                public bool EsEspecial
                 {
			  get{return _es_especial;}
			  set{ _es_especial=value;}
		           }
                
                /// <summary>
                /// Null and 0m are different values here. Assigning null removes the limit rather
                /// than setting it to zero.
                /// </summary>
                public decimal? CantMaxima
                 {
			  get{return _cant_maxima;}
			  set{ _cant_maxima=value;}
		           }
                
                public decimal? CantMinima
                 {
			  get{return _cant_minima;}
			  set{ _cant_minima=value;}
		           }
                
                public decimal? PuntoReorden
                 {
			  get{return _punto_reorden;}
			  set{ _punto_reorden=value;}
		           }
                
                public int IdUnidad
                 {
			  get{return _id_unidad;}
			  set{ _id_unidad=value;}
		           }
                
                /// <summary>
                /// Always yields a decimal, never null. A caller that has a nullable source must
                /// choose a value before assigning.
                /// </summary>
                public decimal ValorIva
                 {
			  get{return _valor_iva;}
			  set{ _valor_iva=value;}
		           }
                
                public int? IdAgrup1
                 {
			  get{return _id_agrup1;}
			  set{ _id_agrup1=value;}
		           }
                
                public int? IdAgrup2
                 {
			  get{return _id_agrup2;}
			  set{ _id_agrup2=value;}
		           }
                
                public string Observacion
                 {
			  get{return _observacion;}
			  set{ _observacion=value;}
		           }
                
                public int? IdContab
                 {
			  get{return _id_contab;}
			  set{ _id_contab=value;}
		           }
                
                public int IdTipoInv
                 {
			  get{return _id_tipo_inv;}
			  set{ _id_tipo_inv=value;}
		           }
                
                public bool EsFactSinExistencia
                 {
			  get{return _es_fact_sin_existencia;}
			  set{ _es_fact_sin_existencia=value;}
		           }
                
                public bool EsIvaAlCosto
                 {
			  get{return _es_iva_al_costo;}
			  set{ _es_iva_al_costo=value;}
		           }
                
                public decimal? ValorImptoConsumo
                 {
			  get{return _valor_impto_consumo;}
			  set{ _valor_impto_consumo=value;}
		           }
                
                public decimal? ValorUtilidadEst
                 {
			  get{return _valor_utilidad_est;}
			  set{ _valor_utilidad_est=value;}
		           }
                
                public int? IdContCosto
                 {
			  get{return _id_cont_costo;}
			  set{ _id_cont_costo=value;}
		           }
                
                public bool EsSerialRequerido
                 {
			  get{return _es_serial_requerido;}
			  set{ _es_serial_requerido=value;}
		           }
                
                /// <summary>
                /// Any short or null is accepted, since the setter has no range check.
                /// </summary>
                public short? TipoVentaKit
                 {
			  get{return _tipo_venta_kit;}
			  set{ _tipo_venta_kit=value;}
		           }
                
                public int? IdRecursoPOS
                 {
			  get{return _id_recurso_POS;}
			  set{ _id_recurso_POS=value;}
		           }
                
                public string NomUnidad
                 {
			  get{return _nom_unidad;}
			  set{ _nom_unidad=value;}
		           }
                
                public int? IdTipoUnidad
                 {
			  get{return _id_tipo_unidad;}
			  set{ _id_tipo_unidad=value;}
		           }
                
                /// <summary>
                /// Each Especial property stores whatever string it gets, null included, and
                /// touches no other slot.
                /// </summary>
                public string Especial_01
                 {
			  get{return _especial_01;}
			  set{ _especial_01=value;}
		           }
                
                /// <summary>
                /// Declared between Especial_01 and Especial_02. Callers reach it by name, so its
                /// position has no effect on reads or writes.
                /// </summary>
                public string Especial_03
                 {
			  get{return _especial_03;}
			  set{ _especial_03=value;}
		           }
                
                public string Especial_02
                 {
			  get{return _especial_02;}
			  set{ _especial_02=value;}
		           }
                
                public string Especial_04
                 {
			  get{return _especial_04;}
			  set{ _especial_04=value;}
		           }
                
                public string Especial_05
                 {
			  get{return _especial_05;}
			  set{ _especial_05=value;}
		           }
                
                public string Especial_06
                 {
			  get{return _especial_06;}
			  set{ _especial_06=value;}
		           }
                
                public string Especial_07
                 {
			  get{return _especial_07;}
			  set{ _especial_07=value;}
		           }
                
                public string Especial_08
                 {
			  get{return _especial_08;}
			  set{ _especial_08=value;}
		           }
                
                public string Especial_09
                 {
			  get{return _especial_09;}
			  set{ _especial_09=value;}
		           }
                
                public string Especial_10
                 {
			  get{return _especial_10;}
			  set{ _especial_10=value;}
		           }
                
                public string Especial_11
                 {
			  get{return _especial_11;}
			  set{ _especial_11=value;}
		           }
                
                public string Especial_12
                 {
			  get{return _especial_12;}
			  set{ _especial_12=value;}
		           }
                
                public string Especial_13
                 {
			  get{return _especial_13;}
			  set{ _especial_13=value;}
		           }
                
                public string Especial_14
                 {
			  get{return _especial_14;}
			  set{ _especial_14=value;}
		           }
                
                public string Especial_15
                 {
			  get{return _especial_15;}
			  set{ _especial_15=value;}
		           }
                
                public string Especial_16
                 {
			  get{return _especial_16;}
			  set{ _especial_16=value;}
		           }
                
                public string Especial_17
                 {
			  get{return _especial_17;}
			  set{ _especial_17=value;}
		           }
                
                public string Especial_18
                 {
			  get{return _especial_18;}
			  set{ _especial_18=value;}
		           }
                
                public string Especial_19
                 {
			  get{return _especial_19;}
			  set{ _especial_19=value;}
		           }
                
                public string Especial_20
                 {
			  get{return _especial_20;}
			  set{ _especial_20=value;}
		           }
                
                public int IdClasifImpto
                 {
			  get{return _id_clasif_impto;}
			  set{ _id_clasif_impto=value;}
		           }
                
                /// <summary>
                /// Reads and writes a short, so a caller that treats it as true or false must
                /// decide how to map values other than 0 and 1.
                /// </summary>
                public short EsFactorMov
                 {
			  get{return _es_factor_mov;}
			  set{ _es_factor_mov=value;}
		           }
                
                public bool EsImptoNalCons
                 {
			  get{return _es_impto_nal_cons;}
			  set{ _es_impto_nal_cons=value;}
		           }
                
                public short TipoImptoConsumo
                 {
			  get{return _tipo_impto_consumo;}
			  set{ _tipo_impto_consumo=value;}
		           }
                
                public bool EsIvaIncluido
                 {
			  get{return _es_iva_incluido;}
			  set{ _es_iva_incluido=value;}
		           }
                
                public int? IdTipoUnidad1
                 {
			  get{return _id_tipo_unidad1;}
			  set{ _id_tipo_unidad1=value;}
		           }
                
                public string NomUnidad1
                 {
			  get{return _nom_unidad1;}
			  set{ _nom_unidad1=value;}
		           }
                
                /// <summary>
                /// Callers must handle null as well as true and false, for example with
                /// GetValueOrDefault() or an explicit HasValue check.
                /// </summary>
                public bool? EsKitConSerial
                 {
			  get{return _es_kit_con_serial;}
			  set{ _es_kit_con_serial=value;}
		           }
                
                /// <summary>
                /// Set on its own, with no check against IdTipoUnidad1 or NomUnidad1.
                /// </summary>
                public int? IdUnidad1
                 {
			  get{return _id_unidad1;}
			  set{ _id_unidad1=value;}
		           }
                
                /// <summary>
                /// Setting IdAgrup1 does not fill this code, so a record loaded with only the id
                /// keeps null here.
                /// </summary>
                public string CodigoAgrup1
                 {
			  get{return _codigo_agrup1;}
			  set{ _codigo_agrup1=value;}
		           }
                
                public string NomAgrup1
                 {
			  get{return _nom_agrup1;}
			  set{ _nom_agrup1=value;}
		           }
                
                public string CodigoAgrup2
                 {
			  get{return _codigo_agrup2;}
			  set{ _codigo_agrup2=value;}
		           }
                
                public string NomAgrup2
                 {
			  get{return _nom_agrup2;}
			  set{ _nom_agrup2=value;}
		           }
                
                /// <summary>
                /// Nullable, so callers that compute with it need a fallback for null. The class
                /// applies no default such as 1.
                /// </summary>
                public decimal? FactorEscala
                 {
			  get{return _factor_escala;}
			  set{ _factor_escala=value;}
		           }
                
                public decimal? FactorEscala1
                 {
			  get{return _factor_escala1;}
			  set{ _factor_escala1=value;}
		           }
                
                public bool EsNoBalanza
                 {
			  get{return _es_no_balanza;}
			  set{ _es_no_balanza=value;}
		           }
                
                public bool EsControlado
                 {
			  get{return _es_controlado;}
			  set{ _es_controlado=value;}
		           }
                
                /// <summary>
                /// Stored as given; null and 0 stay distinct.
                /// </summary>
                public decimal? CantDim1
                 {
			  get{return _cant_dim1;}
			  set{ _cant_dim1=value;}
		           }
                
                public decimal? CantDim3
                 {
			  get{return _cant_dim3;}
			  set{ _cant_dim3=value;}
		           }
                
                public decimal? CantDim2
                 {
			  get{return _cant_dim2;}
			  set{ _cant_dim2=value;}
		           }
                
                public decimal? CantDim4
                 {
			  get{return _cant_dim4;}
			  set{ _cant_dim4=value;}
		           }
                
                public bool EsPuntosAcumulados
                 {
			  get{return _es_puntos_acumulados;}
			  set{ _es_puntos_acumulados=value;}
		           }
                
                /// <summary>
                /// May be null even while EsPuntosAcumulados is true, because the setter enforces
                /// no link between them.
                /// </summary>
                public decimal? PuntosAcumuladosValor
                 {
			  get{return _puntos_acumulados_valor;}
			  set{ _puntos_acumulados_valor=value;}
		           }
                
                public decimal? PuntosAcumuladosPuntos
                 {
			  get{return _puntos_acumulados_puntos;}
			  set{ _puntos_acumulados_puntos=value;}
		           }
                
                public bool EsPuntosRedimir
                 {
			  get{return _es_puntos_redimir;}
			  set{ _es_puntos_redimir=value;}
		           }
                
                public decimal? PuntosRedimir
                 {
			  get{return _puntos_redimir;}
			  set{ _puntos_redimir=value;}
		           }
                
                /// <summary>
                /// A short code with no validation here, so any short value is stored.
                /// </summary>
                public short ImptoSaludableTipo
                 {
			  get{return _impto_saludable_tipo;}
			  set{ _impto_saludable_tipo=value;}
		           }
                
                public bool ImptoSaludableEs
                 {
			  get{return _impto_saludable_es;}
			  set{ _impto_saludable_es=value;}
		           }
                
                /// <summary>
                /// Non-nullable, so reading it on a new instance gives 0m rather than showing that
                /// no amount was given.
                /// </summary>
                public decimal ImptoSaludableValor
                 {
			  get{return _impto_saludable_valor;}
			  set{ _impto_saludable_valor=value;}
		           }
                
                public bool EsImptoConsumoIncluido
                 {
			  get{return _es_impto_consumo_incluido;}
			  set{ _es_impto_consumo_incluido=value;}
		           }
                
                /// <summary>
                /// The last member; like the other flags it defaults to false and is changed only
                /// through this setter.
                /// </summary>
                public bool EsImptoSaludIncluido
                 {
			  get{return _es_impto_salud_incluido;}
			  set{ _es_impto_salud_incluido=value;}
		           }
                
      }
  }
