/*
 * Defines part of the partial class Clientes_Historia_Clinica: serializable properties for unit
 * IDs, free-text exam fields, yes/no flags and a second client ID, each backed by a private field
 * declared elsewhere in the class. Every setter does nothing when the new value equals the stored
 * one; otherwise it stores the value and then passes the property's name to SendPropertyChanging.
 * The ID setters first drop related objects whose own ID no longer matches the new value. They
 * skip that step while IsDeserializing is true, so incoming data is stored without touching
 * references.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace Lansazo.DataAccess
{
    /// <summary>
    /// Historia Clinica de Clientes.
    /// </summary>
    public partial class Clientes_Historia_Clinica : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Identificador de la Unidad de Preso Ideal
        /// </summary>
        [DataMember()]
        public System.Nullable<int> IdUnidadPesoIdeal
        {
            // Returns the stored unit ID unchanged, which is null when no unit has been set.
            get
            {
                return idUnidadPesoIdeal;
            }
            // Keeps the three unit references tied to this ID consistent with it before storing
            // the new ID, except during deserialization.
            set
            {
                // The comparison is lifted over Nullable<int>, so null equals null and null
                // differs from any number; for example, setting null when the field is already
                // null skips the whole setter.
                if ((idUnidadPesoIdeal != value))
                {
                    // While IsDeserializing is true, only the field and the name report run, so a
                    // reference already filled in is kept whatever the incoming ID is.
                    if (!this.IsDeserializing)
                    {
                        // The guard is needed because an unset reference has no IdUnidad to
                        // compare; unset references are simply left unset.
                        if ((this.Inventarios_Unidades != null))
                        {
                            // A reference survives only when its IdUnidad equals the new value;
                            // with a new value of null, a unit whose IdUnidad holds a number fails
                            // the match and is cleared.
                            if ((this.Inventarios_Unidades.IdUnidad != value))
                            {
                                // Clearing rather than reassigning means the setter never loads a
                                // unit; it only removes one that points at a different ID.
                                this.Inventarios_Unidades = null;
                            }
                        }
                        // The second of the three references tied to IdUnidadPesoIdeal gets the
                        // same match-or-clear test.
                        if ((this.Inventarios_Unidades1 != null))
                        {
                            if ((this.Inventarios_Unidades1.IdUnidad != value))
                            {
                                this.Inventarios_Unidades1 = null;
                            }
                        }
                        // The third reference, Inventarios_Unidades14, is also tied to this ID, so
                        // all three are checked the same way.
                        if ((this.Inventarios_Unidades14 != null))
                        {
                            if ((this.Inventarios_Unidades14.IdUnidad != value))
                            {
                                this.Inventarios_Unidades14 = null;
                            }
                        }
                    }
                    // The field is written after the references are checked, so any reference
                    // still set already has this same IdUnidad.
                    idUnidadPesoIdeal = value;
                    // The name is reported only after the field holds the new value, and only on a
                    // real change, so repeated equal assignments produce no report.
                    this.SendPropertyChanging("IdUnidadPesoIdeal");
                }
            }
        }

        /// <summary>
        /// Identificador de la Unidad de Bajar de Peso
        /// </summary>
        [DataMember()]
        public System.Nullable<int> IdUnidadBajarPeso
        {
            get
            {
                return idUnidadBajarPeso;
            }
            // Same pattern as IdUnidadPesoIdeal, but this ID is tied to Inventarios_Unidades2,
            // Inventarios_Unidades3 and Inventarios_Unidades15.
            set
            {
                // Equal values, including two nulls, leave both the field and the references
                // untouched.
                if ((idUnidadBajarPeso != value))
                {
                    if (!this.IsDeserializing)
                    {
                        if ((this.Inventarios_Unidades2 != null))
                        {
                            // Example: stored ID 2, Inventarios_Unidades2 has IdUnidad 2, new
                            // value 4; 2 differs from 4, so that reference is cleared.
                            if ((this.Inventarios_Unidades2.IdUnidad != value))
                            {
                                this.Inventarios_Unidades2 = null;
                            }
                        }
                        if ((this.Inventarios_Unidades3 != null))
                        {
                            if ((this.Inventarios_Unidades3.IdUnidad != value))
                            {
                                this.Inventarios_Unidades3 = null;
                            }
                        }
                        if ((this.Inventarios_Unidades15 != null))
                        {
                            if ((this.Inventarios_Unidades15.IdUnidad != value))
                            {
                                this.Inventarios_Unidades15 = null;
                            }
                        }
                    }
                    // Stored only after all three references have been checked.
                    idUnidadBajarPeso = value;
                    this.SendPropertyChanging("IdUnidadBajarPeso");
                }
            }
        }

        /// <summary>
        /// Identificador de la Unidad de Bsuto
        /// </summary>
        [DataMember()]
        public System.Nullable<int> IdUnidadBusto
        {
            get
            {
                return idUnidadBusto;
            }
            // The unit references checked here are Inventarios_Unidades4, Inventarios_Unidades5
            // and Inventarios_Unidades16.
            set
            {
                if ((idUnidadBusto != value))
                {
                    // Example outside deserialization: stored 3, Inventarios_Unidades4 has
                    // IdUnidad 3, Inventarios_Unidades16 has IdUnidad 5, Inventarios_Unidades5 is
                    // null; setting 5 clears the first, keeps the third and skips the second.
                    if (!this.IsDeserializing)
                    {
                        if ((this.Inventarios_Unidades4 != null))
                        {
                            if ((this.Inventarios_Unidades4.IdUnidad != value))
                            {
                                this.Inventarios_Unidades4 = null;
                            }
                        }
                        if ((this.Inventarios_Unidades5 != null))
                        {
                            if ((this.Inventarios_Unidades5.IdUnidad != value))
                            {
                                this.Inventarios_Unidades5 = null;
                            }
                        }
                        if ((this.Inventarios_Unidades16 != null))
                        {
                            if ((this.Inventarios_Unidades16.IdUnidad != value))
                            {
                                this.Inventarios_Unidades16 = null;
                            }
                        }
                    }
                    idUnidadBusto = value;
                    // Reports the name IdUnidadBusto after the field changes.
                    this.SendPropertyChanging("IdUnidadBusto");
                }
            }
        }

        /// <summary>
        /// Identificador de la Unidad de Abdomen
        /// </summary>
        [DataMember()]
        public System.Nullable<int> IdUnidadAdbdomen
        {
            get
            {
                return idUnidadAbdomen;
            }
            // The property name and its backing field are spelled differently, but the getter and
            // setter both use the field idUnidadAbdomen.
            set
            {
                if ((idUnidadAbdomen != value))
                {
                    if (!this.IsDeserializing)
                    {
                        // The references checked for this ID are Inventarios_Unidades6,
                        // Inventarios_Unidades7 and Inventarios_Unidades17.
                        if ((this.Inventarios_Unidades6 != null))
                        {
                            if ((this.Inventarios_Unidades6.IdUnidad != value))
                            {
                                this.Inventarios_Unidades6 = null;
                            }
                        }
                        if ((this.Inventarios_Unidades7 != null))
                        {
                            if ((this.Inventarios_Unidades7.IdUnidad != value))
                            {
                                this.Inventarios_Unidades7 = null;
                            }
                        }
                        if ((this.Inventarios_Unidades17 != null))
                        {
                            if ((this.Inventarios_Unidades17.IdUnidad != value))
                            {
                                this.Inventarios_Unidades17 = null;
                            }
                        }
                    }
                    idUnidadAbdomen = value;
                    // The reported name is the property's own spelling, IdUnidadAdbdomen, not the
                    // field's.
                    this.SendPropertyChanging("IdUnidadAdbdomen");
                }
            }
        }

        /// <summary>
        /// Identificador de la Unidad de Cintura
        /// </summary>
        [DataMember()]
        public System.Nullable<int> IdUnidadCintura
        {
            get
            {
                return idUnidadCintura;
            }
            // The references checked for this ID are Inventarios_Unidades8, Inventarios_Unidades9
            // and Inventarios_Unidades18, using the same match-or-clear rule.
            set
            {
                if ((idUnidadCintura != value))
                {
                    if (!this.IsDeserializing)
                    {
                        if ((this.Inventarios_Unidades8 != null))
                        {
                            if ((this.Inventarios_Unidades8.IdUnidad != value))
                            {
                                this.Inventarios_Unidades8 = null;
                            }
                        }
                        if ((this.Inventarios_Unidades9 != null))
                        {
                            if ((this.Inventarios_Unidades9.IdUnidad != value))
                            {
                                this.Inventarios_Unidades9 = null;
                            }
                        }
                        if ((this.Inventarios_Unidades18 != null))
                        {
                            if ((this.Inventarios_Unidades18.IdUnidad != value))
                            {
                                this.Inventarios_Unidades18 = null;
                            }
                        }
                    }
                    // Written after the checks, so a reference left set matches the new ID.
                    idUnidadCintura = value;
                    this.SendPropertyChanging("IdUnidadCintura");
                }
            }
        }

        /// <summary>
        /// Identificador de la Unidad de Estomago
        /// </summary>
        [DataMember()]
        public System.Nullable<int> IdUnidadEstomago
        {
            get
            {
                return idUnidadEstomago;
            }
            // The references checked for this ID are Inventarios_Unidades10,
            // Inventarios_Unidades11 and Inventarios_Unidades19.
            set
            {
                if ((idUnidadEstomago != value))
                {
                    // As in the other ID setters, a reference is never cleared while
                    // IsDeserializing is true.
                    if (!this.IsDeserializing)
                    {
                        if ((this.Inventarios_Unidades10 != null))
                        {
                            if ((this.Inventarios_Unidades10.IdUnidad != value))
                            {
                                this.Inventarios_Unidades10 = null;
                            }
                        }
                        if ((this.Inventarios_Unidades11 != null))
                        {
                            if ((this.Inventarios_Unidades11.IdUnidad != value))
                            {
                                this.Inventarios_Unidades11 = null;
                            }
                        }
                        if ((this.Inventarios_Unidades19 != null))
                        {
                            if ((this.Inventarios_Unidades19.IdUnidad != value))
                            {
                                this.Inventarios_Unidades19 = null;
                            }
                        }
                    }
                    idUnidadEstomago = value;
                    this.SendPropertyChanging("IdUnidadEstomago");
                }
            }
        }

        /// <summary>
        /// Identificador de la Unidad de Cadera
        /// </summary>
        [DataMember()]
        public System.Nullable<int> IdUnidadCadera
        {
            get
            {
                return idUnidadCadera;
            }
            // The references checked for this ID are Inventarios_Unidades12,
            // Inventarios_Unidades13 and Inventarios_Unidades20, completing the set of references
            // for the seven unit IDs.
            set
            {
                if ((idUnidadCadera != value))
                {
                    if (!this.IsDeserializing)
                    {
                        if ((this.Inventarios_Unidades12 != null))
                        {
                            if ((this.Inventarios_Unidades12.IdUnidad != value))
                            {
                                this.Inventarios_Unidades12 = null;
                            }
                        }
                        if ((this.Inventarios_Unidades13 != null))
                        {
                            if ((this.Inventarios_Unidades13.IdUnidad != value))
                            {
                                this.Inventarios_Unidades13 = null;
                            }
                        }
                        if ((this.Inventarios_Unidades20 != null))
                        {
                            if ((this.Inventarios_Unidades20.IdUnidad != value))
                            {
                                this.Inventarios_Unidades20 = null;
                            }
                        }
                    }
                    // Stored last among the steps that change state, before the name report.
                    idUnidadCadera = value;
                    this.SendPropertyChanging("IdUnidadCadera");
                }
            }
        }

        /// <summary>
        /// Medida de Abdomen
        /// </summary>
        [DataMember()]
        public string MedAbdomen
        {
            get
            {
                return medAbdomen;
            }
            // Text setters like this one have no related object to check; they only compare, store
            // and report.
            set
            {
                // String inequality compares contents, so assigning equal text does nothing; null
                // and an empty string count as different, so switching between them is reported.
                if ((medAbdomen != value))
                {
                    medAbdomen = value;
                    this.SendPropertyChanging("MedAbdomen");
                }
            }
        }

        /// <summary>
        /// Extremidades
        /// </summary>
        [DataMember()]
        public string ExFExtremidades
        {
            get
            {
                return exFExtremidades;
            }
            // Same compare, store and report steps as MedAbdomen; no trimming or validation is
            // applied.
            set
            {
                if ((exFExtremidades != value))
                {
                    exFExtremidades = value;
                    this.SendPropertyChanging("ExFExtremidades");
                }
            }
        }

        /// <summary>
        /// Genital
        /// </summary>
        [DataMember()]
        public string ExFGenital
        {
            get
            {
                return exFGenital;
            }
            set
            {
                // Any change in text, including case or spacing, counts as a change and is
                // reported.
                if ((exFGenital != value))
                {
                    exFGenital = value;
                    this.SendPropertyChanging("ExFGenital");
                }
            }
        }

        /// <summary>
        /// Identificador del Cliente 2 para Esposo o Esposa de un Cliente
        /// </summary>
        [DataMember()]
        public System.Nullable<int> IdCliente2
        {
            get
            {
                return idCliente2;
            }
            // This ID is tied to a single client reference, Clientes2, instead of three unit
            // references.
            set
            {
                if ((idCliente2 != value))
                {
                    // Outside deserialization, Clientes2 is cleared when its IdCliente differs
                    // from the new value.
                    if (!this.IsDeserializing)
                    {
                        if ((this.Clientes2 != null))
                        {
                            // Example: Clientes2 has IdCliente 7 and the new value is null; 7
                            // differs from null, so the reference is cleared.
                            if ((this.Clientes2.IdCliente != value))
                            {
                                this.Clientes2 = null;
                            }
                        }
                    }
                    // Stored after the reference check, so a Clientes2 that remains has this
                    // IdCliente.
                    idCliente2 = value;
                    this.SendPropertyChanging("IdCliente2");
                }
            }
        }

        /// <summary>
        /// Indice de Masa Corporal
        /// </summary>
        [DataMember()]
        public string ExFIndiceMasa
        {
            get
            {
                return exFIndiceMasa;
            }
            set
            {
                // Held as text, so no number is parsed or range checked here; any string,
                // including null, is accepted.
                if ((exFIndiceMasa != value))
                {
                    exFIndiceMasa = value;
                    this.SendPropertyChanging("ExFIndiceMasa");
                }
            }
        }

        /// <summary>
        /// El Cliente Consume Polvo Casero
        /// </summary>
        [DataMember()]
        public bool DesPolvoCasero
        {
            get
            {
                return desPolvoCasero;
            }
            // Yes/no setters only act when the value flips, so setting false on a field that is
            // already false reports nothing.
            set
            {
                if ((desPolvoCasero != value))
                {
                    // A new object holds false here until it is set, because that is the default
                    // for a bool field.
                    desPolvoCasero = value;
                    this.SendPropertyChanging("DesPolvoCasero");
                }
            }
        }

        /// <summary>
        /// El Cliente Tiene Estres
        /// </summary>
        [DataMember()]
        public bool DesEstres
        {
            get
            {
                return desEstres;
            }
            set
            {
                // Same flip-only rule as DesPolvoCasero.
                if ((desEstres != value))
                {
                    desEstres = value;
                    this.SendPropertyChanging("DesEstres");
                }
            }
        }

        /// <summary>
        /// El Cliente Consume Drogas
        /// </summary>
        [DataMember()]
        public bool DesDrogas
        {
            get
            {
                return desDrogas;
            }
            set
            {
                // Only a change from true to false or the reverse is stored and reported.
                if ((desDrogas != value))
                {
                    desDrogas = value;
                    this.SendPropertyChanging("DesDrogas");
                }
            }
        }

        /// <summary>
        /// El Cliente Tiene Ejercicio
        /// </summary>
        [DataMember()]
        public bool DesEjercicio
        {
            get
            {
                return desEjercicio;
            }
            set
            {
                // Same flip-only rule as the other yes/no setters.
                if ((desEjercicio != value))
                {
                    desEjercicio = value;
                    this.SendPropertyChanging("DesEjercicio");
                }
            }
        }

        /// <summary>
        /// El Cliente Tiene Humedad
        /// </summary>
        [DataMember()]
        public bool DesHumedad
        {
            get
            {
                return desHumedad;
            }
            set
            {
                // Assigning the current value again is a no-op.
                if ((desHumedad != value))
                {
                    desHumedad = value;
                    this.SendPropertyChanging("DesHumedad");
                }
            }
        }

        /// <summary>
        /// El Cliente Tiene Altas Respuestas
        /// </summary>
        [DataMember()]
        public bool DesAltasResp
        {
            get
            {
                return desAltasResp;
            }
            set
            {
                // Reported under the name DesAltasResp only when the value flips.
                if ((desAltasResp != value))
                {
                    desAltasResp = value;
                    this.SendPropertyChanging("DesAltasResp");
                }
            }
        }

        /// <summary>
        /// El Cliente Tiene Frio
        /// </summary>
        [DataMember()]
        public bool DesFrio
        {
            get
            {
                return desFrio;
            }
            set
            {
                // Same flip-only rule; there is no link to any other property.
                if ((desFrio != value))
                {
                    desFrio = value;
                    this.SendPropertyChanging("DesFrio");
                }
            }
        }

        /// <summary>
        /// Otros Desencadenantes
        /// </summary>
        [DataMember()]
        public string OtrosDesencadenantes
        {
            get
            {
                return otrosDesencadenantes;
            }
            // Free-text field; unlike the yes/no setters above, it can hold null.
            set
            {
                // Content comparison means a new but equal string is not reported.
                if ((otrosDesencadenantes != value))
                {
                    otrosDesencadenantes = value;
                    this.SendPropertyChanging("OtrosDesencadenantes");
                }
            }
        }

        /// <summary>
        /// Ecologico Casa
        /// </summary>
        [DataMember()]
        public bool EcoCasa
        {
            get
            {
                return ecoCasa;
            }
            // Nothing stops EcoCasa and EcoApto from both being true; each flag is set and
            // reported on its own.
            set
            {
                if ((ecoCasa != value))
                {
                    ecoCasa = value;
                    this.SendPropertyChanging("EcoCasa");
                }
            }
        }

        /// <summary>
        /// Ecologico Apto
        /// </summary>
        [DataMember()]
        public bool EcoApto
        {
            get
            {
                return ecoApto;
            }
            set
            {
                // Stored and reported only when the value flips.
                if ((ecoApto != value))
                {
                    ecoApto = value;
                    this.SendPropertyChanging("EcoApto");
                }
            }
        }

        /// <summary>
        /// Ecologico Otro en Viviendas
        /// </summary>
        [DataMember()]
        public string EcoOtroVivienda
        {
            get
            {
                return ecoOtroVivienda;
            }
            set
            {
                // Accepts any text or null, reporting only when the contents differ.
                if ((ecoOtroVivienda != value))
                {
                    ecoOtroVivienda = value;
                    this.SendPropertyChanging("EcoOtroVivienda");
                }
            }
        }

        /// <summary>
        /// Ecologico Compartido
        /// </summary>
        [DataMember()]
        public bool EcoCompartido
        {
            get
            {
                return ecoCompartido;
            }
            set
            {
                // Same flip-only rule as the other yes/no setters.
                if ((ecoCompartido != value))
                {
                    ecoCompartido = value;
                    this.SendPropertyChanging("EcoCompartido");
                }
            }
        }

        /// <summary>
        /// Ecologico Colchon
        /// </summary>
        [DataMember()]
        public bool EcoColchon
        {
            get
            {
                return ecoColchon;
            }
            set
            {
                // Stored and reported only on a real change.
                if ((ecoColchon != value))
                {
                    ecoColchon = value;
                    this.SendPropertyChanging("EcoColchon");
                }
            }
        }

        /// <summary>
        /// Ecologico Almohadas
        /// </summary>
        [DataMember()]
        public bool EcoAlmohadas
        {
            get
            {
                return ecoAlmohadas;
            }
            set
            {
                // Flip-only, like the other yes/no setters.
                if ((ecoAlmohadas != value))
                {
                    ecoAlmohadas = value;
                    this.SendPropertyChanging("EcoAlmohadas");
                }
            }
        }
    }
}
