/*
 * Keeps part of a record's state behind properties that raise change notifications, for
 * data-contract serialization and INotifyPropertyChanged listeners. Every setter first asks
 * ValueComparer.AreEqual whether the incoming value differs from the backing field, and does
 * nothing when it does not. For plain string and bool values, a real change stores the value and
 * calls PropertyRaiser.Raise with a string from StringLookup. Setters that hold another entity
 * also keep the old reference and then pass the record, that old reference and a flag from
 * ConstantProvider to a fixup object assigned to that property.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public partial class Clientes_Historia_Clinica : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// DataMember marks the property for a data contract serializer, which assigns members
        /// through their setters when it reads data back. Deserializing therefore runs the same
        /// comparison, notification and, for references, fixup path as an assignment made in code.
        /// </summary>
        [DataMember]
        public string EcoOtroDormitorio
        {
            // The getter only returns the backing field. Null is a possible result, because the
            // setter stores whatever string it is given without checking it.
            get
            {
                return ecoOtroDormitorio;
            }
            set
            {
                // The equality guard keeps an assignment of the value already held from raising a
                // notification. Without it, a two-way binding that writes the value back on each
                // change event could loop, and the entity setters further down would repeat their
                // fixups.
                if (ValueComparer.AreEqual(value, ecoOtroDormitorio) == false)
                {
                    ecoOtroDormitorio = value;
                    // Raise runs after the assignment, so a listener that reads the property from
                    // its handler sees the new value. The string passed is whatever
                    // StringLookup.Get returns for this setter's index, and no two setters here
                    // share an index.
                    PropertyRaiser.Raise(this, StringLookup.Get(2746));
                }
            }
        }

        /// <summary>
        /// A bool backing field starts as false. On a fresh record, assigning false is therefore
        /// treated as no change and raises nothing, and only assigning true is reported.
        /// </summary>
        [DataMember]
        public bool EcoPerro
        {
            get
            {
                return ecoPerro;
            }
            set
            {
                // Example: ecoPerro is false and true is assigned, so AreEqual reports a
                // difference, the field becomes true and one notification goes out. A second
                // assignment of true stops at this check and raises nothing.
                if (ValueComparer.AreEqual(value, ecoPerro) == false)
                {
                    ecoPerro = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2732));
                }
            }
        }

        [DataMember]
        public bool EcoGato
        {
            get
            {
                return ecoGato;
            }
            set
            {
                if (ValueComparer.AreEqual(value, ecoGato) == false)
                {
                    ecoGato = value;
                    // The index differs from the one used by EcoPerro. A setter copied from
                    // another without changing its index would send the other property's string to
                    // listeners.
                    PropertyRaiser.Raise(this, StringLookup.Get(2725));
                }
            }
        }

        [DataMember]
        public bool EcoPaloma
        {
            get
            {
                return ecoPaloma;
            }
            set
            {
                if (ValueComparer.AreEqual(value, ecoPaloma) == false)
                {
                    ecoPaloma = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2781));
                }
            }
        }

        /// <summary>
        /// For string properties, whether null and an empty string count as equal depends on
        /// ValueComparer.AreEqual. That decides whether switching between the two raises a
        /// notification.
        /// </summary>
        [DataMember]
        public string EcoOtrosAnimales
        {
            get
            {
                return ecoOtrosAnimales;
            }
            set
            {
                if (ValueComparer.AreEqual(value, ecoOtrosAnimales) == false)
                {
                    ecoOtrosAnimales = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2775));
                }
            }
        }

        [DataMember]
        public bool EcoTapetes
        {
            get
            {
                return ecoTapetes;
            }
            set
            {
                if (ValueComparer.AreEqual(value, ecoTapetes) == false)
                {
                    ecoTapetes = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2808));
                }
            }
        }

        [DataMember]
        public bool EcoCobijas
        {
            get
            {
                return ecoCobijas;
            }
            set
            {
                if (ValueComparer.AreEqual(value, ecoCobijas) == false)
                {
                    ecoCobijas = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2803));
                }
            }
        }

        [DataMember]
        public bool EcoCortinas
        {
            get
            {
                return ecoCortinas;
            }
            set
            {
                if (ValueComparer.AreEqual(value, ecoCortinas) == false)
                {
                    ecoCortinas = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2798));
                }
            }
        }

        /// <summary>
        /// The bool properties from here to EcoHabHumedo follow the same pattern: store the value,
        /// then notify. They do not depend on one another, so they can be set in any order.
        /// </summary>
        [DataMember]
        public bool EcoHumoTabaco
        {
            get
            {
                return ecoHumoTabaco;
            }
            set
            {
                if (ValueComparer.AreEqual(value, ecoHumoTabaco) == false)
                {
                    ecoHumoTabaco = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2330));
                }
            }
        }

        [DataMember]
        public bool EcoDesodAmb
        {
            get
            {
                return ecoDesodAmb;
            }
            set
            {
                if (ValueComparer.AreEqual(value, ecoDesodAmb) == false)
                {
                    ecoDesodAmb = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2312));
                }
            }
        }

        [DataMember]
        public bool EcoPolvoApre
        {
            get
            {
                return ecoPolvoApre;
            }
            set
            {
                if (ValueComparer.AreEqual(value, ecoPolvoApre) == false)
                {
                    ecoPolvoApre = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2308));
                }
            }
        }

        [DataMember]
        public bool EcoHabHumedo
        {
            get
            {
                return ecoHabHumedo;
            }
            set
            {
                if (ValueComparer.AreEqual(value, ecoHabHumedo) == false)
                {
                    ecoHabHumedo = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2353));
                }
            }
        }

        /// <summary>
        /// EcoOtrosInhalantes and EcoOtrosContFrec are strings that sit between the bool groups.
        /// They are stored without trimming or length limits.
        /// </summary>
        [DataMember]
        public string EcoOtrosInhalantes
        {
            get
            {
                return ecoOtrosInhalantes;
            }
            set
            {
                if (ValueComparer.AreEqual(value, ecoOtrosInhalantes) == false)
                {
                    ecoOtrosInhalantes = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2350));
                }
            }
        }

        [DataMember]
        public string EcoOtrosContFrec
        {
            get
            {
                return ecoOtrosContFrec;
            }
            set
            {
                if (ValueComparer.AreEqual(value, ecoOtrosContFrec) == false)
                {
                    ecoOtrosContFrec = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2385));
                }
            }
        }

        /// <summary>
        /// Properties with the Cro prefix work the same way as the Eco ones. Each has its own
        /// backing field and its own lookup index, and nothing links them.
        /// </summary>
        [DataMember]
        public bool CroSenoMaterno
        {
            get
            {
                return croSenoMaterno;
            }
            set
            {
                if (ValueComparer.AreEqual(value, croSenoMaterno) == false)
                {
                    croSenoMaterno = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2370));
                }
            }
        }

        [DataMember]
        public bool CroCitricos
        {
            get
            {
                return croCitricos;
            }
            set
            {
                if (ValueComparer.AreEqual(value, croCitricos) == false)
                {
                    croCitricos = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2417));
                }
            }
        }

        [DataMember]
        public bool CroCereales
        {
            get
            {
                return croCereales;
            }
            set
            {
                if (ValueComparer.AreEqual(value, croCereales) == false)
                {
                    croCereales = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2413));
                }
            }
        }

        [DataMember]
        public bool CroHuevo
        {
            get
            {
                return croHuevo;
            }
            set
            {
                if (ValueComparer.AreEqual(value, croHuevo) == false)
                {
                    croHuevo = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2457));
                }
            }
        }

        [DataMember]
        public bool CroCarne
        {
            get
            {
                return croCarne;
            }
            set
            {
                if (ValueComparer.AreEqual(value, croCarne) == false)
                {
                    croCarne = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2450));
                }
            }
        }

        [DataMember]
        public bool CroAversAlimentaria
        {
            get
            {
                return croAversAlimentaria;
            }
            set
            {
                if (ValueComparer.AreEqual(value, croAversAlimentaria) == false)
                {
                    croAversAlimentaria = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2443));
                }
            }
        }

        [DataMember]
        public bool CroPrefAlimentaria
        {
            get
            {
                return croPrefAlimentaria;
            }
            set
            {
                if (ValueComparer.AreEqual(value, croPrefAlimentaria) == false)
                {
                    croPrefAlimentaria = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2495));
                }
            }
        }

        /// <summary>
        /// CroOtrasLeches and CroOtrosAblactacion use the plain string pattern. They have no fixup
        /// step.
        /// </summary>
        [DataMember]
        public string CroOtrasLeches
        {
            get
            {
                return croOtrasLeches;
            }
            set
            {
                if (ValueComparer.AreEqual(value, croOtrasLeches) == false)
                {
                    croOtrasLeches = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2466));
                }
            }
        }

        [DataMember]
        public string CroOtrosAblactacion
        {
            get
            {
                return croOtrosAblactacion;
            }
            set
            {
                if (ValueComparer.AreEqual(value, croOtrosAblactacion) == false)
                {
                    croOtrosAblactacion = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2513));
                }
            }
        }

        /// <summary>
        /// From here on, the properties hold other entities rather than plain values, so the
        /// setters have a third step after notifying.
        /// </summary>
        [DataMember]
        public Clientes_Contactos Clientes_Contactos
        {
            get
            {
                return clientes_Contactos;
            }
            set
            {
                if (ValueComparer.AreEqual(value, clientes_Contactos) == false)
                {
                    // The old reference is saved before the assignment because overwriting the
                    // field loses it. The fixup gets the old value from this argument and can
                    // reach the new one through this record.
                    Clientes_Contactos previousWas = clientes_Contactos;
                    clientes_Contactos = value;
                    // The notification goes out before the fixup runs. If Fixup throws, the field
                    // has already changed and listeners have already been told.
                    PropertyRaiser.Raise(this, StringLookup.Get(14901));
                    // The int from ConstantProvider.Get(2) becomes a bool by comparing it with
                    // zero. All eight fixup calls in this file use that same expression.
                    ClientesContactosFixup.Fixup(this, previousWas, ConstantProvider.Get(2) != 0);
                }
            }
        }

        /// <summary>
        /// This second property of type Clientes_Contactos has its own field and its own fixup
        /// object. Assigning it leaves Clientes_Contactos unchanged, even when both hold the same
        /// contact.
        /// </summary>
        [DataMember]
        public Clientes_Contactos Clientes_Contactos1
        {
            get
            {
                return clientes_Contactos1;
            }
            set
            {
                if (ValueComparer.AreEqual(value, clientes_Contactos1) == false)
                {
                    Clientes_Contactos previousWas = clientes_Contactos1;
                    clientes_Contactos1 = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2501));
                    // ClientesContactos1Fixup gets only this property's previous value. The record
                    // and the flag are passed just as in the first contact property.
                    ClientesContactos1Fixup.Fixup(this, previousWas, ConstantProvider.Get(2) != 0);
                }
            }
        }

        /// <summary>
        /// Three properties hold a Clientes reference, and each is tracked on its own.
        /// </summary>
        [DataMember]
        public Clientes Clientes
        {
            get
            {
                return clientes;
            }
            set
            {
                if (ValueComparer.AreEqual(value, clientes) == false)
                {
                    Clientes previousWas = clientes;
                    clientes = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(15632));
                    // Example: Clientes changes from A to B, so previousWas is A, the field
                    // becomes B, a notification goes out, and then Fixup(this, A, flag) runs.
                    // Assigning null next passes B as the previous value. Assigning null again
                    // stops at the equality check, so no fixup is called.
                    ClientesFixup.Fixup(this, previousWas, ConstantProvider.Get(2) != 0);
                }
            }
        }

        [DataMember]
        public Clientes Clientes1
        {
            get
            {
                return clientes1;
            }
            set
            {
                if (ValueComparer.AreEqual(value, clientes1) == false)
                {
                    Clientes previousWas = clientes1;
                    clientes1 = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(14690));
                    // Clientes1Fixup handles only clientes1. A change here does not call the
                    // fixups for Clientes or Clientes2.
                    Clientes1Fixup.Fixup(this, previousWas, ConstantProvider.Get(2) != 0);
                }
            }
        }

        [DataMember]
        public Clientes Clientes2
        {
            get
            {
                return clientes2;
            }
            set
            {
                if (ValueComparer.AreEqual(value, clientes2) == false)
                {
                    Clientes previousWas = clientes2;
                    clientes2 = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(15295));
                    // Clientes2 follows the same order as the other entity setters: save the old
                    // value, assign, notify, then call its fixup.
                    Clientes2Fixup.Fixup(this, previousWas, ConstantProvider.Get(2) != 0);
                }
            }
        }

        /// <summary>
        /// Five properties hold an Inventarios_Unidades reference. Each has its own field, lookup
        /// index and fixup object.
        /// </summary>
        [DataMember]
        public Inventarios_Unidades Inventarios_Unidades
        {
            get
            {
                return inventarios_Unidades;
            }
            set
            {
                if (ValueComparer.AreEqual(value, inventarios_Unidades) == false)
                {
                    Inventarios_Unidades previousWas = inventarios_Unidades;
                    inventarios_Unidades = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2537));
                    // The fixup is called only when the reference actually changes, so assigning
                    // the same unit again adds nothing.
                    InventariosUnidadesFixup.Fixup(this, previousWas, ConstantProvider.Get(2) != 0);
                }
            }
        }

        [DataMember]
        public Inventarios_Unidades Inventarios_Unidades1
        {
            get
            {
                return inventarios_Unidades1;
            }
            set
            {
                if (ValueComparer.AreEqual(value, inventarios_Unidades1) == false)
                {
                    Inventarios_Unidades previousWas = inventarios_Unidades1;
                    inventarios_Unidades1 = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2078));
                    // InventariosUnidades1Fixup receives the unit that Inventarios_Unidades1 held
                    // before the change, which may be null the first time.
                    InventariosUnidades1Fixup.Fixup(this, previousWas, ConstantProvider.Get(2) != 0);
                }
            }
        }

        [DataMember]
        public Inventarios_Unidades Inventarios_Unidades2
        {
            get
            {
                return inventarios_Unidades2;
            }
            set
            {
                if (ValueComparer.AreEqual(value, inventarios_Unidades2) == false)
                {
                    Inventarios_Unidades previousWas = inventarios_Unidades2;
                    inventarios_Unidades2 = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2052));
                    // If this unit is also held by another of the five properties, this fixup
                    // still sees only this property's old value.
                    InventariosUnidades2Fixup.Fixup(this, previousWas, ConstantProvider.Get(2) != 0);
                }
            }
        }

        [DataMember]
        public Inventarios_Unidades Inventarios_Unidades3
        {
            get
            {
                return inventarios_Unidades3;
            }
            set
            {
                if (ValueComparer.AreEqual(value, inventarios_Unidades3) == false)
                {
                    Inventarios_Unidades previousWas = inventarios_Unidades3;
                    inventarios_Unidades3 = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2090));
                    // Saving the old value, assigning, notifying and then fixing up happen in that
                    // order, and the fixup call relies on that order.
                    InventariosUnidades3Fixup.Fixup(this, previousWas, ConstantProvider.Get(2) != 0);
                }
            }
        }

        [DataMember]
        public Inventarios_Unidades Inventarios_Unidades4
        {
            get
            {
                return inventarios_Unidades4;
            }
            set
            {
                if (ValueComparer.AreEqual(value, inventarios_Unidades4) == false)
                {
                    Inventarios_Unidades previousWas = inventarios_Unidades4;
                    inventarios_Unidades4 = value;
                    PropertyRaiser.Raise(this, StringLookup.Get(2128));
                    // The last entity setter ends the same way as the others: the fixup gets the
                    // record, the saved previous unit and the flag computed from ConstantProvider.
                    InventariosUnidades4Fixup.Fixup(this, previousWas, ConstantProvider.Get(2) != 0);
                }
            }
        }
    }
}
