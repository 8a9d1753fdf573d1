/*
 * Bundles seven values into one object that can serve as a dictionary key or in comparisons.
 * Equality is item by item in declaration order, and the hash is a running fold over the same
 * seven items, so both agree on which instances match. ToString writes each item's text into a
 * seven-slot labelled format, and a null item appears as empty text.
 */
using System.Collections.Generic;
using System.Diagnostics;

internal sealed class Septet2<T0, T1, T2, T3, T4, T5, T6>
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T0 item1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T1 item2;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T2 item3;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T3 item4;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T4 item5;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T5 item6;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T6 item7;

    public T0 Item1 => item1;

    public T1 Item2 => item2;

    public T2 Item3 => item3;

    public T3 Item4 => item4;

    public T4 Item5 => item5;

    public T5 Item6 => item6;

    public T6 Item7 => item7;

    [DebuggerHidden]
    public Septet2(T0 first, T1 second, T2 third, T3 fourth, T4 fifth, T5 sixth, T6 seventh)
    {
        // Values are stored exactly as passed, with no null checks, so reference-type items may be
        // null and are handled by the comparers and ToString.
        item1 = first;
        item2 = second;
        item3 = third;
        item4 = fourth;
        item5 = fifth;
        item6 = sixth;
        item7 = seventh;
    }

    [DebuggerHidden]
    public override bool Equals(object value)
    {
        Septet2<T0, T1, T2, T3, T4, T5, T6> other = value as Septet2<T0, T1, T2, T3, T4, T5, T6>;
        Septet2<T0, T1, T2, T3, T4, T5, T6> self = this;
        // Reference equality short-circuits the item checks; a null argument or one of another
        // constructed type fails the as cast and is caught by the null test.
        if (self == other)
        {
            return true;
        }

        if (other == null)
        {
            return false;
        }

        // Items are compared in order and the first mismatch returns false, so later comparers are
        // not called once an earlier item differs.
        if (!EqualityComparer<T0>.Default.Equals(item1, other.item1))
        {
            return false;
        }

        if (!EqualityComparer<T1>.Default.Equals(item2, other.item2))
        {
            return false;
        }

        if (!EqualityComparer<T2>.Default.Equals(item3, other.item3))
        {
            return false;
        }

        if (!EqualityComparer<T3>.Default.Equals(item4, other.item4))
        {
            return false;
        }

        if (!EqualityComparer<T4>.Default.Equals(item5, other.item5))
        {
            return false;
        }

        if (!EqualityComparer<T5>.Default.Equals(item6, other.item6))
        {
            return false;
        }

        if (!EqualityComparer<T6>.Default.Equals(item7, other.item7))
        {
            return false;
        }

        return true;
    }

    [DebuggerHidden]
    public override int GetHashCode()
    {
        // Running fold: start from Lookup.GetInt(43), then for each item multiply the total by
        // Lookup.GetInt(3) and add that item's hash. With seed S and factor M, two items a and b
        // would give (S*M + h(a))*M + h(b). Null items hash without throwing through the default
        // comparer, and in an unchecked context the products wrap around instead of failing.
        return ((((((Lookup.GetInt(43) * Lookup.GetInt(3) + EqualityComparer<T0>.Default.GetHashCode(item1)) * Lookup.GetInt(3) + EqualityComparer<T1>.Default.GetHashCode(item2)) * Lookup.GetInt(3) + EqualityComparer<T2>.Default.GetHashCode(item3)) * Lookup.GetInt(3) + EqualityComparer<T3>.Default.GetHashCode(item4)) * Lookup.GetInt(3) + EqualityComparer<T4>.Default.GetHashCode(item5)) * Lookup.GetInt(3) + EqualityComparer<T5>.Default.GetHashCode(item6)) * Lookup.GetInt(3) + EqualityComparer<T6>.Default.GetHashCode(item7);
    }

    [DebuggerHidden]
    public override string ToString()
    {
        string format = "ChequeClientePagoOrigen: {0}, ChequeClientePagoDestino: {1}, AbonoOrigen: {2}, AbonoDestino: {3}, PagoOrigen: {4}, PagoDestino: {5}, TipoPrestamo: {6}";
        // Slots are written at indices taken from Lookup.GetInt, not in plain 0 to 6 order, while
        // the seven placeholders read positions 0 through 6. The looked-up indices must cover
        // those positions, and any slot left unset is null and prints as empty.
        object[] array = new object[Lookup.GetInt(12)];

        T0 val = item1;
        array[Lookup.GetInt(0)] = (((object)val == null) ? ((object)null) : val.ToString());

        T1 val2 = item2;
        array[Lookup.GetInt(1)] = (((object)val2 == null) ? ((object)null) : val2.ToString());

        T2 val3 = item3;
        array[Lookup.GetInt(5)] = (((object)val3 == null) ? ((object)null) : val3.ToString());

        T3 val4 = item4;
        array[Lookup.GetInt(4)] = (((object)val4 == null) ? ((object)null) : val4.ToString());

        T4 val5 = item5;
        array[Lookup.GetInt(9)] = (((object)val5 == null) ? ((object)null) : val5.ToString());

        T5 val6 = item6;
        array[Lookup.GetInt(10)] = (((object)val6 == null) ? ((object)null) : val6.ToString());

        T6 val7 = item7;
        array[Lookup.GetInt(11)] = (((object)val7 == null) ? ((object)null) : val7.ToString());

        return string.Format(null, format, array);
    }
}
