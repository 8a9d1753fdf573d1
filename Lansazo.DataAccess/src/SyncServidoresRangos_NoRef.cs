/*
 * Holds the same range-row values as SyncServidoresRangos as plain fields behind pass-through
 * properties, with no change tracking, notifications or serialization attributes. Setting
 * SyncServidor or SyncTablas only stores the reference: it neither copies IdServidor or IdTabla
 * nor adds this row to the parent's collection. Keys and references can therefore disagree unless
 * the caller sets both.
 */
namespace Lansazo.DataAccess
{	
	// SyncServidoresRangos_NoRef
	public partial class SyncServidoresRangos_NoRef
	{
		// Primitives
		private int _IdServidoresRangos;
		private int _IdServidor;
		private int _IdTabla;
		/// <summary>
		/// Both bounds are nullable, and nothing in this class checks that the lower bound is not
		/// above the upper.
		/// </summary>
		private System.Nullable<int> _IdentRangoInferior;
		private System.Nullable<int> _IdentRangoSuperior;
		private bool _EsRangoAplicado;
		private SyncServidor_NoRef _SyncServidor;
		private SyncTablas_NoRef _SyncTablas;
		
		
		// Properties

    	public int IdServidoresRangos
    	{
    		get
    		{
    			return _IdServidoresRangos;
    		}
    		set
    		{
    			  _IdServidoresRangos = value;
			}
    	}
    	public int IdServidor
    	{
    		get
    		{
    			return _IdServidor;
    		}
    		set
    		{
    			  _IdServidor = value;
			}
    	}
    	public int IdTabla
    	{
    		get
    		{
    			return _IdTabla;
    		}
    		set
    		{
    			  _IdTabla = value;
			}
    	}
    	public System.Nullable<int> IdentRangoInferior
    	{
    		get
    		{
    			return _IdentRangoInferior;
    		}
    		set
    		{
    			  _IdentRangoInferior = value;
			}
    	}
    	public System.Nullable<int> IdentRangoSuperior
    	{
    		get
    		{
    			return _IdentRangoSuperior;
    		}
    		set
    		{
    			  _IdentRangoSuperior = value;
			}
    	}
    	public bool EsRangoAplicado
    	{
    		get
    		{
    			return _EsRangoAplicado;
    		}
    		set
    		{
    			  _EsRangoAplicado = value;
			}
    	}
    	public virtual SyncServidor_NoRef SyncServidor
    	{
    		get
    		{
    			return _SyncServidor;
    		}
    		set
    		{
    			  _SyncServidor = value;
			}
    	}

    	public virtual SyncTablas_NoRef SyncTablas
    	{
    		get
    		{
    			return _SyncTablas;
    		}
    		set
    		{
    			  _SyncTablas = value;
			}

    	}
    }
}
