/*
 * Holds one record's values in private fields behind plain get/set properties with no checks, plus
 * two virtual collections of VCierresFormasPago and VCierresDocs items. Every new instance is
 * passed, inside its constructor, first to EntityBinder.Bind and then to
 * RelationRegistrar.Register, each with a source fetched from its provider at that moment.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess;

public class VEncabezadosCierres_NoRef
{
    private int idEncabCierre;
    private DateTime fechaInicio;
    /// <summary>
    /// Nullable, unlike fechaInicio, so the end value can be absent.
    /// </summary>
    private DateTime? fechaFin;
    private int idCliente1;
    private bool esCerrado;
    private int? idSucursal;
    private int? idEncabCierreAnt;
    private string tercero;
    private string nomSucursal;
    private string cierreAnt;
    /// <summary>
    /// Nothing in this class creates these collections, so apart from the constructor calls they
    /// stay null until a setter assigns them.
    /// </summary>
    private ICollection<VCierresFormasPago> vCierresFormasPago;
    private ICollection<VCierresDocs> vCierresDocs;

    public VEncabezadosCierres_NoRef()
    {
        // Binding runs before registration, and both see the instance before any property has been
        // set by the caller.
        EntityBinder.Bind(this, BindingSourceProvider.GetSource());
        RelationRegistrar.Register(this, RegistrationSourceProvider.GetSource());
    }

    public int IdEncabCierre
    {
        get { return idEncabCierre; }
        set { idEncabCierre = value; }
    }

    public DateTime FechaInicio
    {
        get { return fechaInicio; }
        set { fechaInicio = value; }
    }

    public DateTime? FechaFin
    {
        get { return fechaFin; }
        set { fechaFin = value; }
    }

    public int IdCliente1
    {
        get { return idCliente1; }
        set { idCliente1 = value; }
    }

    public bool EsCerrado
    {
        get { return esCerrado; }
        set { esCerrado = value; }
    }

    public int? IdSucursal
    {
        get { return idSucursal; }
        set { idSucursal = value; }
    }

    public int? IdEncabCierreAnt
    {
        get { return idEncabCierreAnt; }
        set { idEncabCierreAnt = value; }
    }

    public string Tercero
    {
        get { return tercero; }
        set { tercero = value; }
    }

    public string NomSucursal
    {
        get { return nomSucursal; }
        set { nomSucursal = value; }
    }

    public string CierreAnt
    {
        get { return cierreAnt; }
        set { cierreAnt = value; }
    }

    /// <summary>
    /// Virtual, unlike the scalar properties, so a derived type can override how this collection is
    /// read or set.
    /// </summary>
    public virtual ICollection<VCierresFormasPago> VCierresFormasPago
    {
        get { return vCierresFormasPago; }
        set { vCierresFormasPago = value; }
    }

    public virtual ICollection<VCierresDocs> VCierresDocs
    {
        get { return vCierresDocs; }
        set { vCierresDocs = value; }
    }
}
