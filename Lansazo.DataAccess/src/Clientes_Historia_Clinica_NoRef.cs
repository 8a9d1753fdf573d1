/*
 * Holds one record's values as plain auto-properties with no logic, validation or constructor, so
 * each property keeps exactly what the caller last assigned. The scalar members are an int key,
 * nullable int references, free text, yes/no flags and one nullable date. The remaining members
 * are virtual single references and collections of related objects. Nothing here ties a numeric Id
 * property to an object reference, so code that loads or saves an instance must set both sides
 * itself. Because the class is partial, another declaration of the same class in the same assembly
 * can add members to it.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public partial class Clientes_Historia_Clinica_NoRef
    {
        /// <summary>
        /// This is not nullable, so a new instance holds 0 here until it is assigned, unlike the
        /// nullable Id properties that follow, which start as null.
        /// </summary>
        public int IdHistoriaClinica { get; set; }

        /// <summary>
        /// Null means no value. Assigning this does not change any reference property below, and
        /// assigning a reference does not change this.
        /// </summary>
        public Nullable<int> IdCliente { get; set; }

        public Nullable<int> IdContacto { get; set; }

        public Nullable<int> IdResponsable { get; set; }

        /// <summary>
        /// Text fields take null, empty or any length of text as given, because this class does no
        /// trimming or length check.
        /// </summary>
        public string MotivoConsulta { get; set; }

        public string EnfermedadActual { get; set; }

        public string RevNeurologicos { get; set; }

        public string RevOrlSent { get; set; }

        public string RevOsteoMuscular { get; set; }

        public string RevCR { get; set; }

        public string RevGI { get; set; }

        public string RevGU { get; set; }

        public string RevEndocrino { get; set; }

        public string RevInmunologico { get; set; }

        public string RevPielAnexos { get; set; }

        /// <summary>
        /// Vital signs and body measurements are strings, so a value such as "72" or "n/a" is kept
        /// unchanged. Any numeric use must parse it first, and a bad value is not caught when it is
        /// set.
        /// </summary>
        public string ExFTensionArterial { get; set; }

        public string ExFFrecuenciaCardiaca { get; set; }

        public string ExFFrecuenciaRespiratoria { get; set; }

        public string ExFTemperatura { get; set; }

        public string ExFPeso { get; set; }

        public string ExFPesoIdeal { get; set; }

        public string ExFBajarPeso { get; set; }

        public string ExFBusto { get; set; }

        public string ExFAbdomen { get; set; }

        public string ExFCintura { get; set; }

        public string ExFEstomago { get; set; }

        public string ExFCadera { get; set; }

        public string ExamenLaboratorio { get; set; }

        public string Tratamiento { get; set; }

        /// <summary>
        /// IdCliente1 and IdCliente2 are separate nullable ints from IdCliente, and nothing keeps
        /// the three equal or distinct.
        /// </summary>
        public Nullable<int> IdCliente1 { get; set; }

        public string ProcedenteDe { get; set; }

        public string RemiteDe { get; set; }

        /// <summary>
        /// This is null when no date was set, because no default to the current time is applied
        /// when an instance is created.
        /// </summary>
        public Nullable<System.DateTime> Fecha { get; set; }

        public string Cabeza { get; set; }

        public string Cuello { get; set; }

        public string CardioPulmonar { get; set; }

        /// <summary>
        /// These nullable ints sit beside the measurement strings, but nothing requires both to be
        /// set. A filled measurement with a null unit, or the reverse, is accepted.
        /// </summary>
        public Nullable<int> IdUnidadPeso { get; set; }

        public Nullable<int> IdUnidadPesoIdeal { get; set; }

        public Nullable<int> IdUnidadBajarPeso { get; set; }

        public Nullable<int> IdUnidadBusto { get; set; }

        public Nullable<int> IdUnidadAdbdomen { get; set; }

        public Nullable<int> IdUnidadCintura { get; set; }

        public Nullable<int> IdUnidadEstomago { get; set; }

        public Nullable<int> IdUnidadCadera { get; set; }

        public string MedAbdomen { get; set; }

        public string ExFExtremidades { get; set; }

        public string ExFGenital { get; set; }

        public Nullable<int> IdCliente2 { get; set; }

        public string ExFIndiceMasa { get; set; }

        /// <summary>
        /// Flags are plain bool, not nullable, so each starts as false on a new instance, and an
        /// unanswered flag cannot be told apart from an explicit false.
        /// </summary>
        public bool DesPolvoCasero { get; set; }

        public bool DesEstres { get; set; }

        public bool DesDrogas { get; set; }

        public bool DesEjercicio { get; set; }

        public bool DesHumedad { get; set; }

        public bool DesAltasResp { get; set; }

        public bool DesFrio { get; set; }

        public string OtrosDesencadenantes { get; set; }

        public bool EcoCasa { get; set; }

        public bool EcoApto { get; set; }

        public string EcoOtroVivienda { get; set; }

        public bool EcoCompartido { get; set; }

        public bool EcoColchon { get; set; }

        public bool EcoAlmohadas { get; set; }

        public string EcoOtroDormitorio { get; set; }

        public bool EcoPerro { get; set; }

        public bool EcoGato { get; set; }

        public bool EcoPaloma { get; set; }

        public string EcoOtrosAnimales { get; set; }

        public bool EcoTapetes { get; set; }

        public bool EcoCobijas { get; set; }

        public bool EcoCortinas { get; set; }

        public bool EcoHumoTabaco { get; set; }

        public bool EcoDesodAmb { get; set; }

        public bool EcoPolvoApre { get; set; }

        public bool EcoHabHumedo { get; set; }

        public string EcoOtrosInhalantes { get; set; }

        public string EcoOtrosContFrec { get; set; }

        public bool CroSenoMaterno { get; set; }

        public bool CroCitricos { get; set; }

        public bool CroCereales { get; set; }

        public bool CroHuevo { get; set; }

        public bool CroCarne { get; set; }

        public bool CroAversAlimentaria { get; set; }

        public bool CroPrefAlimentaria { get; set; }

        public string CroOtrasLeches { get; set; }

        public string CroOtrosAblactacion { get; set; }

        /// <summary>
        /// Navigation references are virtual, so a derived type may override their accessors. Here
        /// they are auto-properties that start null.
        /// </summary>
        public virtual Clientes_Contactos_NoRef Clientes_Contactos { get; set; }

        public virtual Clientes_Contactos_NoRef Clientes_Contactos1 { get; set; }

        /// <summary>
        /// No collection is created in this class, so each is null on a new instance, and calling
        /// Add before assigning one throws NullReferenceException.
        /// </summary>
        public virtual ICollection<Clientes_Historia_Clinica_Diagnostico_NoRef> Clientes_Historia_Clinica_Diagnostico { get; set; }

        public virtual ICollection<Clientes_Historia_Clinica_Contactos_NoRef> Clientes_Historia_Clinica_Contactos { get; set; }

        public virtual ICollection<Clientes_Historia_Clinica_Odontologia_Periodontograma_NoRef> Clientes_Historia_Clinica_Odontologia_Periodontograma { get; set; }

        public virtual ICollection<Clientes_Historia_Clinica_Odontologia_NoRef> Clientes_Historia_Clinica_Odontologia { get; set; }

        public virtual ICollection<Clientes_Historia_Clinica_Odontologia_DienteDet_NoRef> Clientes_Historia_Clinica_Odontologia_DienteDet { get; set; }

        public virtual ICollection<Clientes_Historia_Clinica_Evolucion_NoRef> Clientes_Historia_Clinica_Evolucion { get; set; }

        /// <summary>
        /// Three references of the same type are told apart only by their suffix, and this class
        /// does not say which Id property, if any, each matches.
        /// </summary>
        public virtual Clientes_NoRef Clientes { get; set; }

        public virtual Clientes_NoRef Clientes1 { get; set; }

        public virtual Clientes_NoRef Clientes2 { get; set; }

        /// <summary>
        /// There are twenty-four references of the same unit type, the first unsuffixed and the
        /// rest suffixed 1 through 23. That is more than the eight IdUnidad properties above, so no
        /// one-to-one link between them follows from this class.
        /// </summary>
        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades1 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades2 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades3 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades4 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades5 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades6 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades7 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades8 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades9 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades10 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades11 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades12 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades13 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades14 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades15 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades16 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades17 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades18 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades19 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades20 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades21 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades22 { get; set; }

        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades23 { get; set; }

        /// <summary>
        /// Like the other collections, this stays null until a caller assigns it, and afterwards it
        /// holds only what the caller adds.
        /// </summary>
        public virtual ICollection<Encabezados_NoRef> Encabezados { get; set; }
    }
}
