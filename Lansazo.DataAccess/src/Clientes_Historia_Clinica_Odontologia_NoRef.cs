/*
 * Holds one record of findings as a plain in-memory object with an integer key, an integer link to
 * a parent record, and a long run of nullable short codes. After each group of codes comes a
 * free-text string, then two closing text fields and a reference to a
 * Clientes_Historia_Clinica_NoRef object. Every property reads and writes only its own private
 * field, so nothing here is checked, converted or derived, and calls can be made in any order. The
 * integer IdHistoriaClinica and the Clientes_Historia_Clinica reference are stored apart, so
 * callers must keep the two consistent themselves.
 */
namespace Lansazo.DataAccess
{
    using System;

    /// <summary>
    /// There is no explicit constructor, so a new instance starts with both integer ids at 0 and
    /// every nullable code, string and the parent reference at null. Any defaults a caller expects
    /// must be set after construction.
    /// </summary>
    public class Clientes_Historia_Clinica_Odontologia_NoRef
    {
        /// <summary>
        /// A plain int has no "unset" state, so an instance that was never assigned a key reports
        /// 0. Code that must tell a new record from a stored one cannot do that through this field
        /// alone.
        /// </summary>
        private int idHistoriaClinicaOdontologica;
        /// <summary>
        /// Kept as a bare number next to the clientesHistoriaClinica reference below. Changing
        /// either one leaves the other as it was.
        /// </summary>
        private int idHistoriaClinica;
        /// <summary>
        /// The codes are Nullable&lt;short&gt;, so null stays distinct from 0. A reader can tell a
        /// field that was never filled in from one explicitly set to 0. Values may range from
        /// -32768 to 32767, and this class accepts any of them.
        /// </summary>
        private Nullable<short> exeLabioSuperior;
        private Nullable<short> exeLabioInferior;
        private Nullable<short> exeComisuras;
        private Nullable<short> exeMucosaOral;
        private Nullable<short> exeFrenillo;
        private Nullable<short> exePaladar;
        private Nullable<short> exeOrofaringe;
        private Nullable<short> exeLengua;
        private Nullable<short> exePisoDeBoca;
        private Nullable<short> exeRebordes;
        private Nullable<short> exeGSalivares;
        /// <summary>
        /// The first text field, placed after the first eleven codes (exeLabioSuperior through
        /// exeGSalivares). It may hold null, an empty string or text of any length, since nothing
        /// here trims or limits it.
        /// </summary>
        private string exeOtrosHallazgosTB;
        /// <summary>
        /// The second group runs from exeDolorMuscular to exeDesviacion (five codes) and is closed
        /// by exeOtrosHallazgosAO.
        /// </summary>
        private Nullable<short> exeDolorMuscular;
        private Nullable<short> exeDolorArticular;
        private Nullable<short> exeRuidoArticular;
        private Nullable<short> exeMalOclusion;
        private Nullable<short> exeDesviacion;
        private string exeOtrosHallazgosAO;
        /// <summary>
        /// The third group runs from exeCambioDeForma to exeImpactados (six codes) and is closed by
        /// exeOtrosHallazgosTD.
        /// </summary>
        private Nullable<short> exeCambioDeForma;
        /// <summary>
        /// This identifier contains a non-ASCII letter, and so does its property ExECambioDeTamaño.
        /// The source file must be saved in an encoding that preserves it, or the field and
        /// property names stop matching and the file no longer compiles.
        /// </summary>
        private Nullable<short> exeCambioDeTamaño;
        private Nullable<short> exeCambioDeNumero;
        private Nullable<short> exeCambioDeColor;
        private Nullable<short> exeCambioDePosicion;
        private Nullable<short> exeImpactados;
        private string exeOtrosHallazgosTD;
        /// <summary>
        /// The fourth group runs from exeAlteracionVitalidad to exeDienteTratado (six codes) and is
        /// closed by exeOtrosHallazgosEP.
        /// </summary>
        private Nullable<short> exeAlteracionVitalidad;
        private Nullable<short> exeDolorPercusion;
        private Nullable<short> exeMovilidadDental;
        private Nullable<short> exeSensibilidad;
        private Nullable<short> exeFistula;
        private Nullable<short> exeDienteTratado;
        private string exeOtrosHallazgosEP;
        /// <summary>
        /// The fifth group runs from exeRespBucal to exeQueilofagia (four codes) and is closed by
        /// exeOtros rather than an exeOtrosHallazgos field.
        /// </summary>
        private Nullable<short> exeRespBucal;
        private Nullable<short> exeSuccionDigital;
        private Nullable<short> exeEmpujeLingual;
        private Nullable<short> exeQueilofagia;
        private string exeOtros;
        /// <summary>
        /// The sixth group runs from exeSangrado to exeAbsceso (six codes) and is closed by
        /// exeOtrosHallazgosEPT.
        /// </summary>
        private Nullable<short> exeSangrado;
        private Nullable<short> exeExudado;
        private Nullable<short> exeRestracciones;
        private Nullable<short> exeBolsasPeriodontales;
        private Nullable<short> exeCalculos;
        private Nullable<short> exeAbsceso;
        private string exeOtrosHallazgosEPT;
        /// <summary>
        /// The last group runs from exeHigieneOral to exeFrecuenciaDeCepillado (four codes) and is
        /// closed by exeOtrosCual.
        /// </summary>
        private Nullable<short> exeHigieneOral;
        private Nullable<short> exeSedaDental;
        private Nullable<short> exeEnjuagueBucal;
        private Nullable<short> exeFrecuenciaDeCepillado;
        private string exeOtrosCual;
        /// <summary>
        /// A closing text field that belongs to no group. Like the other strings it starts as null.
        /// </summary>
        private string exeObservaciones;
        /// <summary>
        /// Starts as null and is only filled when a caller assigns it. Reading it never loads
        /// anything, and assigning it never touches idHistoriaClinica.
        /// </summary>
        private Clientes_Historia_Clinica_NoRef clientesHistoriaClinica;

