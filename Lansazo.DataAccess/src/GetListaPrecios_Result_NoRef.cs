/*
 * Holds one flat record: CodigoBarras, an int IdInventario, CodInventario and NomInventario, then
 * three parallel runs of thirty nullable decimals named Lista_n, ListaIva_n and ListaExt_n. Each
 * property is a plain get/set over a private field declared at the bottom of the class. There is
 * no validation, conversion or side effect, so values come out exactly as they went in. No member
 * reads another, so properties can be set in any order and a partly filled instance is valid. A
 * new instance holds null strings, 0 for IdInventario and null for all ninety decimals.
 */
using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// The class keeps the default Equals and ==, so two instances holding identical values are
    /// unequal; code that deduplicates or looks up rows must compare the properties itself. No
    /// member locks, and reads and writes of decimal and Nullable&lt;decimal&gt; are not guaranteed
    /// atomic in .NET. An instance written from several threads therefore needs outside
    /// synchronisation.
    /// </summary>
    public class GetListaPrecios_Result_NoRef
    {
        /// <summary>
        /// The constructor assigns nothing, so every field keeps its language default until a
        /// setter runs. Callers create an empty instance and fill it through setters or an object
        /// initializer.
        /// </summary>
        public GetListaPrecios_Result_NoRef()
        {
        }

        /// <summary>
        /// The text is stored as given; null, empty, whitespace-only and repeated values across
        /// rows are all accepted without any length or format check. Any rule about CodigoBarras
        /// has to be enforced by the code that fills or reads this object.
        /// </summary>
        public string CodigoBarras
        {
            get
            {
                return codigoBarras;
            }
            set
            {
                codigoBarras = value;
            }
        }

        /// <summary>
        /// Because IdInventario is a non-nullable int, it cannot report a missing value. An
        /// instance whose setter never ran reads 0, which looks the same as a real id of 0. Every
        /// value from int.MinValue to int.MaxValue is accepted.
        /// </summary>
        public int IdInventario
        {
            get
            {
                return idInventario;
            }
            set
            {
                idInventario = value;
            }
        }

        /// <summary>
        /// CodInventario, NomInventario and IdInventario are independent: changing one never
        /// updates or clears the others, so keeping them consistent is up to the caller.
        /// </summary>
        public string CodInventario
        {
            get
            {
                return codInventario;
            }
            set
            {
                codInventario = value;
            }
        }

        /// <summary>
        /// A null NomInventario stays null. String concatenation treats it as empty, but calling a
        /// method on it, such as Trim, throws NullReferenceException.
        /// </summary>
        public string NomInventario
        {
            get
            {
                return nomInventario;
            }
            set
            {
                nomInventario = value;
            }
        }

        /// <summary>
        /// Lista_1 opens the first run of thirty nullable decimals, and each Lista_n reads and
        /// writes the field listan: Lista_1 uses lista1 and Lista_30 uses lista30. Null means no
        /// value was set and is distinct from 0m. On a new instance HasValue is false,
        /// GetValueOrDefault() returns 0m and .Value throws InvalidOperationException.
        /// </summary>
        public Nullable<Decimal> Lista_1
        {
            get
            {
                return lista1;
            }
            set
            {
                lista1 = value;
            }
        }

        /// <summary>
        /// Lifted arithmetic spreads null: with Lista_1 = 10.50m and Lista_2 null, Lista_1 +
        /// Lista_2 is null rather than 10.50m. Totals that should count a missing value as zero
        /// need ?? 0m or GetValueOrDefault on each operand.
        /// </summary>
        public Nullable<Decimal> Lista_2
        {
            get
            {
                return lista2;
            }
            set
            {
                lista2 = value;
            }
        }

        /// <summary>
        /// Ordering comparisons with a null side are always false. With Lista_3 null, both Lista_3
        /// &gt; 0 and Lista_3 &lt;= 0 are false, so a filter written as Lista_3 &gt; 0 silently
        /// drops rows that have no value.
        /// </summary>
        public Nullable<Decimal> Lista_3
        {
            get
            {
                return lista3;
            }
            set
            {
                lista3 = value;
            }
        }

        /// <summary>
        /// The setter keeps the decimal's scale as given: 12.5m and 12.50m compare equal, but
        /// ToString prints 12.5 and 12.50 respectively.
        /// </summary>
        public Nullable<Decimal> Lista_4
        {
            get
            {
                return lista4;
            }
            set
            {
                lista4 = value;
            }
        }
        /// <summary>
        /// No range is enforced, so negative amounts and 0m are stored unchanged. The decimal type
        /// caps magnitude near 7.9 × 10^28 with 28 to 29 significant digits, so sums past that
        /// limit throw OverflowException in the caller's arithmetic, not here.
        /// </summary>
        public Nullable<Decimal> Lista_5
        {
            get
            {
                return lista5;
            }
            set
            {
                lista5 = value;
            }
        }
        public Nullable<Decimal> Lista_6
        {
            get
            {
                return lista6;
            }
            set
            {
                lista6 = value;
            }
        }
        public Nullable<Decimal> Lista_7
        {
            get
            {
                return lista7;
            }
            set
            {
                lista7 = value;
            }
        }
        public Nullable<Decimal> Lista_8
        {
            get
            {
                return lista8;
            }
            set
            {
                lista8 = value;
            }
        }
        public Nullable<Decimal> Lista_9
        {
            get
            {
                return lista9;
            }
            set
            {
                lista9 = value;
            }
        }
        /// <summary>
        /// From Lista_10 on, names carry two digits, and Lista_10 maps to lista10 by the same
        /// pattern. The mapping is written by hand in each accessor. A copied block whose field
        /// name is not updated would make two properties share one field, and the compiler would
        /// not report it.
        /// </summary>
        public Nullable<Decimal> Lista_10
        {
            get
            {
                return lista10;
            }
            set
            {
                lista10 = value;
            }
        }
        public Nullable<Decimal> Lista_11
        {
            get
            {
                return lista11;
            }
            set
            {
                lista11 = value;
            }
        }
        public Nullable<Decimal> Lista_12
        {
            get
            {
                return lista12;
            }
            set
            {
                lista12 = value;
            }
        }
        public Nullable<Decimal> Lista_13
        {
            get
            {
                return lista13;
            }
            set
            {
                lista13 = value;
            }
        }
        public Nullable<Decimal> Lista_14
        {
            get
            {
                return lista14;
            }
            set
            {
                lista14 = value;
            }
        }
        public Nullable<Decimal> Lista_15
        {
            get
            {
                return lista15;
            }
            set
            {
                lista15 = value;
            }
        }
        public Nullable<Decimal> Lista_16
        {
            get
            {
                return lista16;
            }
            set
            {
                lista16 = value;
            }
        }
        public Nullable<Decimal> Lista_17
        {
            get
            {
                return lista17;
            }
            set
            {
                lista17 = value;
            }
        }
        public Nullable<Decimal> Lista_18
        {
            get
            {
                return lista18;
            }
            set
            {
                lista18 = value;
            }
        }
        public Nullable<Decimal> Lista_19
        {
            get
            {
                return lista19;
            }
            set
            {
                lista19 = value;
            }
        }
        /// <summary>
        /// Each list is a separate named property, not an indexer. Code that chooses a list by
        /// number at run time must switch on the number or build the name, such as Lista_20, for
        /// reflection. A number outside 1 to 30 finds no matching property.
        /// </summary>
        public Nullable<Decimal> Lista_20
        {
            get
            {
                return lista20;
            }
            set
            {
                lista20 = value;
            }
        }
        public Nullable<Decimal> Lista_21
        {
            get
            {
                return lista21;
            }
            set
            {
                lista21 = value;
            }
        }
        public Nullable<Decimal> Lista_22
        {
            get
            {
                return lista22;
            }
            set
            {
                lista22 = value;
            }
        }
        public Nullable<Decimal> Lista_23
        {
            get
            {
                return lista23;
            }
            set
            {
                lista23 = value;
            }
        }
        public Nullable<Decimal> Lista_24
        {
            get
            {
                return lista24;
            }
            set
            {
                lista24 = value;
            }
        }
        public Nullable<Decimal> Lista_25
        {
            get
            {
                return lista25;
            }
            set
            {
                lista25 = value;
            }
        }
        public Nullable<Decimal> Lista_26
        {
            get
            {
                return lista26;
            }
            set
            {
                lista26 = value;
            }
        }
        public Nullable<Decimal> Lista_27
        {
            get
            {
                return lista27;
            }
            set
            {
                lista27 = value;
            }
        }
        public Nullable<Decimal> Lista_28
        {
            get
            {
                return lista28;
            }
            set
            {
                lista28 = value;
            }
        }
        public Nullable<Decimal> Lista_29
        {
            get
            {
                return lista29;
            }
            set
            {
                lista29 = value;
            }
        }
        /// <summary>
        /// Lista_30 closes the first run. A thirty-first list would need a new property and a new
        /// backing field added by hand, and the same for the other two runs.
        /// </summary>
        public Nullable<Decimal> Lista_30
        {
            get
            {
                return lista30;
            }
            set
            {
                lista30 = value;
            }
        }
        /// <summary>
        /// ListaIva_1 opens the second run, mapped the same way to listaIva1 through listaIva30.
        /// Nothing derives ListaIva_n from Lista_n or keeps them in step: setting Lista_4 leaves
        /// ListaIva_4 untouched. Any relation between the two runs must be kept by whoever fills
        /// the object.
        /// </summary>
        public Nullable<Decimal> ListaIva_1
        {
            get
            {
                return listaIva1;
            }
            set
            {
                listaIva1 = value;
            }
        }
        /// <summary>
        /// The getter returns a copy of the stored nullable struct. Changing a local variable that
        /// was read from ListaIva_2 does not alter the object; only assigning through the setter
        /// does.
        /// </summary>
        public Nullable<Decimal> ListaIva_2
        {
            get
            {
                return listaIva2;
            }
            set
            {
                listaIva2 = value;
            }
        }
        public Nullable<Decimal> ListaIva_3
        {
            get
            {
                return listaIva3;
            }
            set
            {
                listaIva3 = value;
            }
        }
        public Nullable<Decimal> ListaIva_4
        {
            get
            {
                return listaIva4;
            }
            set
            {
                listaIva4 = value;
            }
        }
        public Nullable<Decimal> ListaIva_5
        {
            get
            {
                return listaIva5;
            }
            set
            {
                listaIva5 = value;
            }
        }
        public Nullable<Decimal> ListaIva_6
        {
            get
            {
                return listaIva6;
            }
            set
            {
                listaIva6 = value;
            }
        }
        public Nullable<Decimal> ListaIva_7
        {
            get
            {
                return listaIva7;
            }
            set
            {
                listaIva7 = value;
            }
        }
        public Nullable<Decimal> ListaIva_8
        {
            get
            {
                return listaIva8;
            }
            set
            {
                listaIva8 = value;
            }
        }
        public Nullable<Decimal> ListaIva_9
        {
            get
            {
                return listaIva9;
            }
            set
            {
                listaIva9 = value;
            }
        }
        /// <summary>
        /// Equality between nullables is true when both sides are null or both hold equal values.
        /// So ListaIva_10 == ListaIva_11 is true when both are unset, which matters to any code
        /// that detects changed values.
        /// </summary>
        public Nullable<Decimal> ListaIva_10
        {
            get
            {
                return listaIva10;
            }
            set
            {
                listaIva10 = value;
            }
        }
        public Nullable<Decimal> ListaIva_11
        {
            get
            {
                return listaIva11;
            }
            set
            {
                listaIva11 = value;
            }
        }
        public Nullable<Decimal> ListaIva_12
        {
            get
            {
                return listaIva12;
            }
            set
            {
                listaIva12 = value;
            }
        }
        public Nullable<Decimal> ListaIva_13
        {
            get
            {
                return listaIva13;
            }
            set
            {
                listaIva13 = value;
            }
        }
        public Nullable<Decimal> ListaIva_14
        {
            get
            {
                return listaIva14;
            }
            set
            {
                listaIva14 = value;
            }
        }
        public Nullable<Decimal> ListaIva_15
        {
            get
            {
                return listaIva15;
            }
            set
            {
                listaIva15 = value;
            }
        }
        public Nullable<Decimal> ListaIva_16
        {
            get
            {
                return listaIva16;
            }
            set
            {
                listaIva16 = value;
            }
        }
        public Nullable<Decimal> ListaIva_17
        {
            get
            {
                return listaIva17;
            }
            set
            {
                listaIva17 = value;
            }
        }
        public Nullable<Decimal> ListaIva_18
        {
            get
            {
                return listaIva18;
            }
            set
            {
                listaIva18 = value;
            }
        }
        public Nullable<Decimal> ListaIva_19
        {
            get
            {
                return listaIva19;
            }
            set
            {
                listaIva19 = value;
            }
        }
        /// <summary>
        /// Passing one of these values where a plain decimal is required needs a cast or .Value,
        /// and both throw InvalidOperationException on null. Using ?? with a fallback avoids the
        /// exception.
        /// </summary>
        public Nullable<Decimal> ListaIva_20
        {
            get
            {
                return listaIva20;
            }
            set
            {
                listaIva20 = value;
            }
        }
        public Nullable<Decimal> ListaIva_21
        {
            get
            {
                return listaIva21;
            }
            set
            {
                listaIva21 = value;
            }
        }
        public Nullable<Decimal> ListaIva_22
        {
            get
            {
                return listaIva22;
            }
            set
            {
                listaIva22 = value;
            }
        }
        public Nullable<Decimal> ListaIva_23
        {
            get
            {
                return listaIva23;
            }
            set
            {
                listaIva23 = value;
            }
        }
        public Nullable<Decimal> ListaIva_24
        {
            get
            {
                return listaIva24;
            }
            set
            {
                listaIva24 = value;
            }
        }
        public Nullable<Decimal> ListaIva_25
        {
            get
            {
                return listaIva25;
            }
            set
            {
                listaIva25 = value;
            }
        }
        public Nullable<Decimal> ListaIva_26
        {
            get
            {
                return listaIva26;
            }
            set
            {
                listaIva26 = value;
            }
        }
        public Nullable<Decimal> ListaIva_27
        {
            get
            {
                return listaIva27;
            }
            set
            {
                listaIva27 = value;
            }
        }
        public Nullable<Decimal> ListaIva_28
        {
            get
            {
                return listaIva28;
            }
            set
            {
                listaIva28 = value;
            }
        }
        public Nullable<Decimal> ListaIva_29
        {
            get
            {
                return listaIva29;
            }
            set
            {
                listaIva29 = value;
            }
        }
        /// <summary>
        /// ListaIva_30 closes the second run. ListaIva_n pairs with Lista_n only by their shared
        /// number, from 1 to 30; no other link exists between them.
        /// </summary>
        public Nullable<Decimal> ListaIva_30
        {
            get
            {
                return listaIva30;
            }
            set
            {
                listaIva30 = value;
            }
        }
        /// <summary>
        /// ListaExt_1 opens the third run, mapped to listaExt1 through listaExt30. Like ListaIva_n,
        /// it has no computed or enforced relation to Lista_n or ListaIva_n with the same number.
        /// </summary>
        public Nullable<Decimal> ListaExt_1
        {
            get
            {
                return listaExt1;
            }
            set
            {
                listaExt1 = value;
            }
        }
        /// <summary>
        /// Assigning null clears a stored value: after ListaExt_2 = 5m and then ListaExt_2 = null,
        /// HasValue is false again, and the earlier 5m is gone.
        /// </summary>
        public Nullable<Decimal> ListaExt_2
        {
            get
            {
                return listaExt2;
            }
            set
            {
                listaExt2 = value;
            }
        }
        public Nullable<Decimal> ListaExt_3
        {
            get
            {
                return listaExt3;
            }
            set
            {
                listaExt3 = value;
            }
        }
        public Nullable<Decimal> ListaExt_4
        {
            get
            {
                return listaExt4;
            }
            set
            {
                listaExt4 = value;
            }
        }
        public Nullable<Decimal> ListaExt_5
        {
            get
            {
                return listaExt5;
            }
            set
            {
                listaExt5 = value;
            }
        }
        public Nullable<Decimal> ListaExt_6
        {
            get
            {
                return listaExt6;
            }
            set
            {
                listaExt6 = value;
            }
        }
        public Nullable<Decimal> ListaExt_7
        {
            get
            {
                return listaExt7;
            }
            set
            {
                listaExt7 = value;
            }
        }
        public Nullable<Decimal> ListaExt_8
        {
            get
            {
                return listaExt8;
            }
            set
            {
                listaExt8 = value;
            }
        }
        public Nullable<Decimal> ListaExt_9
        {
            get
            {
                return listaExt9;
            }
            set
            {
                listaExt9 = value;
            }
        }
        /// <summary>
        /// Sums over a run behave differently by method. Enumerable.Sum over nullable decimals
        /// skips nulls, so 3m, null and 4m total 7m. Chaining them with the + operator gives null
        /// instead.
        /// </summary>
        public Nullable<Decimal> ListaExt_10
        {
            get
            {
                return listaExt10;
            }
            set
            {
                listaExt10 = value;
            }
        }
        public Nullable<Decimal> ListaExt_11
        {
            get
            {
                return listaExt11;
            }
            set
            {
                listaExt11 = value;
            }
        }
        public Nullable<Decimal> ListaExt_12
        {
            get
            {
                return listaExt12;
            }
            set
            {
                listaExt12 = value;
            }
        }
        public Nullable<Decimal> ListaExt_13
        {
            get
            {
                return listaExt13;
            }
            set
            {
                listaExt13 = value;
            }
        }
        public Nullable<Decimal> ListaExt_14
        {
            get
            {
                return listaExt14;
            }
            set
            {
                listaExt14 = value;
            }
        }
        public Nullable<Decimal> ListaExt_15
        {
            get
            {
                return listaExt15;
            }
            set
            {
                listaExt15 = value;
            }
        }
        public Nullable<Decimal> ListaExt_16
        {
            get
            {
                return listaExt16;
            }
            set
            {
                listaExt16 = value;
            }
        }
        public Nullable<Decimal> ListaExt_17
        {
            get
            {
                return listaExt17;
            }
            set
            {
                listaExt17 = value;
            }
        }
        public Nullable<Decimal> ListaExt_18
        {
            get
            {
                return listaExt18;
            }
            set
            {
                listaExt18 = value;
            }
        }
        public Nullable<Decimal> ListaExt_19
        {
            get
            {
                return listaExt19;
            }
            set
            {
                listaExt19 = value;
            }
        }
        /// <summary>
        /// Nothing rounds on the way in or out, so 1.005m stays 1.005m until a caller rounds it;
        /// any rounding to currency places belongs to the reader.
        /// </summary>
        public Nullable<Decimal> ListaExt_20
        {
            get
            {
                return listaExt20;
            }
            set
            {
                listaExt20 = value;
            }
        }
        public Nullable<Decimal> ListaExt_21
        {
            get
            {
                return listaExt21;
            }
            set
            {
                listaExt21 = value;
            }
        }
        public Nullable<Decimal> ListaExt_22
        {
            get
            {
                return listaExt22;
            }
            set
            {
                listaExt22 = value;
            }
        }
        public Nullable<Decimal> ListaExt_23
        {
            get
            {
                return listaExt23;
            }
            set
            {
                listaExt23 = value;
            }
        }
        public Nullable<Decimal> ListaExt_24
        {
            get
            {
                return listaExt24;
            }
            set
            {
                listaExt24 = value;
            }
        }
        public Nullable<Decimal> ListaExt_25
        {
            get
            {
                return listaExt25;
            }
            set
            {
                listaExt25 = value;
            }
        }
        public Nullable<Decimal> ListaExt_26
        {
            get
            {
                return listaExt26;
            }
            set
            {
                listaExt26 = value;
            }
        }
        public Nullable<Decimal> ListaExt_27
        {
            get
            {
                return listaExt27;
            }
            set
            {
                listaExt27 = value;
            }
        }
        public Nullable<Decimal> ListaExt_28
        {
            get
            {
                return listaExt28;
            }
            set
            {
                listaExt28 = value;
            }
        }
        public Nullable<Decimal> ListaExt_29
        {
            get
            {
                return listaExt29;
            }
            set
            {
                listaExt29 = value;
            }
        }
        /// <summary>
        /// ListaExt_30 closes the third run, which brings the numbered decimal properties to ninety
        /// in all, thirty in each of the three runs.
        /// </summary>
        public Nullable<Decimal> ListaExt_30
        {
            get
            {
                return listaExt30;
            }
            set
            {
                listaExt30 = value;
            }
        }

        /// <summary>
        /// Backing fields follow all the properties. Their placement has no effect on behaviour,
        /// but each field must keep matching exactly one accessor pair above.
        /// </summary>
        private string codigoBarras;

        /// <summary>
        /// As an int field, idInventario starts at 0 and can never hold null.
        /// </summary>
        private int idInventario;

        /// <summary>
        /// codInventario and nomInventario hold references to immutable strings. Sharing one string
        /// instance between rows therefore cannot let one row change another's text.
        /// </summary>
        private string codInventario;

        private string nomInventario;

        /// <summary>
        /// Fields lista1 through lista30 back Lista_1 through Lista_30 one to one. Within this
        /// class they are touched only by those accessors.
        /// </summary>
        private System.Nullable<decimal> lista1;

        private System.Nullable<decimal> lista2;

        private System.Nullable<decimal> lista3;

        private System.Nullable<decimal> lista4;

        private System.Nullable<decimal> lista5;

        private System.Nullable<decimal> lista6;

        private System.Nullable<decimal> lista7;

        private System.Nullable<decimal> lista8;

        private System.Nullable<decimal> lista9;

        private System.Nullable<decimal> lista10;

        private System.Nullable<decimal> lista11;

        private System.Nullable<decimal> lista12;

        private System.Nullable<decimal> lista13;

        private System.Nullable<decimal> lista14;

        private System.Nullable<decimal> lista15;

        private System.Nullable<decimal> lista16;

        private System.Nullable<decimal> lista17;

        private System.Nullable<decimal> lista18;

        private System.Nullable<decimal> lista19;

        private System.Nullable<decimal> lista20;

        private System.Nullable<decimal> lista21;

        private System.Nullable<decimal> lista22;

        private System.Nullable<decimal> lista23;

        private System.Nullable<decimal> lista24;

        private System.Nullable<decimal> lista25;

        private System.Nullable<decimal> lista26;

        private System.Nullable<decimal> lista27;

        private System.Nullable<decimal> lista28;

        private System.Nullable<decimal> lista29;

        private System.Nullable<decimal> lista30;

        /// <summary>
        /// Fields listaIva1 through listaIva30 back ListaIva_1 through ListaIva_30 in the same
        /// one-to-one way, and they start as null.
        /// </summary>
        private System.Nullable<decimal> listaIva1;

        private System.Nullable<decimal> listaIva2;

        private System.Nullable<decimal> listaIva3;

        private System.Nullable<decimal> listaIva4;

        private System.Nullable<decimal> listaIva5;

        private System.Nullable<decimal> listaIva6;

        private System.Nullable<decimal> listaIva7;

        private System.Nullable<decimal> listaIva8;

        private System.Nullable<decimal> listaIva9;

        private System.Nullable<decimal> listaIva10;

        private System.Nullable<decimal> listaIva11;

        private System.Nullable<decimal> listaIva12;

        private System.Nullable<decimal> listaIva13;

        private System.Nullable<decimal> listaIva14;

        private System.Nullable<decimal> listaIva15;

        private System.Nullable<decimal> listaIva16;

        private System.Nullable<decimal> listaIva17;

        private System.Nullable<decimal> listaIva18;

        private System.Nullable<decimal> listaIva19;

        private System.Nullable<decimal> listaIva20;

        private System.Nullable<decimal> listaIva21;

        private System.Nullable<decimal> listaIva22;

        private System.Nullable<decimal> listaIva23;

        private System.Nullable<decimal> listaIva24;

        private System.Nullable<decimal> listaIva25;

        private System.Nullable<decimal> listaIva26;

        private System.Nullable<decimal> listaIva27;

        private System.Nullable<decimal> listaIva28;

        private System.Nullable<decimal> listaIva29;

        private System.Nullable<decimal> listaIva30;

        /// <summary>
        /// Fields listaExt1 through listaExt30 back ListaExt_1 through ListaExt_30, and each starts
        /// as null until its setter runs.
        /// </summary>
        private System.Nullable<decimal> listaExt1;

        private System.Nullable<decimal> listaExt2;

        private System.Nullable<decimal> listaExt3;

        private System.Nullable<decimal> listaExt4;

        private System.Nullable<decimal> listaExt5;

        private System.Nullable<decimal> listaExt6;

        private System.Nullable<decimal> listaExt7;

        private System.Nullable<decimal> listaExt8;

        private System.Nullable<decimal> listaExt9;

        private System.Nullable<decimal> listaExt10;

        private System.Nullable<decimal> listaExt11;

        private System.Nullable<decimal> listaExt12;

        private System.Nullable<decimal> listaExt13;

        private System.Nullable<decimal> listaExt14;

        private System.Nullable<decimal> listaExt15;

        private System.Nullable<decimal> listaExt16;

        private System.Nullable<decimal> listaExt17;

        private System.Nullable<decimal> listaExt18;

        private System.Nullable<decimal> listaExt19;

        private System.Nullable<decimal> listaExt20;

        private System.Nullable<decimal> listaExt21;

        private System.Nullable<decimal> listaExt22;

        private System.Nullable<decimal> listaExt23;

        private System.Nullable<decimal> listaExt24;

        private System.Nullable<decimal> listaExt25;

        private System.Nullable<decimal> listaExt26;

        private System.Nullable<decimal> listaExt27;

        private System.Nullable<decimal> listaExt28;

        private System.Nullable<decimal> listaExt29;

        private System.Nullable<decimal> listaExt30;
    }
}
