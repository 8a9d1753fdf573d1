/*
 * Carries one row of price data for an inventory item across a data-contract boundary: an integer
 * id, three strings, and ninety nullable decimals in three numbered runs of thirty. Each property
 * reads its own backing field. Each setter stores the incoming value only when
 * ValueComparer.AreEqual reports that it differs from the held one, and nothing else happens on
 * either branch. No member reads or updates another, so properties can be set in any order, and
 * the serializer fills an instance through these same setters.
 */
namespace Lansazo.DataAccess
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Row shape for a price-list lookup: barcode, item id, code and name, then three parallel
    /// groups of thirty nullable prices (Lista_n, ListaIva_n, ListaExt_n). IsReference=true makes
    /// the DataContractSerializer write each instance once with an id and emit later occurrences as
    /// references, so a row that appears twice in one graph comes back as one shared object on the
    /// other side. The namespace is Lansazo.DataAccess even though the file sits under
    /// BusinessEntity; both ends of the contract rely on the namespace as written, so moving the
    /// class changes its identity for serialization.
    /// </summary>
    [DataContract(IsReference=true)]
    public partial class GetListaPrecios_Result
    {
        /// <summary>
        /// Backing store for CodigoBarras. It starts as null and takes any string, empty included,
        /// because no length or format check is made anywhere in the class.
        /// </summary>
        private string codigoBarras;
        /// <summary>
        /// As a plain int, this reads 0 both when it was never set and when serialized input leaves
        /// IdInventario out. A 0 here therefore cannot tell a missing id from a real id of zero.
        /// </summary>
        private int idInventario;
        /// <summary>
        /// This field and nomInventario are free text with no validation. Code that matches on them
        /// must handle null as well as empty strings.
        /// </summary>
        private string codInventario;
        private string nomInventario;
        /// <summary>
        /// First of the thirty lista fields. Being nullable, an absent price stays null instead of
        /// turning into 0, as a plain decimal would force. The class has no constructor, so all
        /// ninety price fields start as null until a setter runs.
        /// </summary>
        private decimal? lista1;
        private decimal? lista2;
        private decimal? lista3;
        private decimal? lista4;
        private decimal? lista5;
        private decimal? lista6;
        private decimal? lista7;
        private decimal? lista8;
        private decimal? lista9;
        private decimal? lista10;
        private decimal? lista11;
        private decimal? lista12;
        private decimal? lista13;
        private decimal? lista14;
        private decimal? lista15;
        private decimal? lista16;
        private decimal? lista17;
        private decimal? lista18;
        private decimal? lista19;
        private decimal? lista20;
        private decimal? lista21;
        private decimal? lista22;
        private decimal? lista23;
        private decimal? lista24;
        private decimal? lista25;
        private decimal? lista26;
        private decimal? lista27;
        private decimal? lista28;
        private decimal? lista29;
        private decimal? lista30;
        /// <summary>
        /// The listaIva run matches the lista run index for index, but nothing here derives one
        /// from the other. Setting Lista_5 leaves ListaIva_5 untouched, so any link between the two
        /// must be kept by whatever fills the row.
        /// </summary>
        private decimal? listaIva1;
        private decimal? listaIva2;
        private decimal? listaIva3;
        private decimal? listaIva4;
        private decimal? listaIva5;
        private decimal? listaIva6;
        private decimal? listaIva7;
        private decimal? listaIva8;
        private decimal? listaIva9;
        private decimal? listaIva10;
        private decimal? listaIva11;
        private decimal? listaIva12;
        private decimal? listaIva13;
        private decimal? listaIva14;
        private decimal? listaIva15;
        private decimal? listaIva16;
        private decimal? listaIva17;
        private decimal? listaIva18;
        private decimal? listaIva19;
        private decimal? listaIva20;
        private decimal? listaIva21;
        private decimal? listaIva22;
        private decimal? listaIva23;
        private decimal? listaIva24;
        private decimal? listaIva25;
        private decimal? listaIva26;
        private decimal? listaIva27;
        private decimal? listaIva28;
        private decimal? listaIva29;
        private decimal? listaIva30;
        /// <summary>
        /// Third run, again numbered 1 to 30 with no slot 0. As with the other runs, each field
        /// changes only through its own setter and never as a side effect of another.
        /// </summary>
        private decimal? listaExt1;
        private decimal? listaExt2;
        private decimal? listaExt3;
        private decimal? listaExt4;
        private decimal? listaExt5;
        private decimal? listaExt6;
        private decimal? listaExt7;
        private decimal? listaExt8;
        private decimal? listaExt9;
        private decimal? listaExt10;
        private decimal? listaExt11;
        private decimal? listaExt12;
        private decimal? listaExt13;
        private decimal? listaExt14;
        private decimal? listaExt15;
        private decimal? listaExt16;
        private decimal? listaExt17;
        private decimal? listaExt18;
        private decimal? listaExt19;
        private decimal? listaExt20;
        private decimal? listaExt21;
        private decimal? listaExt22;
        private decimal? listaExt23;
        private decimal? listaExt24;
        private decimal? listaExt25;
        private decimal? listaExt26;
        private decimal? listaExt27;
        private decimal? listaExt28;
        private decimal? listaExt29;
        private decimal? listaExt30;

        /// <summary>
        /// A DataMember with no Name uses the property name, here CodigoBarras, as the element
        /// name, so renaming the property changes the wire format for every peer. With no Order
        /// given, the serializer writes members in alphabetical order rather than in declaration
        /// order.
        /// </summary>
        [DataMember]
        public string CodigoBarras
        {
            // Returns the stored reference as it is, with no trimming or defaulting, so null comes
            // back as null.
            get => 
                this.codigoBarras;
            set
            {
                // When AreEqual reports a match, the assignment is skipped and the field keeps its
                // earlier value. For a string, this means a separate instance that AreEqual counts
                // as equal is not stored in place of the current one.
                if (!ValueComparer.AreEqual(value, this.codigoBarras))
                {
                    this.codigoBarras = value;
                }
            }
        }

        /// <summary>
        /// This int member is written on every serialization, 0 included, because EmitDefaultValue
        /// stays at its default of true.
        /// </summary>
        [DataMember]
        public int IdInventario
        {
            get => 
                this.idInventario;
            set
            {
                if (!ValueComparer.AreEqual(value, this.idInventario))
                {
                    this.idInventario = value;
                }
            }
        }

        [DataMember]
        public string CodInventario
        {
            // Strings are immutable, so handing out the stored reference gives callers no way to
            // change this field except through the setter.
            get => 
                this.codInventario;
            set
            {
                if (!ValueComparer.AreEqual(value, this.codInventario))
                {
                    // The private field name plays no part in the contract, because only the
                    // property carries DataMember. codInventario can be renamed without touching
                    // serialized data, but CodInventario cannot.
                    this.codInventario = value;
                }
            }
        }

        /// <summary>
        /// When this is null, the serializer writes a nil element for NomInventario rather than
        /// leaving it out, since EmitDefaultValue is left at true.
        /// </summary>
        [DataMember]
        public string NomInventario
        {
            get => 
                this.nomInventario;
            set
            {
                if (!ValueComparer.AreEqual(value, this.nomInventario))
                {
                    this.nomInventario = value;
                }
            }
        }

        /// <summary>
        /// The public name has an underscore (Lista_1) while its field does not (lista1). The
        /// serializer sees only the property name, so Lista_1 is the element name other ends must
        /// expect.
        /// </summary>
        [DataMember]
        public decimal? Lista_1
        {
            // decimal? is a value type, so the getter returns a copy. Anything a caller does with
            // the returned value leaves lista1 unchanged.
            get => 
                this.lista1;
            set
            {
                // If AreEqual relies on ordinary decimal equality, 1.0m and 1.00m compare as
                // equal. Setting 1.00m over a stored 1.0m would then keep 1.0m, and its scale is
                // what later serialization writes out.
                if (!ValueComparer.AreEqual(value, this.lista1))
                {
                    this.lista1 = value;
                }
            }
        }

        /// <summary>
        /// Under alphabetical ordering this member does not follow Lista_1. It comes after Lista_19
        /// and before Lista_20, because Lista_1 and Lista_10 through Lista_19 all sort ahead of it.
        /// </summary>
        [DataMember]
        public decimal? Lista_2
        {
            get => 
                this.lista2;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista2))
                {
                    this.lista2 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_3
        {
            get => 
                this.lista3;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista3))
                {
                    this.lista3 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_4
        {
            get => 
                this.lista4;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista4))
                {
                    this.lista4 = value;
                }
            }
        }

        /// <summary>
        /// A reader that finds no Lista_5 element leaves this field at null, because data members
        /// are not required by default. A null here can mean either absent from the input or sent
        /// as nil.
        /// </summary>
        [DataMember]
        public decimal? Lista_5
        {
            get => 
                this.lista5;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista5))
                {
                    this.lista5 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_6
        {
            get => 
                this.lista6;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista6))
                {
                    this.lista6 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_7
        {
            get => 
                this.lista7;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista7))
                {
                    this.lista7 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_8
        {
            get => 
                this.lista8;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista8))
                {
                    this.lista8 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_9
        {
            get => 
                this.lista9;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista9))
                {
                    this.lista9 = value;
                }
            }
        }

        /// <summary>
        /// Sorts directly after Lista_1. In serialized output, Lista_10 through Lista_19 therefore
        /// sit between Lista_1 and Lista_2, which matters to any peer that reads elements by
        /// position.
        /// </summary>
        [DataMember]
        public decimal? Lista_10
        {
            get => 
                this.lista10;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista10))
                {
                    this.lista10 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_11
        {
            get => 
                this.lista11;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista11))
                {
                    this.lista11 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_12
        {
            get => 
                this.lista12;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista12))
                {
                    this.lista12 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_13
        {
            get => 
                this.lista13;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista13))
                {
                    this.lista13 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_14
        {
            get => 
                this.lista14;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista14))
                {
                    this.lista14 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_15
        {
            get => 
                this.lista15;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista15))
                {
                    this.lista15 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_16
        {
            get => 
                this.lista16;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista16))
                {
                    this.lista16 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_17
        {
            get => 
                this.lista17;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista17))
                {
                    this.lista17 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_18
        {
            get => 
                this.lista18;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista18))
                {
                    this.lista18 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_19
        {
            get => 
                this.lista19;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista19))
                {
                    this.lista19 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_20
        {
            get => 
                this.lista20;
            // The comparison and the store are two separate steps with no lock. A decimal? also
            // spans more than one machine word, so a read running on another thread during a write
            // can see a mixed value. Instances shared across threads need outside synchronization.
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista20))
                {
                    this.lista20 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_21
        {
            get => 
                this.lista21;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista21))
                {
                    this.lista21 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_22
        {
            get => 
                this.lista22;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista22))
                {
                    this.lista22 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_23
        {
            get => 
                this.lista23;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista23))
                {
                    this.lista23 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_24
        {
            get => 
                this.lista24;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista24))
                {
                    this.lista24 = value;
                }
            }
        }

        /// <summary>
        /// Like the other price members, this accepts negative values, zero and null alike. No
        /// range is enforced here, so any limits on prices must be applied by the code that sets
        /// them.
        /// </summary>
        [DataMember]
        public decimal? Lista_25
        {
            get => 
                this.lista25;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista25))
                {
                    this.lista25 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_26
        {
            get => 
                this.lista26;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista26))
                {
                    this.lista26 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_27
        {
            get => 
                this.lista27;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista27))
                {
                    this.lista27 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_28
        {
            get => 
                this.lista28;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista28))
                {
                    this.lista28 = value;
                }
            }
        }

        [DataMember]
        public decimal? Lista_29
        {
            get => 
                this.lista29;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista29))
                {
                    this.lista29 = value;
                }
            }
        }

        /// <summary>
        /// Last slot of the first run. The count of thirty is fixed by the member list: a
        /// thirty-first list needs a new field, a new property marked DataMember, and the same
        /// change on every peer sharing the contract.
        /// </summary>
        [DataMember]
        public decimal? Lista_30
        {
            get => 
                this.lista30;
            set
            {
                if (!ValueComparer.AreEqual(value, this.lista30))
                {
                    this.lista30 = value;
                }
            }
        }

        /// <summary>
        /// Opens the second run. Values are stored exactly as given, with no rounding, and nothing
        /// is computed from Lista_1 or fed back into it.
        /// </summary>
        [DataMember]
        public decimal? ListaIva_1
        {
            get => 
                this.listaIva1;
            set
            {
                // Null goes through the same comparison as any other value and is never rejected.
                // Clearing a price is simply setting it to null.
                if (!ValueComparer.AreEqual(value, this.listaIva1))
                {
                    this.listaIva1 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_2
        {
            get => 
                this.listaIva2;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva2))
                {
                    this.listaIva2 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_3
        {
            get => 
                this.listaIva3;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva3))
                {
                    this.listaIva3 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_4
        {
            get => 
                this.listaIva4;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva4))
                {
                    this.listaIva4 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_5
        {
            get => 
                this.listaIva5;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva5))
                {
                    this.listaIva5 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_6
        {
            get => 
                this.listaIva6;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva6))
                {
                    this.listaIva6 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_7
        {
            get => 
                this.listaIva7;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva7))
                {
                    this.listaIva7 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_8
        {
            get => 
                this.listaIva8;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva8))
                {
                    this.listaIva8 = value;
                }
            }
        }

        /// <summary>
        /// Because members sort by full name, all ListaIva_ members are grouped together on the
        /// wire and never interleave with Lista_ or ListaExt_. Slot 9 of the three runs is
        /// therefore not written side by side.
        /// </summary>
        [DataMember]
        public decimal? ListaIva_9
        {
            get => 
                this.listaIva9;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva9))
                {
                    this.listaIva9 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_10
        {
            get => 
                this.listaIva10;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva10))
                {
                    this.listaIva10 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_11
        {
            get => 
                this.listaIva11;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva11))
                {
                    this.listaIva11 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_12
        {
            get => 
                this.listaIva12;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva12))
                {
                    this.listaIva12 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_13
        {
            get => 
                this.listaIva13;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva13))
                {
                    this.listaIva13 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_14
        {
            get => 
                this.listaIva14;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva14))
                {
                    this.listaIva14 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_15
        {
            get => 
                this.listaIva15;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva15))
                {
                    this.listaIva15 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_16
        {
            get => 
                this.listaIva16;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva16))
                {
                    this.listaIva16 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_17
        {
            get => 
                this.listaIva17;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva17))
                {
                    this.listaIva17 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_18
        {
            get => 
                this.listaIva18;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva18))
                {
                    this.listaIva18 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_19
        {
            get => 
                this.listaIva19;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva19))
                {
                    this.listaIva19 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_20
        {
            get => 
                this.listaIva20;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva20))
                {
                    this.listaIva20 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_21
        {
            get => 
                this.listaIva21;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva21))
                {
                    this.listaIva21 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_22
        {
            get => 
                this.listaIva22;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva22))
                {
                    this.listaIva22 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_23
        {
            get => 
                this.listaIva23;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva23))
                {
                    this.listaIva23 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_24
        {
            get => 
                this.listaIva24;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva24))
                {
                    this.listaIva24 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_25
        {
            get => 
                this.listaIva25;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva25))
                {
                    this.listaIva25 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_26
        {
            get => 
                this.listaIva26;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva26))
                {
                    this.listaIva26 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_27
        {
            get => 
                this.listaIva27;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva27))
                {
                    this.listaIva27 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_28
        {
            get => 
                this.listaIva28;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva28))
                {
                    this.listaIva28 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaIva_29
        {
            get => 
                this.listaIva29;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva29))
                {
                    this.listaIva29 = value;
                }
            }
        }

        /// <summary>
        /// Closes the second run. It holds no link to Lista_30 or ListaExt_30, so a caller reading
        /// all three for one slot must fetch each property separately.
        /// </summary>
        [DataMember]
        public decimal? ListaIva_30
        {
            get => 
                this.listaIva30;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaIva30))
                {
                    this.listaIva30 = value;
                }
            }
        }

        /// <summary>
        /// Opens the third run, which follows the same rules as the other two: it is nullable,
        /// unvalidated, set only through its own setter, and serialized under its exact property
        /// name.
        /// </summary>
        [DataMember]
        public decimal? ListaExt_1
        {
            get => 
                this.listaExt1;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt1))
                {
                    this.listaExt1 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_2
        {
            get => 
                this.listaExt2;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt2))
                {
                    this.listaExt2 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_3
        {
            get => 
                this.listaExt3;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt3))
                {
                    this.listaExt3 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_4
        {
            get => 
                this.listaExt4;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt4))
                {
                    this.listaExt4 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_5
        {
            get => 
                this.listaExt5;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt5))
                {
                    this.listaExt5 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_6
        {
            get => 
                this.listaExt6;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt6))
                {
                    this.listaExt6 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_7
        {
            get => 
                this.listaExt7;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt7))
                {
                    this.listaExt7 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_8
        {
            get => 
                this.listaExt8;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt8))
                {
                    this.listaExt8 = value;
                }
            }
        }

        /// <summary>
        /// If the contract is changed so that DataContractSerializer sees a ListaExt_9 element it
        /// does not know, this class cannot hold it, because it does not implement
        /// IExtensibleDataObject. Unknown elements are dropped on read and are not written back
        /// out.
        /// </summary>
        [DataMember]
        public decimal? ListaExt_9
        {
            get => 
                this.listaExt9;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt9))
                {
                    this.listaExt9 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_10
        {
            get => 
                this.listaExt10;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt10))
                {
                    this.listaExt10 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_11
        {
            get => 
                this.listaExt11;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt11))
                {
                    this.listaExt11 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_12
        {
            get => 
                this.listaExt12;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt12))
                {
                    this.listaExt12 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_13
        {
            get => 
                this.listaExt13;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt13))
                {
                    this.listaExt13 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_14
        {
            get => 
                this.listaExt14;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt14))
                {
                    this.listaExt14 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_15
        {
            get => 
                this.listaExt15;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt15))
                {
                    this.listaExt15 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_16
        {
            get => 
                this.listaExt16;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt16))
                {
                    this.listaExt16 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_17
        {
            get => 
                this.listaExt17;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt17))
                {
                    this.listaExt17 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_18
        {
            get => 
                this.listaExt18;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt18))
                {
                    this.listaExt18 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_19
        {
            get => 
                this.listaExt19;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt19))
                {
                    this.listaExt19 = value;
                }
            }
        }

        /// <summary>
        /// A row whose prices are all null is still valid here. Nothing checks that at least one
        /// slot in any run holds a value, so an empty price row round-trips as ninety nil elements.
        /// </summary>
        [DataMember]
        public decimal? ListaExt_20
        {
            get => 
                this.listaExt20;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt20))
                {
                    this.listaExt20 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_21
        {
            get => 
                this.listaExt21;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt21))
                {
                    this.listaExt21 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_22
        {
            get => 
                this.listaExt22;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt22))
                {
                    this.listaExt22 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_23
        {
            get => 
                this.listaExt23;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt23))
                {
                    this.listaExt23 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_24
        {
            get => 
                this.listaExt24;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt24))
                {
                    this.listaExt24 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_25
        {
            get => 
                this.listaExt25;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt25))
                {
                    this.listaExt25 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_26
        {
            get => 
                this.listaExt26;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt26))
                {
                    this.listaExt26 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_27
        {
            get => 
                this.listaExt27;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt27))
                {
                    this.listaExt27 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_28
        {
            get => 
                this.listaExt28;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt28))
                {
                    this.listaExt28 = value;
                }
            }
        }

        [DataMember]
        public decimal? ListaExt_29
        {
            get => 
                this.listaExt29;
            set
            {
                if (!ValueComparer.AreEqual(value, this.listaExt29))
                {
                    this.listaExt29 = value;
                }
            }
        }

        /// <summary>
        /// Final member. The class keeps no array, count or index over the ninety prices, so code
        /// that picks a slot by number must map it to the named property itself, for example n = 7
        /// in the third run to ListaExt_7.
        /// </summary>
        [DataMember]
        public decimal? ListaExt_30
        {
            get => 
                this.listaExt30;
            set
            {
                // The same compare-then-store step as every other setter. With no notification or
                // side effect on either branch, the only observable result of a call is whether
                // listaExt30 holds the new value afterward.
                if (!ValueComparer.AreEqual(value, this.listaExt30))
                {
                    this.listaExt30 = value;
                }
            }
        }
    }
}