        /// <summary>
        /// Returns and stores the key unchanged, with no check for 0 or negative values. A key of 0
        /// is indistinguishable from a key that was never set.
        /// </summary>
        public int IdHistoriaClinicaOdontologica
        {
            get
            {
                return idHistoriaClinicaOdontologica;
            }

            set
            {
                idHistoriaClinicaOdontologica = value;
            }
        }

        /// <summary>
        /// Setting this number does not change or look up Clientes_Historia_Clinica. After a change
        /// here, the two can point at different parent records until the caller updates the
        /// reference too.
        /// </summary>
        public int IdHistoriaClinica
        {
            get
            {
                return idHistoriaClinica;
            }

            set
            {
                idHistoriaClinica = value;
            }
        }

        /// <summary>
        /// Each code property follows this pattern: the getter returns the field exactly as stored,
        /// and assigning null clears it. For example, setting 3 then null leaves the field empty,
        /// not 3 or 0.
        /// </summary>
        public Nullable<short> ExELabioSuperior
        {
            get
            {
                // The property names begin with ExE while the fields begin with exe. A
                // case-sensitive text search for one spelling will not find the other.
                return exeLabioSuperior;
            }

            set
            {
                exeLabioSuperior = value;
            }
        }

        public Nullable<short> ExELabioInferior
        {
            get
            {
                return exeLabioInferior;
            }

            set
            {
                exeLabioInferior = value;
            }
        }

        public Nullable<short> ExEComisuras
        {
            get
            {
                return exeComisuras;
            }

            set
            {
                exeComisuras = value;
            }
        }

        public Nullable<short> ExEMucosaOral
        {
            get
            {
                return exeMucosaOral;
            }

            set
            {
                exeMucosaOral = value;
            }
        }

        public Nullable<short> ExEFrenillo
        {
            get
            {
                return exeFrenillo;
            }

            set
            {
                exeFrenillo = value;
            }
        }

        public Nullable<short> ExEPaladar
        {
            get
            {
                return exePaladar;
            }

            set
            {
                exePaladar = value;
            }
        }

        public Nullable<short> ExEOrofaringe
        {
            get
            {
                return exeOrofaringe;
            }

            set
            {
                exeOrofaringe = value;
            }
        }

        public Nullable<short> ExELengua
        {
            get
            {
                return exeLengua;
            }

            set
            {
                exeLengua = value;
            }
        }

        public Nullable<short> ExEPisoDeBoca
        {
            get
            {
                return exePisoDeBoca;
            }

            set
            {
                exePisoDeBoca = value;
            }
        }

        public Nullable<short> ExERebordes
        {
            get
            {
                return exeRebordes;
            }

            set
            {
                exeRebordes = value;
            }
        }

        public Nullable<short> ExEGSalivares
        {
            get
            {
                return exeGSalivares;
            }

            set
            {
                exeGSalivares = value;
            }
        }

