/*
 * Keeps six values together and treats two instances as equal when every item matches its
 * counterpart under the default comparer. GetHashCode combines the same six items in the same
 * order, so equal instances hash alike. ToString places each item's text into a labelled format
 * string, with null items shown as empty text.
 */
using System.Collections.Generic;
using System.Diagnostics;

internal sealed class Sextet<T0, T1, T2, T3, T4, T5>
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

    public T0 Item1 => item1;

    public T1 Item2 => item2;

    public T2 Item3 => item3;

    public T3 Item4 => item4;

    public T4 Item5 => item5;

    public T5 Item6 => item6;

    [DebuggerHidden]
    public Sextet(T0 first, T1 second, T2 third, T3 fourth, T4 fifth, T5 sixth)
    {
        // Each argument is stored as given; nothing is validated, so null reference-type items are
        // allowed.
        item1 = first;
        item2 = second;
        item3 = third;
        item4 = fourth;
        item5 = fifth;
        item6 = sixth;
    }

    [DebuggerHidden]
    public override bool Equals(object value)
    {
        Sextet<T0, T1, T2, T3, T4, T5> other = value as Sextet<T0, T1, T2, T3, T4, T5>;
        Sextet<T0, T1, T2, T3, T4, T5> self = this;
        // Identical references are equal immediately; a non-Sextet or null argument yields null
        // from the as cast and returns false below.
        if (self == other)
        {
            return true;
        }

        if (other == null)
        {
            return false;
        }

        // Comparison stops at the first item that differs, checking the first item through the
        // sixth in order.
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

        return true;
    }

    [DebuggerHidden]
    public override int GetHashCode()
    {
        // Seeds with Lookup.GetInt(40), then repeatedly multiplies by Lookup.GetInt(3) and adds
        // the next item hash, so swapping two unequal items usually changes the result. Null items
        // hash without an exception through the default comparer.
        return (((((Lookup.GetInt(40) * Lookup.GetInt(3) + EqualityComparer<T0>.Default.GetHashCode(item1)) * Lookup.GetInt(3) + EqualityComparer<T1>.Default.GetHashCode(item2)) * Lookup.GetInt(3) + EqualityComparer<T2>.Default.GetHashCode(item3)) * Lookup.GetInt(3) + EqualityComparer<T3>.Default.GetHashCode(item4)) * Lookup.GetInt(3) + EqualityComparer<T4>.Default.GetHashCode(item5)) * Lookup.GetInt(3) + EqualityComparer<T5>.Default.GetHashCode(item6);
    }

    [DebuggerHidden]
    public override string ToString()
    {
        string format = "ChequeClientePrestamoOrigen: {0}, PrestamoDestino: {1}, AbonoPrestamoOrigen: {2}, AbonoPrestamoDestino: {3}, TipoPrestamo: {4}, PorcentajeTasaAplicar: {5}";
        // The array is sized by Lookup.GetInt(11), and each item goes into the slot Lookup.GetInt
        // returns. Placeholders {0} to {5} read by position, so those indices must line up with
        // them; unfilled slots stay null and print as empty.
        object[] array = new object[Lookup.GetInt(11)];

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

        return string.Format(null, format, array);
    }
}
