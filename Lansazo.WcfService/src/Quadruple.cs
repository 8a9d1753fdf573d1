/*
 * Holds four values of independent types, set once in the constructor and exposed through
 * read-only properties. Equals and GetHashCode both use each type's default equality comparer over
 * all four values, so instances with equal values compare equal and hash alike. ToString puts the
 * values' strings into a resource format text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

internal sealed class Quadruple<T0, T1, T2, T3>
{
	public T0 First
	{
		get
		{
			return this.first;
		}
	}

	public T1 Second
	{
		get
		{
			return this.second;
		}
	}

	public T2 Third
	{
		get
		{
			return this.third;
		}
	}

	public T3 Fourth
	{
		get
		{
			return this.fourth;
		}
	}

	[DebuggerHidden]
	public Quadruple(T0 first, T1 second, T2 third, T3 fourth)
	{
		this.first = first;
		this.second = second;
		this.third = third;
		this.fourth = fourth;
	}

	[DebuggerHidden]
	public override bool Equals(object value)
	{
		Quadruple<T0, T1, T2, T3> other = value as Quadruple<T0, T1, T2, T3>;
		// The same reference returns the true result at once, skipping the four comparer calls.
		if ((object)this == (object)other)
		{
			return Lookup.GetInt(1) != 0;
		}
		// The `as` cast yields null for null or other-typed arguments, so those are rejected;
		// comparison stops at the first unequal value.
		if (other != null
			&& EqualityComparer<T0>.Default.Equals(this.first, other.first)
			&& EqualityComparer<T1>.Default.Equals(this.second, other.second)
			&& EqualityComparer<T2>.Default.Equals(this.third, other.third))
		{
			return EqualityComparer<T3>.Default.Equals(this.fourth, other.fourth);
		}
		return Lookup.GetInt(0) != 0;
	}

	[DebuggerHidden]
	public override int GetHashCode()
	{
		// Each step multiplies the running hash before adding the next value's hash, so swapping
		// two values usually changes the result.
		int hash = Lookup.GetInt(100);
		hash = hash * Lookup.GetInt(3) + EqualityComparer<T0>.Default.GetHashCode(this.first);
		hash = hash * Lookup.GetInt(3) + EqualityComparer<T1>.Default.GetHashCode(this.second);
		hash = hash * Lookup.GetInt(3) + EqualityComparer<T2>.Default.GetHashCode(this.third);
		return hash * Lookup.GetInt(3) + EqualityComparer<T3>.Default.GetHashCode(this.fourth);
	}

	[DebuggerHidden]
	public override string ToString()
	{
		string text = ResourceStrings.GetString(23384);
		object[] args = new object[Lookup.GetInt(9)];
		// Null values stay null instead of calling ToString; any unassigned slots also stay null.
		args[Lookup.GetInt(0)] = this.first != null ? this.first.ToString() : null;
		args[Lookup.GetInt(1)] = this.second != null ? this.second.ToString() : null;
		args[Lookup.GetInt(5)] = this.third != null ? this.third.ToString() : null;
		args[Lookup.GetInt(4)] = this.fourth != null ? this.fourth.ToString() : null;
		return Formatter.Format(null, text, args);
	}

	/// <summary>
	/// Readonly fields keep the hash stable after construction, as hashed collections need.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private readonly T0 first;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private readonly T1 second;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private readonly T2 third;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private readonly T3 fourth;
}
