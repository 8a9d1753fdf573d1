/*
 * Holds one result row of three text values and two nullable integers, in two shapes.
 * GetConsecutivosFaltantes_Result keeps each value in a private field behind a property marked as
 * a data member. Its class is a data contract with IsReference set, so the DataContractSerializer
 * writes an instance that is reachable from several places once and refers back to it by id.
 * GetConsecutivosFaltantes_Result_NoRef carries the same five values as plain auto-properties with
 * no contract attribute.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Data.Linq.Mapping;
namespace Lansazo.DataAccess
{
	using System;
	
	[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public class GetConsecutivosFaltantes_Result
	{
    	private string _Doc;

    	private string _Empresa;

    	private string _Prefijo;

    	/// <summary>
    	/// Inicio and Fin are nullable, so a row may carry neither, one or both of them; their
    	/// setters use lifted comparison, so assigning null over null is skipped while null over 5
    	/// is stored.
    	/// </summary>
    	private Nullable<int> _Inicio;

    	private Nullable<int> _Fin;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Doc
        {
            get
            {
                return this._Doc;
            }
            set
            {
                // Stores only when the content changes: string inequality compares characters, so
                // a new instance with the same text leaves the existing instance in place.
                if ((this._Doc != value))
                {
                    this._Doc = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Empresa
        {
            get
            {
                return this._Empresa;
            }
            set
            {
                if ((this._Empresa != value))
                {
                    this._Empresa = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prefijo
        {
            get
            {
                return this._Prefijo;
            }
            set
            {
                if ((this._Prefijo != value))
                {
                    this._Prefijo = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Inicio
        {
            get
            {
                return this._Inicio;
            }
            set
            {
                if ((this._Inicio != value))
                {
                    this._Inicio = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Fin
        {
            get
            {
                return this._Fin;
            }
            set
            {
                if ((this._Fin != value))
                {
                    this._Fin = value;
                }
            }
        }
	}
}
namespace Lansazo.DataAccess
{
	using System;
	using System.Runtime.Serialization;
	
	/// <summary>
	/// This twin has no contract attributes and its setters have no guard, so every assignment
	/// overwrites and no reference tracking is requested.
	/// </summary>
	public class GetConsecutivosFaltantes_Result_NoRef
	{
    	public string Doc { get; set; }
    
    	public string Empresa { get; set; }
    
    	public string Prefijo { get; set; }
    
    	public Nullable<int> Inicio { get; set; }
    
    	public Nullable<int> Fin { get; set; }
	}
}
