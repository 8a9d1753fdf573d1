using System.Collections.Generic;
using System.Diagnostics;

/// <summary>
/// Couple5 in plain form: Couple5.cs, where the class stands, hides its constants behind the
/// Lookup table (obfuscated) and stays out of the build; no decoder is written. Immutable two-value
/// holder compared by content, labelled for a cheque and a destination loan in diagnostic output.
/// </summary>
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
        if (ReferenceEquals(this, other))
        {
            return true;
        }

        if (other == null)
        {
            return false;
        }

        return EqualityComparer<T0>.Default.Equals(item1, other.item1)
            && EqualityComparer<T1>.Default.Equals(item2, other.item2);
    }

    [DebuggerHidden]
    public override int GetHashCode()
    {
        // Combines both items in Equals order, so instances that compare equal hash alike.
        unchecked
        {
            return (17 * 31 + EqualityComparer<T0>.Default.GetHashCode(item1)) * 31 + EqualityComparer<T1>.Default.GetHashCode(item2);
        }
    }

    [DebuggerHidden]
    public override string ToString()
    {
        string format = "ChequeClientePrestamoOrigen: {0}, PrestamoDestino: {1}";
        object[] array = new object[]
        {
            item1 == null ? null : item1.ToString(),
            item2 == null ? null : item2.ToString()
        };

        return string.Format(null, format, array);
    }
}
