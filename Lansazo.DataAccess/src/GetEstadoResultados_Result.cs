/*
 * Holds rows of an account-balance report in two shapes with the same 47 columns: an account code
 * and name, decimal amounts, a three-state flag, codes and names for levels 1 to 7, a year, a
 * range and an identification string. GetEstadoResultados_Result is the data-contract form, and
 * its setters write only when ValueComparer.AreEqual does not return true.
 * GetEstadoResultados_Result_NoRef assigns directly. Matching names and types let one be copied
 * into the other member by member. Nothing here computes, validates or links values, and no call
 * order is needed. Rows hold no other objects, so reference ids matter only when one instance
 * recurs in a graph.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;

/// <summary>
/// Marked with IsReference, so DataContractSerializer writes each instance once with an id, and
/// later occurrences in the same graph become references to it. Clients reading this contract must
/// accept that id/ref form.
/// </summary>
[DataContract(IsReference=true)]
public partial class GetEstadoResultados_Result
{
/// <summary>
/// Backing fields mirror the public properties one to one. Keep the two classes in step when a
/// column is added or removed, because nothing here ties them together.
/// </summary>
private string codCuenta;
/// <summary>
/// The field name has no underscore while its property NomCuenta_NomCliente does. Only the property
/// name reaches the wire, because DataMember sits on the property, so renaming this private field
/// leaves the contract unchanged.
/// </summary>
private string nomCuentaNomCliente;
/// <summary>
/// Every balance is nullable, so null means the row carries no value for that basis. Null is
/// distinct from a zero balance, and summing code has to decide how to treat it.
/// </summary>
private Nullable<decimal> saldoFinNormal;
/// <summary>
/// A plain balance kept beside the Normal, GAAP and IFRS balances. None of the five decimal fields
/// is derived from another, so a caller can set them to values that disagree.
/// </summary>
private Nullable<decimal> saldoFin;
private Nullable<decimal> saldoFinGAAP;
private Nullable<decimal> saldoFinIFRS;
/// <summary>
/// Stored independently like the balances above it.
/// </summary>
private Nullable<decimal> diferencia;
/// <summary>
/// A nullable bool has three states: true, false and unset.
/// </summary>
private Nullable<bool> detallarCliente;
/// <summary>
/// The seven levels run from 1 to 7 in parallel groups. For any level n, CodCtan, CodNivn, NomCtan,
/// NomCuentan and NomCuentaEspn belong together, so a change to one group usually needs the same
/// change in the other four.
/// </summary>
private string codCta1;
/// <summary>
/// Levels 2 to 7 are separate fields with no rule between them. A deeper level may be filled while
/// a shallower one is null, and nothing here rejects that.
/// </summary>
private string codCta2;
private string codCta3;
private string codCta4;
private string codCta5;
private string codCta6;
private string codCta7;
/// <summary>
/// The level codes are strings, so a code such as "01" keeps its leading zero. No parsing or
/// numeric check is applied.
/// </summary>
private string codNiv1;
private string codNiv2;
private string codNiv3;
private string codNiv4;
private string codNiv5;
private string codNiv6;
private string codNiv7;
/// <summary>
/// Each level has three name fields: NomCta, NomCuenta and NomCuentaEsp. None is filled from
/// another, so a level can have one name set and the others null.
/// </summary>
private string nomCta1;
private string nomCta2;
private string nomCta3;
private string nomCta4;
private string nomCta5;
private string nomCta6;
private string nomCta7;
private string nomCuenta1;
private string nomCuenta2;
private string nomCuenta3;
private string nomCuenta4;
private string nomCuenta5;
private string nomCuenta6;
private string nomCuenta7;
private string nomCuentaEsp1;
private string nomCuentaEsp2;
private string nomCuentaEsp3;
private string nomCuentaEsp4;
private string nomCuentaEsp5;
private string nomCuentaEsp6;
private string nomCuentaEsp7;
/// <summary>
/// A nullable int, so a row may come without a year.
/// </summary>
private Nullable<int> ano;
/// <summary>
/// Stored as a nullable decimal rather than an int, so fractional values pass through unchanged.
/// </summary>
private Nullable<decimal> rango;
/// <summary>
/// A string stored as given, with no trimming, length limit or format check.
/// </summary>
private string identificacion;
/// <summary>
/// Declared after the year, range and identification fields rather than with the other balances.
/// Declaration position has no effect on the wire.
/// </summary>
private Nullable<decimal> saldoFinExt;

    /// <summary>
    /// No Name or Order is given. The wire name is therefore the property name, and members are
    /// ordered alphabetically. Renaming a property changes the contract that existing clients
    /// expect.
    /// </summary>
    [DataMember()]
public string CodCuenta
{
    // Getters return the field unchanged. Every field in this class is a string or a nullable
    // type, so any property never assigned reads null.
    get
    {
        return this.codCuenta;
    }
    // DataContractSerializer sets DataMember properties through these setters when it reads a row.
    // The AreEqual guard therefore runs for each incoming value against a field that starts out
    // null.
    set
    {
        // The field is written only when ValueComparer.AreEqual does not return true for the new and
        // current values. Every setter in this class follows the same pattern, so any change to
        // what AreEqual reports affects all of them at once.
        if ((ValueComparer.AreEqual(value, this.codCuenta) != true))
        {
            // For example, with the stored value null and a new "A1", the field becomes "A1"
            // unless AreEqual reports true. A second set of "A1" writes nothing when AreEqual
            // reports true.
            this.codCuenta = value;
        }
    }
}

    /// <summary>
    /// The underscore is part of the contract name, so it must stay as is for serializer
    /// compatibility.
    /// </summary>
    [DataMember()]
public string NomCuenta_NomCliente
{
    get
    {
        return this.nomCuentaNomCliente;
    }
    set
    {
        // Null also passes through the guard. Whether setting null clears a stored name depends on
        // AreEqual not returning true for that pair.
        if ((ValueComparer.AreEqual(value, this.nomCuentaNomCliente) != true))
        {
            this.nomCuentaNomCliente = value;
        }
    }
}

    /// <summary>
    /// The underscore in SaldoFin_Normal is part of the member name on the wire.
    /// </summary>
    [DataMember()]
public Nullable<decimal> SaldoFin_Normal
{
    get
    {
        return this.saldoFinNormal;
    }
    set
    {
        // If AreEqual compares decimals by numeric value, setting 1.0 over a stored 1.00 keeps
        // 1.00 with its scale, while the NoRef class would store 1.0.
        if ((ValueComparer.AreEqual(value, this.saldoFinNormal) != true))
        {
            this.saldoFinNormal = value;
        }
    }
}

    /// <summary>
    /// Alphabetical ordering places SaldoFin on the wire before SaldoFinExt, SaldoFinGAAP and
    /// SaldoFinIFRS, whatever their declaration order.
    /// </summary>
    [DataMember()]
public Nullable<decimal> SaldoFin
{
    get
    {
        return this.saldoFin;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.saldoFin) != true))
        {
            this.saldoFin = value;
        }
    }
}

    [DataMember()]
public Nullable<decimal> SaldoFinGAAP
{
    get
    {
        return this.saldoFinGAAP;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.saldoFinGAAP) != true))
        {
            this.saldoFinGAAP = value;
        }
    }
}

    [DataMember()]
public Nullable<decimal> SaldoFinIFRS
{
    get
    {
        return this.saldoFinIFRS;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.saldoFinIFRS) != true))
        {
            this.saldoFinIFRS = value;
        }
    }
}

    /// <summary>
    /// This value is stored as given. Nothing in this class computes it from the other balances, so
    /// it can disagree with them if a caller sets them separately.
    /// </summary>
    [DataMember()]
public Nullable<decimal> Diferencia
{
    get
    {
        return this.diferencia;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.diferencia) != true))
        {
            this.diferencia = value;
        }
    }
}

    [DataMember()]
public Nullable<bool> DetallarCliente
{
    get
    {
        return this.detallarCliente;
    }
    set
    {
        // Because the value is a Nullable<bool>, a change from null to false is stored only if
        // AreEqual tells those two apart.
        if ((ValueComparer.AreEqual(value, this.detallarCliente) != true))
        {
            this.detallarCliente = value;
        }
    }
}

    /// <summary>
    /// CodCta1 is the first of 35 per-level string properties. Each one uses the same guarded
    /// setter and no cross-level check.
    /// </summary>
    [DataMember()]
public string CodCta1
{
    get
    {
        return this.codCta1;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.codCta1) != true))
        {
            this.codCta1 = value;
        }
    }
}

    [DataMember()]
public string CodCta2
{
    get
    {
        return this.codCta2;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.codCta2) != true))
        {
            this.codCta2 = value;
        }
    }
}

    [DataMember()]
public string CodCta3
{
    get
    {
        return this.codCta3;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.codCta3) != true))
        {
            this.codCta3 = value;
        }
    }
}

    [DataMember()]
public string CodCta4
{
    get
    {
        return this.codCta4;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.codCta4) != true))
        {
            this.codCta4 = value;
        }
    }
}

    [DataMember()]
public string CodCta5
{
    get
    {
        return this.codCta5;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.codCta5) != true))
        {
            this.codCta5 = value;
        }
    }
}

    [DataMember()]
public string CodCta6
{
    get
    {
        return this.codCta6;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.codCta6) != true))
        {
            this.codCta6 = value;
        }
    }
}

    [DataMember()]
public string CodCta7
{
    get
    {
        return this.codCta7;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.codCta7) != true))
        {
            this.codCta7 = value;
        }
    }
}

    /// <summary>
    /// Level-code properties for levels 1 to 7 follow, with the same guard and no link to the
    /// CodCta value of the same level.
    /// </summary>
    [DataMember()]
public string CodNiv1
{
    get
    {
        return this.codNiv1;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.codNiv1) != true))
        {
            this.codNiv1 = value;
        }
    }
}

    [DataMember()]
public string CodNiv2
{
    get
    {
        return this.codNiv2;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.codNiv2) != true))
        {
            this.codNiv2 = value;
        }
    }
}

    [DataMember()]
public string CodNiv3
{
    get
    {
        return this.codNiv3;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.codNiv3) != true))
        {
            this.codNiv3 = value;
        }
    }
}

    [DataMember()]
public string CodNiv4
{
    get
    {
        return this.codNiv4;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.codNiv4) != true))
        {
            this.codNiv4 = value;
        }
    }
}

    [DataMember()]
public string CodNiv5
{
    get
    {
        return this.codNiv5;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.codNiv5) != true))
        {
            this.codNiv5 = value;
        }
    }
}

    [DataMember()]
public string CodNiv6
{
    get
    {
        return this.codNiv6;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.codNiv6) != true))
        {
            this.codNiv6 = value;
        }
    }
}

    [DataMember()]
public string CodNiv7
{
    get
    {
        return this.codNiv7;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.codNiv7) != true))
        {
            this.codNiv7 = value;
        }
    }
}

    /// <summary>
    /// First of the NomCta level names. It is stored independently of NomCuenta1 and NomCuentaEsp1.
    /// </summary>
    [DataMember()]
public string NomCta1
{
    get
    {
        return this.nomCta1;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCta1) != true))
        {
            this.nomCta1 = value;
        }
    }
}

    [DataMember()]
public string NomCta2
{
    get
    {
        return this.nomCta2;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCta2) != true))
        {
            this.nomCta2 = value;
        }
    }
}

    [DataMember()]
public string NomCta3
{
    get
    {
        return this.nomCta3;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCta3) != true))
        {
            this.nomCta3 = value;
        }
    }
}

    [DataMember()]
public string NomCta4
{
    get
    {
        return this.nomCta4;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCta4) != true))
        {
            this.nomCta4 = value;
        }
    }
}

    [DataMember()]
public string NomCta5
{
    get
    {
        return this.nomCta5;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCta5) != true))
        {
            this.nomCta5 = value;
        }
    }
}

    [DataMember()]
public string NomCta6
{
    get
    {
        return this.nomCta6;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCta6) != true))
        {
            this.nomCta6 = value;
        }
    }
}

    [DataMember()]
public string NomCta7
{
    get
    {
        return this.nomCta7;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCta7) != true))
        {
            this.nomCta7 = value;
        }
    }
}

    /// <summary>
    /// First of the NomCuenta level names. Like the other name groups, it is kept as given.
    /// </summary>
    [DataMember()]
public string NomCuenta1
{
    get
    {
        return this.nomCuenta1;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCuenta1) != true))
        {
            this.nomCuenta1 = value;
        }
    }
}

    [DataMember()]
public string NomCuenta2
{
    get
    {
        return this.nomCuenta2;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCuenta2) != true))
        {
            this.nomCuenta2 = value;
        }
    }
}

    [DataMember()]
public string NomCuenta3
{
    get
    {
        return this.nomCuenta3;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCuenta3) != true))
        {
            this.nomCuenta3 = value;
        }
    }
}

    [DataMember()]
public string NomCuenta4
{
    get
    {
        return this.nomCuenta4;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCuenta4) != true))
        {
            this.nomCuenta4 = value;
        }
    }
}

    [DataMember()]
public string NomCuenta5
{
    get
    {
        return this.nomCuenta5;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCuenta5) != true))
        {
            this.nomCuenta5 = value;
        }
    }
}

    [DataMember()]
public string NomCuenta6
{
    get
    {
        return this.nomCuenta6;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCuenta6) != true))
        {
            this.nomCuenta6 = value;
        }
    }
}

    [DataMember()]
public string NomCuenta7
{
    get
    {
        return this.nomCuenta7;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCuenta7) != true))
        {
            this.nomCuenta7 = value;
        }
    }
}

    /// <summary>
    /// First of the NomCuentaEsp level names. The same guarded pattern repeats through level 7.
    /// </summary>
    [DataMember()]
public string NomCuentaEsp1
{
    get
    {
        return this.nomCuentaEsp1;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCuentaEsp1) != true))
        {
            this.nomCuentaEsp1 = value;
        }
    }
}

    [DataMember()]
public string NomCuentaEsp2
{
    get
    {
        return this.nomCuentaEsp2;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCuentaEsp2) != true))
        {
            this.nomCuentaEsp2 = value;
        }
    }
}

    [DataMember()]
public string NomCuentaEsp3
{
    get
    {
        return this.nomCuentaEsp3;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCuentaEsp3) != true))
        {
            this.nomCuentaEsp3 = value;
        }
    }
}

    [DataMember()]
public string NomCuentaEsp4
{
    get
    {
        return this.nomCuentaEsp4;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCuentaEsp4) != true))
        {
            this.nomCuentaEsp4 = value;
        }
    }
}

    [DataMember()]
public string NomCuentaEsp5
{
    get
    {
        return this.nomCuentaEsp5;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCuentaEsp5) != true))
        {
            this.nomCuentaEsp5 = value;
        }
    }
}

    [DataMember()]
public string NomCuentaEsp6
{
    get
    {
        return this.nomCuentaEsp6;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCuentaEsp6) != true))
        {
            this.nomCuentaEsp6 = value;
        }
    }
}

    [DataMember()]
public string NomCuentaEsp7
{
    get
    {
        return this.nomCuentaEsp7;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.nomCuentaEsp7) != true))
        {
            this.nomCuentaEsp7 = value;
        }
    }
}

    /// <summary>
    /// Null is accepted and stored like any other value.
    /// </summary>
    [DataMember()]
public Nullable<int> Ano
{
    get
    {
        return this.ano;
    }
    set
    {
        // A year of null is compared through AreEqual like any other value before it is stored.
        if ((ValueComparer.AreEqual(value, this.ano) != true))
        {
            this.ano = value;
        }
    }
}

    [DataMember()]
public Nullable<decimal> Rango
{
    get
    {
        return this.rango;
    }
    set
    {
        // A fractional range such as 2.5 passes through the guard and is stored unchanged.
        if ((ValueComparer.AreEqual(value, this.rango) != true))
        {
            this.rango = value;
        }
    }
}

    /// <summary>
    /// Wire name Identificacion. No length or format rule applies.
    /// </summary>
    [DataMember()]
public string Identificacion
{
    get
    {
        return this.identificacion;
    }
    set
    {
        if ((ValueComparer.AreEqual(value, this.identificacion) != true))
        {
            this.identificacion = value;
        }
    }
}

    /// <summary>
    /// This is the last member declared, but without Order the serializer still places it
    /// alphabetically among the others.
    /// </summary>
    [DataMember()]
public Nullable<decimal> SaldoFinExt
{
    get
    {
        return this.saldoFinExt;
    }
    set
    {
        // Same guard as every other setter, so a change to AreEqual affects this member too.
        if ((ValueComparer.AreEqual(value, this.saldoFinExt) != true))
        {
            this.saldoFinExt = value;
        }
    }
}
}

/// <summary>
/// Carries the same fields as GetEstadoResultados_Result but has no DataContract attribute. If
/// serialized by DataContractSerializer, it is handled as a plain type: every public read/write
/// property is written, and no object ids are emitted. Duplicates in a graph are therefore written
/// out again rather than shared.
/// </summary>
public partial class GetEstadoResultados_Result_NoRef
{
/// <summary>
/// The same 47 fields in the same order as the referenced class. Private fields are not written for
/// a type without DataContract; only its public read/write properties are.
/// </summary>
private string codCuenta;
private string nomCuentaNomCliente;
private Nullable<decimal> saldoFinNormal;
private Nullable<decimal> saldoFin;
private Nullable<decimal> saldoFinGAAP;
private Nullable<decimal> saldoFinIFRS;
private Nullable<decimal> diferencia;
private Nullable<bool> detallarCliente;
private string codCta1;
private string codCta2;
private string codCta3;
private string codCta4;
private string codCta5;
private string codCta6;
private string codCta7;
private string codNiv1;
private string codNiv2;
private string codNiv3;
private string codNiv4;
private string codNiv5;
private string codNiv6;
private string codNiv7;
private string nomCta1;
private string nomCta2;
private string nomCta3;
private string nomCta4;
private string nomCta5;
private string nomCta6;
private string nomCta7;
private string nomCuenta1;
private string nomCuenta2;
private string nomCuenta3;
private string nomCuenta4;
private string nomCuenta5;
private string nomCuenta6;
private string nomCuenta7;
private string nomCuentaEsp1;
private string nomCuentaEsp2;
private string nomCuentaEsp3;
private string nomCuentaEsp4;
private string nomCuentaEsp5;
private string nomCuentaEsp6;
private string nomCuentaEsp7;
private Nullable<int> ano;
private Nullable<decimal> rango;
private string identificacion;
private Nullable<decimal> saldoFinExt;

    /// <summary>
    /// Property names match those of the referenced class, so values can be copied across by name.
    /// A rename in one class and not the other silently drops that column from any name-based copy.
    /// </summary>
    public string CodCuenta
{
    // Returns the field unchanged, so an unset property reads null here as well.
    get
    {
        return this.codCuenta;
    }
    // The assignment runs on every set, even when the value equals the stored one. This differs
    // from the referenced class only when AreEqual would have reported true for two values that
    // are not identical.
    set
    {
        // A plain assignment. Null is stored as given.
        this.codCuenta = value;
    }
}

    /// <summary>
    /// The underscore name matches the referenced class, so a name-based copy finds this column.
    /// </summary>
    public string NomCuenta_NomCliente
{
    get
    {
        return this.nomCuentaNomCliente;
    }
    set
    {
        this.nomCuentaNomCliente = value;
    }
}

    /// <summary>
    /// Stored directly. Setting 1.0 over 1.00 replaces the stored value, including its scale.
    /// </summary>
    public Nullable<decimal> SaldoFin_Normal
{
    get
    {
        return this.saldoFinNormal;
    }
    set
    {
        this.saldoFinNormal = value;
    }
}

    public Nullable<decimal> SaldoFin
{
    get
    {
        return this.saldoFin;
    }
    set
    {
        this.saldoFin = value;
    }
}

    public Nullable<decimal> SaldoFinGAAP
{
    get
    {
        return this.saldoFinGAAP;
    }
    set
    {
        this.saldoFinGAAP = value;
    }
}

    public Nullable<decimal> SaldoFinIFRS
{
    get
    {
        return this.saldoFinIFRS;
    }
    set
    {
        this.saldoFinIFRS = value;
    }
}

    /// <summary>
    /// Stored as given, with no computation from the balances.
    /// </summary>
    public Nullable<decimal> Diferencia
{
    get
    {
        return this.diferencia;
    }
    set
    {
        this.diferencia = value;
    }
}

    /// <summary>
    /// Null, false and true are all stored directly, keeping the three states.
    /// </summary>
    public Nullable<bool> DetallarCliente
{
    get
    {
        return this.detallarCliente;
    }
    set
    {
        this.detallarCliente = value;
    }
}

    /// <summary>
    /// The per-level properties repeat the referenced class with identical names and types. A
    /// rename here alone breaks name-based copying for that column.
    /// </summary>
    public string CodCta1
{
    get
    {
        return this.codCta1;
    }
    set
    {
        this.codCta1 = value;
    }
}

    public string CodCta2
{
    get
    {
        return this.codCta2;
    }
    set
    {
        this.codCta2 = value;
    }
}

    public string CodCta3
{
    get
    {
        return this.codCta3;
    }
    set
    {
        this.codCta3 = value;
    }
}

    public string CodCta4
{
    get
    {
        return this.codCta4;
    }
    set
    {
        this.codCta4 = value;
    }
}

    public string CodCta5
{
    get
    {
        return this.codCta5;
    }
    set
    {
        this.codCta5 = value;
    }
}

    public string CodCta6
{
    get
    {
        return this.codCta6;
    }
    set
    {
        this.codCta6 = value;
    }
}

    public string CodCta7
{
    get
    {
        return this.codCta7;
    }
    set
    {
        this.codCta7 = value;
    }
}

    public string CodNiv1
{
    get
    {
        return this.codNiv1;
    }
    set
    {
        this.codNiv1 = value;
    }
}

    public string CodNiv2
{
    get
    {
        return this.codNiv2;
    }
    set
    {
        this.codNiv2 = value;
    }
}

    public string CodNiv3
{
    get
    {
        return this.codNiv3;
    }
    set
    {
        this.codNiv3 = value;
    }
}

    public string CodNiv4
{
    get
    {
        return this.codNiv4;
    }
    set
    {
        this.codNiv4 = value;
    }
}

    public string CodNiv5
{
    get
    {
        return this.codNiv5;
    }
    set
    {
        this.codNiv5 = value;
    }
}

    public string CodNiv6
{
    get
    {
        return this.codNiv6;
    }
    set
    {
        this.codNiv6 = value;
    }
}

    public string CodNiv7
{
    get
    {
        return this.codNiv7;
    }
    set
    {
        this.codNiv7 = value;
    }
}

    public string NomCta1
{
    get
    {
        return this.nomCta1;
    }
    set
    {
        this.nomCta1 = value;
    }
}

    public string NomCta2
{
    get
    {
        return this.nomCta2;
    }
    set
    {
        this.nomCta2 = value;
    }
}

    public string NomCta3
{
    get
    {
        return this.nomCta3;
    }
    set
    {
        this.nomCta3 = value;
    }
}

    public string NomCta4
{
    get
    {
        return this.nomCta4;
    }
    set
    {
        this.nomCta4 = value;
    }
}

    public string NomCta5
{
    get
    {
        return this.nomCta5;
    }
    set
    {
        this.nomCta5 = value;
    }
}

    public string NomCta6
{
    get
    {
        return this.nomCta6;
    }
    set
    {
        this.nomCta6 = value;
    }
}

    public string NomCta7
{
    get
    {
        return this.nomCta7;
    }
    set
    {
        this.nomCta7 = value;
    }
}

    public string NomCuenta1
{
    get
    {
        return this.nomCuenta1;
    }
    set
    {
        this.nomCuenta1 = value;
    }
}

    public string NomCuenta2
{
    get
    {
        return this.nomCuenta2;
    }
    set
    {
        this.nomCuenta2 = value;
    }
}

    public string NomCuenta3
{
    get
    {
        return this.nomCuenta3;
    }
    set
    {
        this.nomCuenta3 = value;
    }
}

    public string NomCuenta4
{
    get
    {
        return this.nomCuenta4;
    }
    set
    {
        this.nomCuenta4 = value;
    }
}

    public string NomCuenta5
{
    get
    {
        return this.nomCuenta5;
    }
    set
    {
        this.nomCuenta5 = value;
    }
}

    public string NomCuenta6
{
    get
    {
        return this.nomCuenta6;
    }
    set
    {
        this.nomCuenta6 = value;
    }
}

    public string NomCuenta7
{
    get
    {
        return this.nomCuenta7;
    }
    set
    {
        this.nomCuenta7 = value;
    }
}

    public string NomCuentaEsp1
{
    get
    {
        return this.nomCuentaEsp1;
    }
    set
    {
        this.nomCuentaEsp1 = value;
    }
}

    public string NomCuentaEsp2
{
    get
    {
        return this.nomCuentaEsp2;
    }
    set
    {
        this.nomCuentaEsp2 = value;
    }
}

    public string NomCuentaEsp3
{
    get
    {
        return this.nomCuentaEsp3;
    }
    set
    {
        this.nomCuentaEsp3 = value;
    }
}

    public string NomCuentaEsp4
{
    get
    {
        return this.nomCuentaEsp4;
    }
    set
    {
        this.nomCuentaEsp4 = value;
    }
}

    public string NomCuentaEsp5
{
    get
    {
        return this.nomCuentaEsp5;
    }
    set
    {
        this.nomCuentaEsp5 = value;
    }
}

    public string NomCuentaEsp6
{
    get
    {
        return this.nomCuentaEsp6;
    }
    set
    {
        this.nomCuentaEsp6 = value;
    }
}

    public string NomCuentaEsp7
{
    get
    {
        return this.nomCuentaEsp7;
    }
    set
    {
        this.nomCuentaEsp7 = value;
    }
}

    /// <summary>
    /// A null year is stored like any other value.
    /// </summary>
    public Nullable<int> Ano
{
    get
    {
        return this.ano;
    }
    set
    {
        this.ano = value;
    }
}

    public Nullable<decimal> Rango
{
    get
    {
        return this.rango;
    }
    set
    {
        this.rango = value;
    }
}

    public string Identificacion
{
    get
    {
        return this.identificacion;
    }
    set
    {
        this.identificacion = value;
    }
}

    /// <summary>
    /// The last property declared. As a public read/write property it is written when this type is
    /// serialized, with no attribute needed.
    /// </summary>
    public Nullable<decimal> SaldoFinExt
{
    get
    {
        return this.saldoFinExt;
    }
    set
    {
        this.saldoFinExt = value;
    }
}
}
}
