/*
 * Holds one record as plain data: eight scalar values (two strings, two flags, one decimal, one
 * integer and two nullable integers), two single related objects, and thirty-five collections of
 * related objects. Every property is a pass-through over its own private field, so a read returns
 * exactly what was last written there, and no property reads or changes any other field. No call
 * order is required: a new instance holds only default values until a caller fills it. The class
 * is partial, so other declarations of it may add members alongside these.
 */
namespace Lansazo.DataAccess
{
    public partial class Inventarios_Unidades_NoRef
    {
        /// <summary>
        /// Being a non-nullable int, this starts at 0 on a new instance, so an id that was never
        /// assigned looks the same as one set to 0.
        /// </summary>
        private int _IdUnidad;
        /// <summary>
        /// Both string fields start as null and are never trimmed, length-checked or otherwise
        /// changed, so null, empty and whitespace values are all stored exactly as given.
        /// </summary>
        private string _NomUnidad;
        private string _Abreviatura;
        /// <summary>
        /// Both flag fields start false, so an instance that was never filled reports false for
        /// each of them.
        /// </summary>
        private bool _EsEspecial;
        /// <summary>
        /// Starts at 0m. Any value, including zero or a negative number, is stored unchanged.
        /// Because decimal keeps base-10 digits, a value such as 0.001 is held exactly rather than
        /// rounded as a double would be.
        /// </summary>
        private decimal _FactorEscala;
        /// <summary>
        /// The nullable type lets "no value" (null) be told apart from 0. This field is independent
        /// of _Inventarios_Unidades_Tipos: assigning one never updates the other, so setting only
        /// the id leaves the object reference as it was, and the reverse is also true.
        /// </summary>
        private int? _IdTipoUnidad;
        private bool _EsDinamica;
        /// <summary>
        /// Kept separately from _Inventarios_Unidades_DIAN in the same way: writing the id does not
        /// touch the related object, and writing the object does not touch the id.
        /// </summary>
        private int? _IdUnidadDIAN;
        /// <summary>
        /// The twenty-four fields from here through _Clientes_Historia_Clinica23 share one element
        /// type and differ only by their numeric suffix. Each holds its own reference, so an item
        /// added to one collection does not appear in any of the others. All of them start null.
        /// </summary>
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica1;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica2;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica3;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica4;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica5;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica6;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica7;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica8;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica9;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica10;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica11;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica12;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica13;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica14;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica15;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica16;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica17;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica18;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica19;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica20;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica21;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica22;
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> _Clientes_Historia_Clinica23;
        /// <summary>
        /// Like the fields above, every collection field from here on starts null. _Encabezados_Mov
        /// and _Encabezados_Mov1 share an element type, as do the three _Inventarios fields and the
        /// two _Inventarios_Formulas fields, yet each one stays a separate reference.
        /// </summary>
        private System.Collections.Generic.ICollection<Clientes_Inventarios_Cupos_NoRef> _Clientes_Inventarios_Cupos;
        private System.Collections.Generic.ICollection<Encabezados_Mov_NoRef> _Encabezados_Mov;
        private System.Collections.Generic.ICollection<Encabezados_Mov_NoRef> _Encabezados_Mov1;
        private System.Collections.Generic.ICollection<Encabezados_Mov_RutasProduccion_NoRef> _Encabezados_Mov_RutasProduccion;
        private System.Collections.Generic.ICollection<Inventarios_NoRef> _Inventarios;
        private System.Collections.Generic.ICollection<Inventarios_NoRef> _Inventarios1;
        private System.Collections.Generic.ICollection<Inventarios_NoRef> _Inventarios2;
        private System.Collections.Generic.ICollection<Inventarios_Formulas_NoRef> _Inventarios_Formulas;
        private System.Collections.Generic.ICollection<Inventarios_Formulas_NoRef> _Inventarios_Formulas1;
        /// <summary>
        /// The two single-object references start null and hold at most one related instance each,
        /// unlike the collection fields around them.
        /// </summary>
        private Inventarios_Unidades_Tipos_NoRef _Inventarios_Unidades_Tipos;
        private Inventarios_Unidades_DIAN_NoRef _Inventarios_Unidades_DIAN;
        private System.Collections.Generic.ICollection<Reparacion_Automotores_NoRef> _Reparacion_Automotores;
        private System.Collections.Generic.ICollection<Reparacion_Automotores_Mantenimientos_Registros_NoRef> _Reparacion_Automotores_Mantenimientos_Registros;
        
