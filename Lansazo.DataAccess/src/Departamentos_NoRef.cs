/*
 * Holds a region's data in fields that each getter and setter reads or writes directly, with no
 * equality check and no side effect, so every assignment simply overwrites the stored value.
 */
using System;
using System.Collections.Generic;
namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain copy of a region with no change tracking, notification or link fixup; setting Paises
    /// does not update IdPais.
    /// </summary>
    public partial class Departamentos_NoRef
    {
        private int _idDpto;
private string _nomDpto;
private System.Nullable<int> _idPais;
private bool _esEspecial;

/// <summary>
/// Never created here, so Ciudades returns null until a caller assigns a collection.
/// </summary>
private System.Collections.Generic.ICollection<Ciudades_NoRef> _ciudades;

private Paises_NoRef _paises;
    public Departamentos_NoRef()
    {
    }
    public int IdDpto
    {
    get
    {
        return _idDpto;
    }
    set
    {
        _idDpto = value;
    }
    }public string NomDpto
    {
    get
    {
        return _nomDpto;
    }
    set
    {
        _nomDpto = value;
    }
    }public System.Nullable<int> IdPais
    {
    get
    {
        return _idPais;
    }
    set
    {
        // Setting the key leaves Paises untouched, even when it names a different country, so
        // callers must keep the two consistent themselves.
        _idPais = value;
    }
    }public bool EsEspecial
    {
    get
    {
        return _esEspecial;
    }
    set
    {
        _esEspecial = value;
    }
    }public virtual System.Collections.Generic.ICollection<Ciudades_NoRef> Ciudades
    {
    get
    {
        return _ciudades;
    }
    set
    {
        _ciudades = value;
    }
    }public virtual Paises_NoRef Paises
    {
    get
    {
        return _paises;
    }
    set
    {
        _paises = value;
    }
    }
    }
}