        /// <summary>
        /// Strings are immutable in C#, so handing back the stored reference lets no caller change
        /// the text held here. They can only replace it through the setter.
        /// </summary>
        public string ExEOtrosHallazgosTB
        {
            get
            {
                return exeOtrosHallazgosTB;
            }

            set
            {
                exeOtrosHallazgosTB = value;
            }
        }

        public Nullable<short> ExEDolorMuscular
        {
            get
            {
                return exeDolorMuscular;
            }

            set
            {
                exeDolorMuscular = value;
            }
        }

        public Nullable<short> ExEDolorArticular
        {
            get
            {
                return exeDolorArticular;
            }

            set
            {
                exeDolorArticular = value;
            }
        }

        public Nullable<short> ExERuidoArticular
        {
            get
            {
                return exeRuidoArticular;
            }

            set
            {
                exeRuidoArticular = value;
            }
        }

        public Nullable<short> ExEMalOclusion
        {
            get
            {
                return exeMalOclusion;
            }

            set
            {
                exeMalOclusion = value;
            }
        }

        public Nullable<short> ExEDesviacion
        {
            get
            {
                return exeDesviacion;
            }

            set
            {
                exeDesviacion = value;
            }
        }

        /// <summary>
        /// Like the other free-text properties, this stores whatever is assigned, including null or
        /// an empty string. Callers that need to tell the two apart must check for both.
        /// </summary>
        public string ExEOtrosHallazgosAO
        {
            get
            {
                return exeOtrosHallazgosAO;
            }

            set
            {
                exeOtrosHallazgosAO = value;
            }
        }

        public Nullable<short> ExECambioDeForma
        {
            get
            {
                return exeCambioDeForma;
            }

            set
            {
                exeCambioDeForma = value;
            }
        }

        /// <summary>
        /// The getter and setter both name the non-ASCII field. Any rename has to keep the
        /// identifier spelled the same in all three places.
        /// </summary>
        public Nullable<short> ExECambioDeTamaño
        {
            get
            {
                return exeCambioDeTamaño;
            }

            set
            {
                exeCambioDeTamaño = value;
            }
        }

        public Nullable<short> ExECambioDeNumero
        {
            get
            {
                return exeCambioDeNumero;
            }

            set
            {
                exeCambioDeNumero = value;
            }
        }

        public Nullable<short> ExECambioDeColor
        {
            get
            {
                return exeCambioDeColor;
            }

            set
            {
                exeCambioDeColor = value;
            }
        }

        public Nullable<short> ExECambioDePosicion
        {
            get
            {
                return exeCambioDePosicion;
            }

            set
            {
                exeCambioDePosicion = value;
            }
        }

        public Nullable<short> ExEImpactados
        {
            get
            {
                return exeImpactados;
            }

            set
            {
                exeImpactados = value;
            }
        }

        public string ExEOtrosHallazgosTD
        {
            get
            {
                return exeOtrosHallazgosTD;
            }

            set
            {
                exeOtrosHallazgosTD = value;
            }
        }

        /// <summary>
        /// Reads and writes its code with no link to the other codes in its group. Setting one code
        /// never clears or changes another.
        /// </summary>
        public Nullable<short> ExEAlteracionVitalidad
        {
            get
            {
                return exeAlteracionVitalidad;
            }

            set
            {
                exeAlteracionVitalidad = value;
            }
        }

        public Nullable<short> ExEDolorPercusion
        {
            get
            {
                return exeDolorPercusion;
            }

            set
            {
                exeDolorPercusion = value;
            }
        }

        public Nullable<short> ExEMovilidadDental
        {
            get
            {
                return exeMovilidadDental;
            }

            set
            {
                exeMovilidadDental = value;
            }
        }

        public Nullable<short> ExESensibilidad
        {
            get
            {
                return exeSensibilidad;
            }

            set
            {
                exeSensibilidad = value;
            }
        }

        public Nullable<short> ExEFistula
        {
            get
            {
                return exeFistula;
            }

            set
            {
                exeFistula = value;
            }
        }

        public Nullable<short> ExEDienteTratado
        {
            get
            {
                return exeDienteTratado;
            }

            set
            {
                exeDienteTratado = value;
            }
        }

        public string ExEOtrosHallazgosEP
        {
            get
            {
                return exeOtrosHallazgosEP;
            }

            set
            {
                exeOtrosHallazgosEP = value;
            }
        }