        /// <summary>
        /// The constructor does no work, so every collection property reads null on a new instance.
        /// Code that enumerates a collection, or calls Add on one, must first assign a collection
        /// such as a new List of the element type; otherwise it gets a NullReferenceException.
        /// </summary>
        public Inventarios_Unidades_NoRef()
        {
        }
        
        /// <summary>
        /// Returns and stores the raw int with no range check, so negative values and 0 are both
        /// accepted.
        /// </summary>
        public int IdUnidad
        {
            get
            {
                return this._IdUnidad;
            }
            set
            {
                this._IdUnidad = value;
            }
        }
        
        /// <summary>
        /// Passes the string through unchanged. A caller that needs non-null text must check for
        /// null itself, because nothing here substitutes a default.
        /// </summary>
        public string NomUnidad
        {
            get
            {
                return this._NomUnidad;
            }
            set
            {
                this._NomUnidad = value;
            }
        }
        
        /// <summary>
        /// Behaves the same way as NomUnidad: null or an empty string is stored and returned as
        /// given.
        /// </summary>
        public string Abreviatura
        {
            get
            {
                return this._Abreviatura;
            }
            set
            {
                this._Abreviatura = value;
            }
        }
        
        /// <summary>
        /// Plain flag with no link to EsDinamica; the two may both be true, both false, or mixed.
        /// </summary>
        public bool EsEspecial
        {
            get
            {
                return this._EsEspecial;
            }
            set
            {
                this._EsEspecial = value;
            }
        }
        
        /// <summary>
        /// Stored exactly as written. A caller that divides by this value must handle the 0m it
        /// holds on a new instance, since dividing a decimal by zero throws DivideByZeroException.
        /// </summary>
        public decimal FactorEscala
        {
            get
            {
                return this._FactorEscala;
            }
            set
            {
                this._FactorEscala = value;
            }
        }
        
        /// <summary>
        /// System.Nullable&lt;int&gt; is the same type as int?. When the value is null, HasValue is
        /// false and reading .Value throws InvalidOperationException, so callers should test
        /// HasValue or use GetValueOrDefault.
        /// </summary>
        public System.Nullable<int> IdTipoUnidad
        {
            get
            {
                return this._IdTipoUnidad;
            }
            set
            {
                this._IdTipoUnidad = value;
            }
        }
        
        /// <summary>
        /// Independent flag; writing it changes no other field.
        /// </summary>
        public bool EsDinamica
        {
            get
            {
                return this._EsDinamica;
            }
            set
            {
                this._EsDinamica = value;
            }
        }
        
        /// <summary>
        /// Same nullable rules as IdTipoUnidad. Setting it to null clears only the id;
        /// Inventarios_Unidades_DIAN keeps whatever object it held before.
        /// </summary>
        public System.Nullable<int> IdUnidadDIAN
        {
            get
            {
                return this._IdUnidadDIAN;
            }
            set
            {
                this._IdUnidadDIAN = value;
            }
        }
        
        /// <summary>
        /// Marked virtual so a derived class can override the accessors, for example to produce the
        /// collection on first read. In this class the getter only returns the field, which may be
        /// null.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica
        {
            get
            {
                return this._Clientes_Historia_Clinica;
            }
            // Stores the reference passed in, not a copy, so later changes made through the
            // caller's collection object show up here and the reverse is also true. Passing null
            // clears the collection reference.
            set
            {
                this._Clientes_Historia_Clinica = value;
            }
        }
        
