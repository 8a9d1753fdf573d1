/*
 * Holds three values fixed at construction and compares them by content. Equals and GetHashCode
 * both use each type's default comparer on the same three items, so equal holders hash alike and
 * can be used as set or dictionary keys.
 */
using System.Collections.Generic;
using System.Diagnostics;

/// <summary>
/// Immutable three-value holder compared by content (UploadFileList: temporary file name, file name,
/// file contents).
/// </summary>
internal sealed class TripleHolder<T0, T1, T2>
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T0 item1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T1 item2;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T2 item3;

    public T0 Item1 => item1;

    public T1 Item2 => item2;

    public T2 Item3 => item3;

    [DebuggerHidden]
    public TripleHolder(T0 first, T1 second, T2 third)
    {
        item1 = first;
        item2 = second;
        item3 = third;
    }

    [DebuggerHidden]
    public override bool Equals(object value)
    {
        TripleHolder<T0, T1, T2> other = value as TripleHolder<T0, T1, T2>;
        // Same instance short-circuits; a null or other type makes the cast yield null.
        if (ReferenceEquals(this, other))
        {
            return true;
        }

        if (other == null)
        {
            return false;
        }

        return EqualityComparer<T0>.Default.Equals(item1, other.item1)
            && EqualityComparer<T1>.Default.Equals(item2, other.item2)
            && EqualityComparer<T2>.Default.Equals(item3, other.item3);
    }

    [DebuggerHidden]
    public override int GetHashCode()
    {
        int hash = EqualityComparer<T0>.Default.GetHashCode(item1);
        // Example: item hashes 1, 2 and 3 give (1*31+2)*31+3 = 1026. Null items hash as 0.
        hash = hash * 31 + EqualityComparer<T1>.Default.GetHashCode(item2);
        return hash * 31 + EqualityComparer<T2>.Default.GetHashCode(item3);
    }

    [DebuggerHidden]
    public override string ToString()
    {
        // Doubled braces print literal braces, for example "{ Item1 = a, Item2 = b, Item3 = c }".
        return string.Format("{{ Item1 = {0}, Item2 = {1}, Item3 = {2} }}", item1, item2, item3);
    }
}
