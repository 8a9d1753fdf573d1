/*
 * Holds one record's plain values, nullable identifiers, a linked Paises_NoRef and Clientes_NoRef,
 * and three collections of related records, all exposed through get/set properties that store and
 * return fields with no validation, copying or syncing between them.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
public class Inventarios_Lotes_NoRef
{
    /// <summary>
    /// Every setter below stores whatever it receives, so null strings and any integer, including
    /// zero or negatives, are kept as given.
    /// </summary>
    private int idLote;
    private string codLote;
    private string nomLote;
    /// <summary>
    /// Null here means no date is recorded, so callers must check HasValue before reading Value.
    /// </summary>
    private System.Nullable<System.DateTime> fechaVence;
    private bool esActivo;
    private string nota;
    /// <summary>
    /// The three nullable ids are kept apart from the Paises and Clientes objects: setting IdPais
    /// or IdCliente does not change those references, and there is no object field for IdCiudad.
    /// </summary>
    private System.Nullable<int> idCiudad;
    private System.Nullable<int> idCliente;
    private System.Nullable<int> idPais;
    private Paises_NoRef paises;
    /// <summary>
    /// The collection fields start null because the constructor assigns nothing, so code must
    /// assign a collection before adding items.
    /// </summary>
    private System.Collections.Generic.ICollection<Inventarios_MaximosYMinimos_NoRef> inventariosMaximosYMinimos;
    private  System.Collections.Generic.ICollection<Encabezados_Mov_NoRef> encabezadosMov;
    private  Clientes_NoRef clientes;
    private  System.Collections.Generic.ICollection<Inventarios_NoRef> inventarios;

    /// <summary>
    /// Leaves every field at its default: IdLote is 0, EsActivo is false, and strings, nullable
    /// values, references and collections are null.
    /// </summary>
    public  Inventarios_Lotes_NoRef()
    {

    }

    public  int IdLote
    {
        get
        {
            return idLote;
        }

        set
        {
            idLote = value;
        }
    }

    public  string CodLote
    {
        get
        {
            return codLote;
        }

        set
        {
            codLote = value;
        }
    }

    public  string NomLote
    {
        get
        {
            return nomLote;
        }

        set
        {
            nomLote = value;
        }
    }

    public  System.Nullable<System.DateTime> FechaVence
    {
        get
        {
            return fechaVence;
        }

        set
        {
            fechaVence = value;
        }
    }

    public  bool EsActivo
    {
        get
        {
            return esActivo;
        }

        set
        {
            esActivo = value;
        }
    }

    public  string Nota
    {
        get
        {
            return nota;
        }

        set
        {
            nota = value;
        }
    }

    public  System.Nullable<int> IdCiudad
    {
        get
        {
            return idCiudad;
        }

        set
        {
            idCiudad = value;
        }
    }

    public  System.Nullable<int> IdCliente
    {
        get
        {
            return idCliente;
        }

        set
        {
            idCliente = value;
        }
    }

    public  System.Nullable<int> IdPais
    {
        get
        {
            return idPais;
        }

        set
        {
            idPais = value;
        }
    }

    /// <summary>
    /// Virtual so a subclass can override how this linked object is read or stored, as with the
    /// other reference and collection properties below.
    /// </summary>
    public virtual Paises_NoRef Paises
    {
        get
        {
            return paises;
        }

        set
        {
            paises = value;
        }
    }

    public virtual System.Collections.Generic.ICollection<Inventarios_MaximosYMinimos_NoRef> Inventarios_MaximosYMinimos
    {
        get
        {
            return inventariosMaximosYMinimos;
        }

        set
        {
            inventariosMaximosYMinimos = value;
        }
    }

    public virtual System.Collections.Generic.ICollection<Encabezados_Mov_NoRef> Encabezados_Mov
    {
        get
        {
            return encabezadosMov;
        }

        set
        {
            encabezadosMov = value;
        }
    }

    public virtual Clientes_NoRef Clientes
    {
        get
        {
            return clientes;
        }

        set
        {
            clientes = value;
        }
    }

    public virtual System.Collections.Generic.ICollection<Inventarios_NoRef> Inventarios
    {
        get
        {
            return inventarios;
        }

        set
        {
            inventarios = value;
        }
    }
}
}
