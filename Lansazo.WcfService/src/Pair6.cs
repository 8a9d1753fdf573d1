/*
 * Stores two values that are set once in the constructor and read back through Item1 and Item2.
 * Equals checks the items one by one with the default equality comparers, and GetHashCode mixes
 * the same items so that equal pairs hash alike. ToString fills a format string with each item's
 * text.
 */
using System.Collections.Generic;
using System.Diagnostics;

internal sealed class Pair6<T0, T1>
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T0 item1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T1 item2;

    public T0 Item1 => item1;

    public T1 Item2 => item2;

    [DebuggerHidden]
    public Pair6(T0 first, T1 second)
    {
        item1 = first;
        item2 = second;
    }

    [DebuggerHidden]
    public override bool Equals(object value)
    {
        Pair6<T0, T1> other = value as Pair6<T0, T1>;
        Pair6<T0, T1> self = this;
        // Same instance returns true at once; for a null argument or another type, other is null,
        // so the check below returns false.
        if (self == other)
        {
            return true;
        }

        if (other == null)
        {
            return false;
        }

        if (!EqualityComparer<T0>.Default.Equals(item1, other.item1))
        {
            return false;
        }

        if (!EqualityComparer<T1>.Default.Equals(item2, other.item2))
        {
            return false;
        }

        return true;
    }

    [DebuggerHidden]
    public override int GetHashCode()
    {
        return (Lookup.GetInt(41) * Lookup.GetInt(3) + EqualityComparer<T0>.Default.GetHashCode(item1)) * Lookup.GetInt(3) + EqualityComparer<T1>.Default.GetHashCode(item2);
    }

    [DebuggerHidden]
    public override string ToString()
    {
        string format = "TipoPrestamo: {0}, Chofer: {1}";
        // The format placeholders {0} and {1} read array slots by position, so the indices from
        // Lookup.GetInt(0) and Lookup.GetInt(1) must fall on those slots; a null item stays null
        // and string.Format prints it as empty text.
        object[] array = new object[Lookup.GetInt(5)];

        T0 val = item1;
        array[Lookup.GetInt(0)] = (((object)val == null) ? ((object)null) : val.ToString());

        T1 val2 = item2;
        array[Lookup.GetInt(1)] = (((object)val2 == null) ? ((object)null) : val2.ToString());

        return string.Format(null, format, array);
    }
}