        /// <summary>
        /// Each numbered Clientes_Historia_Clinica property through 23 follows the same pattern: it
        /// is virtual and reads and writes only its own field, so a caller must choose the right
        /// suffix, since nothing links one collection to another.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica1
        {
            get
            {
                return this._Clientes_Historia_Clinica1;
            }
            set
            {
                this._Clientes_Historia_Clinica1 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica2
        {
            get
            {
                return this._Clientes_Historia_Clinica2;
            }
            set
            {
                this._Clientes_Historia_Clinica2 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica3
        {
            get
            {
                return this._Clientes_Historia_Clinica3;
            }
            set
            {
                this._Clientes_Historia_Clinica3 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica4
        {
            get
            {
                return this._Clientes_Historia_Clinica4;
            }
            set
            {
                this._Clientes_Historia_Clinica4 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica5
        {
            get
            {
                return this._Clientes_Historia_Clinica5;
            }
            set
            {
                this._Clientes_Historia_Clinica5 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica6
        {
            get
            {
                return this._Clientes_Historia_Clinica6;
            }
            set
            {
                this._Clientes_Historia_Clinica6 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica7
        {
            get
            {
                return this._Clientes_Historia_Clinica7;
            }
            set
            {
                this._Clientes_Historia_Clinica7 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica8
        {
            get
            {
                return this._Clientes_Historia_Clinica8;
            }
            set
            {
                this._Clientes_Historia_Clinica8 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica9
        {
            get
            {
                return this._Clientes_Historia_Clinica9;
            }
            set
            {
                this._Clientes_Historia_Clinica9 = value;
            }
        }
        
        /// <summary>
        /// Two-digit suffixes continue the same pattern. Clientes_Historia_Clinica10 is its own
        /// collection and is not an alias of the unnumbered property or of
        /// Clientes_Historia_Clinica1.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica10
        {
            get
            {
                return this._Clientes_Historia_Clinica10;
            }
            set
            {
                this._Clientes_Historia_Clinica10 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica11
        {
            get
            {
                return this._Clientes_Historia_Clinica11;
            }
            set
            {
                this._Clientes_Historia_Clinica11 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica12
        {
            get
            {
                return this._Clientes_Historia_Clinica12;
            }
            set
            {
                this._Clientes_Historia_Clinica12 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica13
        {
            get
            {
                return this._Clientes_Historia_Clinica13;
            }
            set
            {
                this._Clientes_Historia_Clinica13 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica14
        {
            get
            {
                return this._Clientes_Historia_Clinica14;
            }
            set
            {
                this._Clientes_Historia_Clinica14 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica15
        {
            get
            {
                return this._Clientes_Historia_Clinica15;
            }
            set
            {
                this._Clientes_Historia_Clinica15 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica16
        {
            get
            {
                return this._Clientes_Historia_Clinica16;
            }
            set
            {
                this._Clientes_Historia_Clinica16 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica17
        {
            get
            {
                return this._Clientes_Historia_Clinica17;
            }
            set
            {
                this._Clientes_Historia_Clinica17 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica18
        {
            get
            {
                return this._Clientes_Historia_Clinica18;
            }
            set
            {
                this._Clientes_Historia_Clinica18 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica19
        {
            get
            {
                return this._Clientes_Historia_Clinica19;
            }
            set
            {
                this._Clientes_Historia_Clinica19 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica20
        {
            get
            {
                return this._Clientes_Historia_Clinica20;
            }
            set
            {
                this._Clientes_Historia_Clinica20 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica21
        {
            get
            {
                return this._Clientes_Historia_Clinica21;
            }
            set
            {
                this._Clientes_Historia_Clinica21 = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica22
        {
            get
            {
                return this._Clientes_Historia_Clinica22;
            }
            set
            {
                this._Clientes_Historia_Clinica22 = value;
            }
        }
        
        /// <summary>
        /// This is the last of the twenty-four collections of this element type; it still reads
        /// null until a collection is assigned.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica23
        {
            get
            {
                return this._Clientes_Historia_Clinica23;
            }
            set
            {
                this._Clientes_Historia_Clinica23 = value;
            }
        }
        
        /// <summary>
        /// This virtual collection starts null and holds the reference it is given without copying
        /// it.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Clientes_Inventarios_Cupos_NoRef> Clientes_Inventarios_Cupos
        {
            get
            {
                return this._Clientes_Inventarios_Cupos;
            }
            set
            {
                this._Clientes_Inventarios_Cupos = value;
            }
        }
        
        /// <summary>
        /// Encabezados_Mov and Encabezados_Mov1 share an element type but are kept apart, so the
        /// same object can appear in one, both or neither of them.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Encabezados_Mov_NoRef> Encabezados_Mov
        {
            get
            {
                return this._Encabezados_Mov;
            }
            set
            {
                this._Encabezados_Mov = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Encabezados_Mov_NoRef> Encabezados_Mov1
        {
            get
            {
                return this._Encabezados_Mov1;
            }
            set
            {
                this._Encabezados_Mov1 = value;
            }
        }
        
        /// <summary>
        /// This is a separate collection with its own element type. Like the others, it starts null
        /// and stores references as given.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Encabezados_Mov_RutasProduccion_NoRef> Encabezados_Mov_RutasProduccion
        {
            get
            {
                return this._Encabezados_Mov_RutasProduccion;
            }
            set
            {
                this._Encabezados_Mov_RutasProduccion = value;
            }
        }
        
        /// <summary>
        /// Inventarios, Inventarios1 and Inventarios2 are three independent collections of the same
        /// element type. Adding an item to one does not add it to the other two.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Inventarios_NoRef> Inventarios
        {
            get
            {
                return this._Inventarios;
            }
            set
            {
                this._Inventarios = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Inventarios_NoRef> Inventarios1
        {
            get
            {
                return this._Inventarios1;
            }
            set
            {
                this._Inventarios1 = value;
            }
        }
        
        /// <summary>
        /// This is the third of the Inventarios collections, and it too starts null.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Inventarios_NoRef> Inventarios2
        {
            get
            {
                return this._Inventarios2;
            }
            set
            {
                this._Inventarios2 = value;
            }
        }
        
        /// <summary>
        /// Inventarios_Formulas and Inventarios_Formulas1 are independent collections that share an
        /// element type.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Inventarios_Formulas_NoRef> Inventarios_Formulas
        {
            get
            {
                return this._Inventarios_Formulas;
            }
            set
            {
                this._Inventarios_Formulas = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<Inventarios_Formulas_NoRef> Inventarios_Formulas1
        {
            get
            {
                return this._Inventarios_Formulas1;
            }
            set
            {
                this._Inventarios_Formulas1 = value;
            }
        }
        
        /// <summary>
        /// This single related object is virtual and starts null. Assigning it does not set
        /// IdTipoUnidad, so a caller that needs the two to agree must write both.
        /// </summary>
        public virtual Inventarios_Unidades_Tipos_NoRef Inventarios_Unidades_Tipos
        {
            get
            {
                return this._Inventarios_Unidades_Tipos;
            }
            set
            {
                this._Inventarios_Unidades_Tipos = value;
            }
        }
        
        /// <summary>
        /// This related object is kept apart from IdUnidadDIAN in the same way; reading it returns
        /// null until something assigns it, whatever the id holds.
        /// </summary>
        public virtual Inventarios_Unidades_DIAN_NoRef Inventarios_Unidades_DIAN
        {
            get
            {
                return this._Inventarios_Unidades_DIAN;
            }
            set
            {
                this._Inventarios_Unidades_DIAN = value;
            }
        }
        
        /// <summary>
        /// This virtual collection starts null; its setter keeps the caller's reference.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Reparacion_Automotores_NoRef> Reparacion_Automotores
        {
            get
            {
                return this._Reparacion_Automotores;
            }
            set
            {
                this._Reparacion_Automotores = value;
            }
        }
        
        /// <summary>
        /// This is the last collection in the class and follows the same rules: it is virtual,
        /// starts null, and stores the reference it is given without copying it.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Reparacion_Automotores_Mantenimientos_Registros_NoRef> Reparacion_Automotores_Mantenimientos_Registros
        {
            get
            {
                return this._Reparacion_Automotores_Mantenimientos_Registros;
            }
            set
            {
                this._Reparacion_Automotores_Mantenimientos_Registros = value;
            }
        }
    }
}
