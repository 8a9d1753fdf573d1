/*
 * Holds two values as a fixed pair whose equality, hash code and text form are all built from the
 * two items in order. Equals and GetHashCode both go through EqualityComparer<T>.Default for each
 * item, so two instances that compare equal also hash alike, as long as Lookup.GetInt returns the
 * same value on every call.
 */
using System.Collections.Generic;
using System.Diagnostics;

internal sealed class Couple5<T0, T1>
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T0 item1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T1 item2;

    public T0 Item1 => item1;

    public T1 Item2 => item2;

    [DebuggerHidden]
    public Couple5(T0 first, T1 second)
    {
        item1 = first;
        item2 = second;
    }

    [DebuggerHidden]
    public override bool Equals(object value)
    {
        Couple5<T0, T1> other = value as Couple5<T0, T1>;
        Couple5<T0, T1> self = this;
        // The reference test runs first so the same instance counts as equal without comparing
        // items; a null or differently typed argument becomes null through the as cast and is
        // rejected by the next check.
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
        // Folds the seed from Lookup.GetInt(42) with each item hash, multiplying by
        // Lookup.GetInt(3) between steps, so item order affects the result.
        return (Lookup.GetInt(42) * Lookup.GetInt(3) + EqualityComparer<T0>.Default.GetHashCode(item1)) * Lookup.GetInt(3) + EqualityComparer<T1>.Default.GetHashCode(item2);
    }

    [DebuggerHidden]
    public override string ToString()
    {
        string format = "ChequeClientePrestamoOrigen: {0}, PrestamoDestino: {1}";
        object[] array = new object[Lookup.GetInt(5)];

        T0 val = item1;
        array[Lookup.GetInt(0)] = (((object)val == null) ? ((object)null) : val.ToString());

        T1 val2 = item2;
        array[Lookup.GetInt(1)] = (((object)val2 == null) ? ((object)null) : val2.ToString());

        return string.Format(null, format, array);
    }
}
