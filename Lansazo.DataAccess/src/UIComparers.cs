/*
 * Equality comparers that let LINQ and hashed collections match UI objects by one key property
 * instead of by reference. Each class bases Equals and GetHashCode on the same key, which keeps
 * equal objects hashing equally.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class EntidadBaseUIComparer : IEqualityComparer<EntidadBaseUI>
    {
        public bool Equals(EntidadBaseUI x, EntidadBaseUI y)
        {
            // Calls Equals on x's key, so a null x throws NullReferenceException instead of
            // returning false; every comparer here follows this pattern.
            return x.Codigo.Equals(y.Codigo);
        }

        public int GetHashCode(EntidadBaseUI obj)
        {
            return obj.Codigo.GetHashCode();
        }
    }

    public class CuentasUIComparer : IEqualityComparer<CuentasUI>
    {
        public bool Equals(CuentasUI x, CuentasUI y)
        {
            return x.Codigo.Equals(y.Codigo);
        }

        public int GetHashCode(CuentasUI obj)
        {
            return obj.Codigo.GetHashCode();
        }
    }

    public class ProductosUIComparer : IEqualityComparer<ProductosUI>
    {
        public bool Equals(ProductosUI x, ProductosUI y)
        {
            return x.IdInventario.Equals(y.IdInventario);
        }

        public int GetHashCode(ProductosUI obj)
        {
            // Hashes the id's decimal text, so 42 hashes as the string "42"; equal ints give equal
            // strings, so this stays consistent with Equals.
            return (obj.IdInventario + "").GetHashCode();
        }
    }

    public class VersionesMediosUIComparer : IEqualityComparer<VersionesMediosUI>
    {
        public bool Equals(VersionesMediosUI x, VersionesMediosUI y)
        {
            return x.IdVersion.Equals(y.IdVersion);
        }

        public int GetHashCode(VersionesMediosUI obj)
        {
            return obj.IdVersion.GetHashCode();
        }
    }

    public class EmpleadosUIComparer : IEqualityComparer<EmpleadoNominaUI>
    {
        public bool Equals(EmpleadoNominaUI x, EmpleadoNominaUI y)
        {
            return x.Empleado.Equals(y.Empleado);
        }

        public int GetHashCode(EmpleadoNominaUI obj)
        {
            return obj.Empleado.GetHashCode();
        }
    }

    public class CombosUIComparer : IEqualityComparer<CombosUI>
    {
        public bool Equals(CombosUI x, CombosUI y)
        {
            return x.IdArticulo.Equals(y.IdArticulo);
        }

        public int GetHashCode(CombosUI obj)
        {
            return obj.IdArticulo.GetHashCode();
        }
    }
}
