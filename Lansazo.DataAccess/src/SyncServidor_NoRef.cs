/*
 * Holds one server's connection and sync settings as plain fields, each exposed through a property
 * that reads and writes its field directly. No setter validates, compares or raises notifications,
 * so an assignment never touches related objects. The three collection properties link this server
 * to range rows and to two sets of state rows. Keeping those collections consistent with the
 * SyncServidor back-references on SyncServidoresRangos_NoRef is up to whoever fills them.
 */
namespace Lansazo.DataAccess
{	
	// SyncServidor_NoRef
	public partial class SyncServidor_NoRef
	{
		// Primitives
		private int _IdServidor;
		private bool _EsServidor_Principal;
		private string _Servidor_BasedeDatos;
		private bool _EsWindows_Autenticacion;
		private string _Autenticacion_UsuarioNombre;
		/// <summary>
		/// Stored and returned exactly as given; this class applies no transformation to the value.
		/// </summary>
		private string _Autenticacion_Contraseña;
		/// <summary>
		/// Nullable, so a server can carry no ordering value at all; code that sorts on it has to
		/// place null rows itself.
		/// </summary>
		private System.Nullable<int> _Orden;
		/// <summary>
		/// A non-nullable DateTime; until something assigns it, the field reads as
		/// default(DateTime), which is DateTime.MinValue.
		/// </summary>
		private System.DateTime _Fecha;
		/// <summary>
		/// EsCarga, EsDescarga and EsSincronizar are independent booleans; nothing in this class
		/// stops all three, or none, from being set together.
		/// </summary>
		private bool _EsCarga;
		private bool _EsDescarga;
		private bool _EsSincronizar;
		private string _ServidorExterno;
		private string _ServidorInterno;
		private string _NumeroLicencia;
		private string _UrlService;
		
		// Navigation Properties
		private System.Collections.Generic.ICollection<SyncServidoresRangos_NoRef> _SyncServidoresRangos;
		/// <summary>
		/// Both collections hold SyncEstado_NoRef rows under separate fields, so adding a row to
		/// one does not place it in the other.
		/// </summary>
		private System.Collections.Generic.ICollection<SyncEstado_NoRef> _SyncEstado;
		private System.Collections.Generic.ICollection<SyncEstado_NoRef> _SyncEstado1;
		

		// Properties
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
    	public bool EsServidor_Principal
    	{
    		get
    		{
    			return _EsServidor_Principal;
    		}
    		set
    		{
    			  _EsServidor_Principal = value;
			}
    	}
    	public string Servidor_BasedeDatos
    	{
    		get
    		{
    			return _Servidor_BasedeDatos;
    		}
    		set
    		{
    			  _Servidor_BasedeDatos = value;
			}
    	}
    	public bool EsWindows_Autenticacion
    	{
    		get
    		{
    			return _EsWindows_Autenticacion;
    		}
    		set
    		{
    			  _EsWindows_Autenticacion = value;
			}
    	}
    	public string Autenticacion_UsuarioNombre
    	{
    		get
    		{
    			return _Autenticacion_UsuarioNombre;
    		}
    		set
    		{
    			  _Autenticacion_UsuarioNombre = value;
			}
    	}
    	public string Autenticacion_Contraseña
    	{
    		get
    		{
    			return _Autenticacion_Contraseña;
    		}
    		set
    		{
    			  _Autenticacion_Contraseña = value;
			}
    	}
    	public System.Nullable<int> Orden
    	{
    		get
    		{
    			return _Orden;
    		}
    		set
    		{
    			  _Orden = value;
			}
    	}
    	public System.DateTime Fecha
    	{
    		get
    		{
    			return _Fecha;
    		}
    		set
    		{
    			  _Fecha = value;
			}
    	}
    	public bool EsCarga
    	{
    		get
    		{
    			return _EsCarga;
    		}
    		set
    		{
    			  _EsCarga = value;
			}
    	}
    	public bool EsDescarga
    	{
    		get
    		{
    			return _EsDescarga;
    		}
    		set
    		{
    			  _EsDescarga = value;
			}
    	}
    	public bool EsSincronizar
    	{
    		get
    		{
    			return _EsSincronizar;
    		}
    		set
    		{
    			  _EsSincronizar = value;
			}
    	}
    	public string ServidorExterno
    	{
    		get
    		{
    			return _ServidorExterno;
    		}
    		set
    		{
    			  _ServidorExterno = value;
			}
    	}
    	public string ServidorInterno
    	{
    		get
    		{
    			return _ServidorInterno;
    		}
    		set
    		{
    			  _ServidorInterno = value;
			}
    	}
    	public string NumeroLicencia
    	{
    		get
    		{
    			return _NumeroLicencia;
    		}
    		set
    		{
    			  _NumeroLicencia = value;
			}
    	}
    	public string UrlService
    	{
    		get
    		{
    			return _UrlService;
    		}
    		set
    		{
    			  _UrlService = value;
			}
    	}

    	/// <summary>
    	/// The setter only replaces the collection reference; it does not copy items or point each
    	/// item's SyncServidor back at this object.
    	/// </summary>
    	public virtual System.Collections.Generic.ICollection<SyncServidoresRangos_NoRef> SyncServidoresRangos
    	{
    		get
    		{
    			return _SyncServidoresRangos;
    		}
    		set
    		{
    			  _SyncServidoresRangos = value;
			}

    	}
    	public virtual System.Collections.Generic.ICollection<SyncEstado_NoRef> SyncEstado
    	{
    		get
    		{
    			return _SyncEstado;
    		}
    		set
    		{
    			  _SyncEstado = value;
			}

    	}
    	public virtual System.Collections.Generic.ICollection<SyncEstado_NoRef> SyncEstado1
    	{
    		get
    		{
    			return _SyncEstado1;
    		}
    		set
    		{
    			  _SyncEstado1 = value;
			}

    	}
    }
}
