using System.Collections.Generic;

/// <summary>
/// One row of a pivot table built from report rows of type T: either the first source row with its
/// column names (K) and column values (V) (Common.Closures.ContabilidadReportes), or a pivot column (PivoteField1), its
/// amount (PivoteField2) and the row keys (ValueField1, ValueField2) (Common.SaldoVentas.TrasladarInventarios).
/// </summary>
internal sealed class PivotRow<T, K, V>
{
    public T First { get; set; }

    public IEnumerable<K> ColumnNames { get; set; }

    public IEnumerable<V> Columns { get; set; }

    public K PivoteField1 { get; set; }

    public V PivoteField2 { get; set; }

    public object ValueField1 { get; set; }

    public object ValueField2 { get; set; }
}
