namespace Lansazo.DataAccess
{
	using System;
	
	/// <summary>
	///  The class for the VNominaBasesItemsPersonalizada entity without change tracking.
	/// </summary>
	public class VNominaBasesItemsPersonalizada_NoRef
	{
		//Private fields for the class data members
		private int _idItem;
		/// <summary>
		/// Plain copy of the tracked entity: same fields, no events, no state, and no DataContract
		/// attributes.
		/// </summary>
		private System.Nullable<int> _idConfigBase;
		private System.Nullable<int> _idBaseItem;
		private int _operacion;
		private System.Nullable<int> _idBase;
		private System.Nullable<int> _idConfig;
		private int _esPersonalizado;
		private System.Nullable<decimal> _DivParteSuperior;
		private System.Nullable<decimal> _DivParteInferior;
		private System.Nullable<int> _idPlantilla;
		
		/// <summary>
		/// Gets or sets the int.
		/// </summary>
		/// <value>The int.</value>
		public int IdItem
		{
			get
			{
				return _idItem; 
			}
			set
			{				
				// Setters assign directly with no equality check or notification, so nothing
				// records that a value changed.
				_idItem = value;				
			}
		}
		
		/// <summary>
		/// Gets or sets the int.
		/// </summary>
		/// <value>The int.</value>
		public System.Nullable<int> IdConfigBase
		{
			get
			{
				return _idConfigBase; 
			}
			set
			{				
				_idConfigBase = value;				
			}
		}
		
		/// <summary>
		/// Gets or sets the int.
		/// </summary>
		/// <value>The int.</value>
		public System.Nullable<int> IdBaseItem
		{
			get
			{
				return _idBaseItem; 
			}
			set
			{				
				_idBaseItem = value;				
			}
		}
		
		/// <summary>
		/// Gets or sets the int.
		/// </summary>
		/// <value>The int.</value>
		public int Operacion
		{
			get
			{
				return _operacion; 
			}
			set
			{				
				_operacion = value;				
			}
		}
		
		/// <summary>
		/// Gets or sets the int.
		/// </summary>
		/// <value>The int.</value>
		public System.Nullable<int> IdBase
		{
			get
			{
				return _idBase; 
			}
			set
			{				
				_idBase = value;				
			}
		}
		
		/// <summary>
		/// Gets or sets the int.
		/// </summary>
		/// <value>The int.</value>
		public System.Nullable<int> IdConfig
		{
			get
			{
				return _idConfig; 
			}
			set
			{				
				_idConfig = value;				
			}
		}
		
		/// <summary>
		/// Gets or sets the int.
		/// </summary>
		/// <value>The int.</value>
		public int EsPersonalizado
		{
			get
			{
				return _esPersonalizado; 
			}
			set
			{				
				_esPersonalizado = value;				
			}
		}
		
		/// <summary>
		/// Gets or sets the decimal.
		/// </summary>
		/// <value>The decimal.</value>
		public System.Nullable<decimal> DivParteSuperior
		{
			get
			{
				return _DivParteSuperior; 
			}
			set
			{				
				// Nullable values are stored as given; null is kept and not replaced by zero.
				_DivParteSuperior = value;				
			}
		}
		
		/// <summary>
		/// Gets or sets the decimal.
		/// </summary>
		/// <value>The decimal.</value>
		public System.Nullable<decimal> DivParteInferior
		{
			get
			{
				return _DivParteInferior; 
			}
			set
			{				
				_DivParteInferior = value;				
			}
		}
		
		/// <summary>
		/// Gets or sets the int.
		/// </summary>
		/// <value>The int.</value>
		public System.Nullable<int> IdPlantilla
		{
			get
			{
				return _idPlantilla; 
			}
			set
			{				
				_idPlantilla = value;				
			}
		}
						
	}
}