        public Nullable<short> ExERespBucal
        {
            get
            {
                return exeRespBucal;
            }

            set
            {
                exeRespBucal = value;
            }
        }

        public Nullable<short> ExESuccionDigital
        {
            get
            {
                return exeSuccionDigital;
            }

            set
            {
                exeSuccionDigital = value;
            }
        }

        public Nullable<short> ExEEmpujeLingual
        {
            get
            {
                return exeEmpujeLingual;
            }

            set
            {
                exeEmpujeLingual = value;
            }
        }

        public Nullable<short> ExEQueilofagia
        {
            get
            {
                return exeQueilofagia;
            }

            set
            {
                exeQueilofagia = value;
            }
        }

        /// <summary>
        /// Unlike the other groups, this closing string is named ExEOtros. Code that loops over the
        /// ExEOtrosHallazgos properties by name will not include it.
        /// </summary>
        public string ExEOtros
        {
            get
            {
                return exeOtros;
            }

            set
            {
                exeOtros = value;
            }
        }

        public Nullable<short> ExESangrado
        {
            get
            {
                return exeSangrado;
            }

            set
            {
                exeSangrado = value;
            }
        }

        public Nullable<short> ExEExudado
        {
            get
            {
                return exeExudado;
            }

            set
            {
                exeExudado = value;
            }
        }

        public Nullable<short> ExERestracciones
        {
            get
            {
                return exeRestracciones;
            }

            set
            {
                exeRestracciones = value;
            }
        }

        public Nullable<short> ExEBolsasPeriodontales
        {
            get
            {
                return exeBolsasPeriodontales;
            }

            set
            {
                exeBolsasPeriodontales = value;
            }
        }

        public Nullable<short> ExECalculos
        {
            get
            {
                return exeCalculos;
            }

            set
            {
                exeCalculos = value;
            }
        }

        public Nullable<short> ExEAbsceso
        {
            get
            {
                return exeAbsceso;
            }

            set
            {
                exeAbsceso = value;
            }
        }

        /// <summary>
        /// The last group's text. It is stored and returned unchanged like the other strings.
        /// </summary>
        public string ExEOtrosHallazgosEPT
        {
            get
            {
                return exeOtrosHallazgosEPT;
            }

            set
            {
                exeOtrosHallazgosEPT = value;
            }
        }

        public Nullable<short> ExEHigieneOral
        {
            get
            {
                return exeHigieneOral;
            }

            set
            {
                exeHigieneOral = value;
            }
        }

        public Nullable<short> ExESedaDental
        {
            get
            {
                return exeSedaDental;
            }

            set
            {
                exeSedaDental = value;
            }
        }

        public Nullable<short> ExEEnjuagueBucal
        {
            get
            {
                return exeEnjuagueBucal;
            }

            set
            {
                exeEnjuagueBucal = value;
            }
        }

        /// <summary>
        /// Accepts any short or null. Nothing here enforces a meaning such as a count or a scale,
        /// so any such rule must be kept by the code that sets it.
        /// </summary>
        public Nullable<short> ExEFrecuenciaDeCepillado
        {
            get
            {
                return exeFrecuenciaDeCepillado;
            }

            set
            {
                exeFrecuenciaDeCepillado = value;
            }
        }

        /// <summary>
        /// Closes the last group of codes and, like ExEOtros, does not follow the ExEOtrosHallazgos
        /// naming used by the other groups.
        /// </summary>
        public string ExEOtrosCual
        {
            get
            {
                return exeOtrosCual;
            }

            set
            {
                exeOtrosCual = value;
            }
        }

        /// <summary>
        /// The only text property not tied to a group of codes. It starts as null and is stored
        /// exactly as given.
        /// </summary>
        public string ExEObservaciones
        {
            get
            {
                return exeObservaciones;
            }

            set
            {
                exeObservaciones = value;
            }
        }

        /// <summary>
        /// Declared virtual, so a derived class may override the getter and setter. Code reading
        /// through such an object may then run different logic than the plain field access below,
        /// which is used only by this base implementation.
        /// </summary>
        public virtual Clientes_Historia_Clinica_NoRef Clientes_Historia_Clinica
        {
            get
            {
                return clientesHistoriaClinica;
            }

            // Assigning null, or a different object, leaves IdHistoriaClinica unchanged. Code that
            // saves or compares records must keep the number and this reference in step itself.
            set
            {
                clientesHistoriaClinica = value;
            }
        }

    }
}
