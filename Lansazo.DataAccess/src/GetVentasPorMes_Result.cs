/*
 * Holds one result row as a WCF data contract: an int identifier, a nullable int identifier, six
 * strings and thirty-six nullable decimals (C1 to C24 and Can1 to Can12). Each value sits in a
 * private field and is exposed through a [DataMember] property. The data contract serializer reads
 * and writes those properties, so every value crossing the wire passes through one of the setters.
 * Each setter compares the incoming value with the stored one and returns early when they are
 * equal; otherwise it assigns. No setter derives or updates any other member, so every value is
 * stored independently.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class GetVentasPorMes_Result
    {
        /// <summary>
        /// Backing field for IdInventario. It is not nullable, so a new instance reads 0 and a null
        /// can never be stored here.
        /// </summary>
        private int idInventario;
        /// <summary>
        /// String fields start as null. They stay null after deserialization if the message leaves
        /// the matching member out, because a non-required member that is absent never reaches its
        /// setter.
        /// </summary>
        private string nomInvCompleto;
        private string nomUnidad;
        /// <summary>
        /// Unlike idInventario, this int can hold null. A null here and a stored 0 are distinct
        /// states that callers must test separately.
        /// </summary>
        private Nullable<int> idCliente1;
        private string nombres;
        private string apellidos;
        /// <summary>
        /// Full-name and surname-first strings are plain stored values. Setting Nombres or
        /// Apellidos never rebuilds nomCompleto or apeNom, so the caller must keep them consistent.
        /// </summary>
        private string nomCompleto;
        private string apeNom;
        /// <summary>
        /// The first run of twelve nullable decimals. All start as null, which separates "no value
        /// supplied" from an explicit 0.
        /// </summary>
        private Nullable<decimal> c1;
        private Nullable<decimal> c2;
        private Nullable<decimal> c3;
        private Nullable<decimal> c4;
        private Nullable<decimal> c5;
        private Nullable<decimal> c6;
        private Nullable<decimal> c7;
        private Nullable<decimal> c8;
        private Nullable<decimal> c9;
        private Nullable<decimal> c10;
        private Nullable<decimal> c11;
        private Nullable<decimal> c12;
        /// <summary>
        /// The can1 to can12 fields share the same nullable decimal type and the same default of
        /// null as the c fields.
        /// </summary>
        private Nullable<decimal> can1;
        private Nullable<decimal> can2;
        private Nullable<decimal> can3;
        private Nullable<decimal> can4;
        private Nullable<decimal> can5;
        private Nullable<decimal> can6;
        private Nullable<decimal> can7;
        private Nullable<decimal> can8;
        private Nullable<decimal> can9;
        private Nullable<decimal> can10;
        private Nullable<decimal> can11;
        private Nullable<decimal> can12;
        /// <summary>
        /// c13 to c24 are declared after the can fields. Declaration order has no effect on the
        /// wire, because the serializer orders these members by name.
        /// </summary>
        private Nullable<decimal> c13;
        private Nullable<decimal> c14;
        private Nullable<decimal> c15;
        private Nullable<decimal> c16;
        private Nullable<decimal> c17;
        private Nullable<decimal> c18;
        private Nullable<decimal> c19;
        private Nullable<decimal> c20;
        private Nullable<decimal> c21;
        private Nullable<decimal> c22;
        private Nullable<decimal> c23;
        private Nullable<decimal> c24;

        /// <summary>
        /// The attribute sits on the property, not the field. The serializer therefore reads
        /// through the getter and, on deserialization, writes through the setter under the name
        /// IdInventario.
        /// </summary>
        [DataMember]
        public int IdInventario
        {
            get
            {
                return idInventario;
            }
            set
            {
                // This is a plain int comparison. Storing 7 over 7 returns early and storing 8
                // over 7 assigns. Nothing else happens in the setter, so the stored value ends up
                // the same either way.
                if ((idInventario == value))
                {
                    return;
                }
                idInventario = value;
            }
        }
        
        [DataMember]
        public string NomInvCompleto
        {
            get
            {
                return nomInvCompleto;
            }
            set
            {
                // String == compares contents ordinally and is case-sensitive. "Caja" over "caja"
                // therefore assigns, while null over null returns early.
                if ((nomInvCompleto == value))
                {
                    return;
                }
                nomInvCompleto = value;
            }
        }
        
        [DataMember]
        public string NomUnidad
        {
            get
            {
                // The getter returns the field with no trimming or defaulting, so a null or empty
                // unit name reaches the caller unchanged.
                return nomUnidad;
            }
            set
            {
                if ((nomUnidad == value))
                {
                    return;
                }
                nomUnidad = value;
            }
        }
        
        [DataMember]
        public Nullable<int> IdCliente1
        {
            get
            {
                return idCliente1;
            }
            set
            {
                // Lifted equality on int? applies here. Null over null is equal and returns. Null
                // versus 0 is not equal, so setting 0 replaces a stored null. 5 over 5 returns.
                if ((idCliente1 == value))
                {
                    return;
                }
                idCliente1 = value;
            }
        }
        
        /// <summary>
        /// Nombres and Apellidos are written under their property names. Renaming either property
        /// changes the element name, which peers on the other end of the contract must match.
        /// </summary>
        [DataMember]
        public string Nombres
        {
            get
            {
                return nombres;
            }
            set
            {
                if ((nombres == value))
                {
                    return;
                }
                nombres = value;
            }
        }
        
        [DataMember]
        public string Apellidos
        {
            get
            {
                return apellidos;
            }
            set
            {
                if ((apellidos == value))
                {
                    return;
                }
                apellidos = value;
            }
        }
        
        [DataMember]
        public string NomCompleto
        {
            get
            {
                // The getter returns whatever was last assigned or deserialized, which may differ
                // from the value made by joining Nombres and Apellidos.
                return nomCompleto;
            }
            set
            {
                if ((nomCompleto == value))
                {
                    return;
                }
                nomCompleto = value;
            }
        }
        
        [DataMember]
        public string ApeNom
        {
            get
            {
                return apeNom;
            }
            set
            {
                if ((apeNom == value))
                {
                    return;
                }
                apeNom = value;
            }
        }
        
        /// <summary>
        /// No Name or Order is given on any member, so the serializer writes them in alphabetical
        /// order of their names. That puts C10, C11 and C12 before C2, and the C-digit members
        /// before Can1, whatever order they are declared in.
        /// </summary>
        [DataMember]
        public Nullable<decimal> C1
        {
            get
            {
                // A null returned here means nothing was assigned or the message carried a null or
                // no value for C1.
                return c1;
            }
            set
            {
                // Decimal equality compares numeric value and ignores scale. If 1.0m is stored,
                // setting 1.00m is judged equal and returns early, so the field keeps 1.0m and
                // ToString gives "1.0" rather than "1.00".
                if ((c1 == value))
                {
                    return;
                }
                // The assignment is reached for any numeric change and for any switch between null
                // and a value, such as null to 0m or 3.5m to null.
                c1 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C2
        {
            get
            {
                return c2;
            }
            set
            {
                if ((c2 == value))
                {
                    return;
                }
                c2 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C3
        {
            get
            {
                return c3;
            }
            set
            {
                if ((c3 == value))
                {
                    return;
                }
                c3 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C4
        {
            get
            {
                return c4;
            }
            set
            {
                if ((c4 == value))
                {
                    return;
                }
                c4 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C5
        {
            get
            {
                return c5;
            }
            set
            {
                if ((c5 == value))
                {
                    return;
                }
                c5 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C6
        {
            get
            {
                // All twelve C-getters have the same shape. None adds the monthly values together,
                // so any total has to be computed by the caller.
                return c6;
            }
            set
            {
                if ((c6 == value))
                {
                    return;
                }
                c6 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C7
        {
            get
            {
                return c7;
            }
            set
            {
                if ((c7 == value))
                {
                    return;
                }
                c7 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C8
        {
            get
            {
                return c8;
            }
            set
            {
                if ((c8 == value))
                {
                    return;
                }
                c8 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C9
        {
            get
            {
                return c9;
            }
            set
            {
                if ((c9 == value))
                {
                    return;
                }
                // The same scale rule applies to every decimal setter: 2.50m over a stored 2.5m
                // leaves 2.5m in place.
                c9 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C10
        {
            get
            {
                return c10;
            }
            set
            {
                if ((c10 == value))
                {
                    return;
                }
                c10 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C11
        {
            get
            {
                return c11;
            }
            set
            {
                if ((c11 == value))
                {
                    return;
                }
                c11 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C12
        {
            get
            {
                return c12;
            }
            set
            {
                if ((c12 == value))
                {
                    return;
                }
                c12 = value;
            }
        }
        
        /// <summary>
        /// Can1 sorts after every C followed by a digit, because a digit sorts before a letter. On
        /// the wire it therefore comes after C9, not after C12 as declared.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Can1
        {
            get
            {
                return can1;
            }
            set
            {
                // Setting null while a value is stored is unequal and assigns null. Setting null
                // while null is stored returns early. This is the same lifted rule used by the C
                // setters.
                if ((can1 == value))
                {
                    return;
                }
                can1 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> Can2
        {
            get
            {
                return can2;
            }
            set
            {
                if ((can2 == value))
                {
                    return;
                }
                can2 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> Can3
        {
            get
            {
                return can3;
            }
            set
            {
                if ((can3 == value))
                {
                    return;
                }
                can3 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> Can4
        {
            get
            {
                return can4;
            }
            set
            {
                if ((can4 == value))
                {
                    return;
                }
                can4 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> Can5
        {
            get
            {
                return can5;
            }
            set
            {
                if ((can5 == value))
                {
                    return;
                }
                can5 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> Can6
        {
            get
            {
                return can6;
            }
            set
            {
                if ((can6 == value))
                {
                    return;
                }
                can6 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> Can7
        {
            get
            {
                return can7;
            }
            set
            {
                if ((can7 == value))
                {
                    return;
                }
                can7 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> Can8
        {
            get
            {
                return can8;
            }
            set
            {
                if ((can8 == value))
                {
                    return;
                }
                can8 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> Can9
        {
            get
            {
                return can9;
            }
            set
            {
                if ((can9 == value))
                {
                    return;
                }
                can9 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> Can10
        {
            get
            {
                return can10;
            }
            set
            {
                if ((can10 == value))
                {
                    return;
                }
                can10 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> Can11
        {
            get
            {
                return can11;
            }
            set
            {
                if ((can11 == value))
                {
                    return;
                }
                can11 = value;
            }
        }
        
        /// <summary>
        /// Can12 is the last of the can group. By name order it is written after Can11 and before
        /// Nombres, since both the C and Can names sort ahead of the N names.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Can12
        {
            get
            {
                return can12;
            }
            set
            {
                if ((can12 == value))
                {
                    return;
                }
                can12 = value;
            }
        }
        
        /// <summary>
        /// C13 is declared after Can12 but written before it on the wire. It comes between C12 and
        /// C14 in the alphabetical order.
        /// </summary>
        [DataMember]
        public Nullable<decimal> C13
        {
            get
            {
                return c13;
            }
            set
            {
                if ((c13 == value))
                {
                    return;
                }
                c13 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C14
        {
            get
            {
                return c14;
            }
            set
            {
                if ((c14 == value))
                {
                    return;
                }
                c14 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C15
        {
            get
            {
                return c15;
            }
            set
            {
                if ((c15 == value))
                {
                    return;
                }
                c15 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C16
        {
            // The getter is a bare field read. Reading never changes state, so repeated reads give
            // the same value until a setter call or deserialization replaces it.
            get
            {
                return c16;
            }
            set
            {
                if ((c16 == value))
                {
                    return;
                }
                c16 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C17
        {
            get
            {
                return c17;
            }
            set
            {
                if ((c17 == value))
                {
                    return;
                }
                c17 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C18
        {
            get
            {
                return c18;
            }
            set
            {
                if ((c18 == value))
                {
                    return;
                }
                c18 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C19
        {
            get
            {
                return c19;
            }
            set
            {
                if ((c19 == value))
                {
                    return;
                }
                // C19 to C23 follow the same pattern: null by default, equality by numeric value,
                // assignment only when the value or its null state changes.
                c19 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C20
        {
            get
            {
                return c20;
            }
            set
            {
                if ((c20 == value))
                {
                    return;
                }
                c20 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C21
        {
            get
            {
                return c21;
            }
            set
            {
                if ((c21 == value))
                {
                    return;
                }
                c21 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C22
        {
            get
            {
                return c22;
            }
            set
            {
                if ((c22 == value))
                {
                    return;
                }
                c22 = value;
            }
        }
        
        [DataMember]
        public Nullable<decimal> C23
        {
            get
            {
                return c23;
            }
            set
            {
                if ((c23 == value))
                {
                    return;
                }
                c23 = value;
            }
        }
        
        /// <summary>
        /// C24 is the last property declared. In name order it sits after C23 and before C3, so it
        /// is not the last element serialized.
        /// </summary>
        [DataMember]
        public Nullable<decimal> C24
        {
            get
            {
                return c24;
            }
            set
            {
                // When the value equals the stored one, the setter returns before the assignment.
                // It has no side effects on either path, so callers may set C24 repeatedly without
                // any cost beyond the comparison.
                if ((c24 == value))
                {
                    return;
                }
                c24 = value;
            }
        }
    }
}
