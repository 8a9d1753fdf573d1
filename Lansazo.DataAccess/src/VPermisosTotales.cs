/*
 * A serializable record of fourteen permission values (user and interface ids and names, nullable
 * action flags, role and parent fields) plus a change tracker, exchanged through DataContract
 * serialization. Every value setter compares the incoming value with the stored one, and only on a
 * difference stores it and calls SingletonHolder0453.blnz with this object and a looked-up string.
 * OnPropertyChanged may move the tracked entity state before raising PropertyChanged to the
 * subscribers held in one delegate field. That field is updated by compare-and-swap loops.
 * Deserialization callbacks run before and after the serializer assigns the members.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// IsReference makes the serializer keep object identity, so one instance reached twice in a
	/// graph is written once and read back as a single shared object.
	/// </summary>
	[DataContract(IsReference = true)]
	public class VPermisosTotales : IObjectWithEstate, INotifyPropertyChanged
	{
		/// <summary>
		/// The backing fields are read and written only through their properties in the code here,
		/// so every change goes through the compare-then-notify setters.
		/// </summary>
		private int? idPermiso;


		private int idUsuario;


		private string nomUsuario;


		private bool? esRol;


		private int idInterface;


		private string nomInterface;


		private bool? consultar;


		private bool? insertar;


		private bool? actualizar;


		private bool? eliminar;


		private int? idInterfaceParent;


		private bool? esEspecial;


		private bool usuarioEsRol;


		private bool? esPorUsuario;


		/// <summary>
		/// Holds all subscribers as one multicast delegate; it is always swapped whole, never
		/// changed in place, so readers see a complete list.
		/// </summary>
		private PropertyChangedEventHandler propertyChanged;


		/// <summary>
		/// Stays null until ChangeTracker is first read.
		/// </summary>
		private ObjectChangeTracker changeTracker;


		private bool isDeserializing;


		[DataMember]
		public int? IdPermiso
		{
			get
			{
				return idPermiso;
			}
			set
			{
				// Assigning an equal value skips both the store and the blnz call, so re-setting
				// an unchanged value triggers nothing from this object.
				if (!ValueComparer.AreEqual(value, idPermiso))
				{
					idPermiso = value;
					SingletonHolder0453.blnz(this, StringLookup.ardj(23537));
				}
			}
		}

		[DataMember]
		public int IdUsuario
		{
			get
			{
				return idUsuario;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, idUsuario))
				{
					idUsuario = value;
					SingletonHolder0453.blnz(this, StringLookup.ardj(10540));
				}
			}
		}

		[DataMember]
		public string NomUsuario
		{
			get
			{
				return nomUsuario;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, nomUsuario))
				{
					nomUsuario = value;
					SingletonHolder0453.blnz(this, StringLookup.ardj(29355));
				}
			}
		}

		[DataMember]
		public bool? EsRol
		{
			get
			{
				return esRol;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, esRol))
				{
					esRol = value;
					SingletonHolder0453.blnz(this, StringLookup.ardj(43940));
				}
			}
		}

		[DataMember]
		public int IdInterface
		{
			get
			{
				return idInterface;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, idInterface))
				{
					idInterface = value;
					SingletonHolder0453.blnz(this, StringLookup.ardj(10489));
				}
			}
		}

		[DataMember]
		public string NomInterface
		{
			get
			{
				return nomInterface;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, nomInterface))
				{
					nomInterface = value;
					SingletonHolder0453.blnz(this, StringLookup.ardj(23388));
				}
			}
		}

		[DataMember]
		public bool? Consultar
		{
			get
			{
				return consultar;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, consultar))
				{
					consultar = value;
					SingletonHolder0453.blnz(this, StringLookup.ardj(35882));
				}
			}
		}

		[DataMember]
		public bool? Insertar
		{
			get
			{
				return insertar;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, insertar))
				{
					insertar = value;
					SingletonHolder0453.blnz(this, StringLookup.ardj(35876));
				}
			}
		}

		[DataMember]
		public bool? Actualizar
		{
			get
			{
				return actualizar;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, actualizar))
				{
					actualizar = value;
					SingletonHolder0453.blnz(this, StringLookup.ardj(35933));
				}
			}
		}

		[DataMember]
		public bool? Eliminar
		{
			get
			{
				return eliminar;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, eliminar))
				{
					eliminar = value;
					SingletonHolder0453.blnz(this, StringLookup.ardj(35912));
				}
			}
		}

		[DataMember]
		public int? IdInterfaceParent
		{
			get
			{
				return idInterfaceParent;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, idInterfaceParent))
				{
					idInterfaceParent = value;
					SingletonHolder0453.blnz(this, StringLookup.ardj(23362));
				}
			}
		}

		[DataMember]
		public bool? EsEspecial
		{
			get
			{
				return esEspecial;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, esEspecial))
				{
					esEspecial = value;
					SingletonHolder0453.blnz(this, StringLookup.ardj(11429));
				}
			}
		}

		[DataMember]
		public bool UsuarioEsRol
		{
			get
			{
				return usuarioEsRol;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, usuarioEsRol))
				{
					usuarioEsRol = value;
					SingletonHolder0453.blnz(this, StringLookup.ardj(35905));
				}
			}
		}

		[DataMember]
		public bool? EsPorUsuario
		{
			get
			{
				return esPorUsuario;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, esPorUsuario))
				{
					esPorUsuario = value;
					SingletonHolder0453.blnz(this, StringLookup.ardj(23157));
				}
			}
		}

		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// The state is replaced by ardn(10) only when it is neither ardn(5) nor ardn(9), so
			// those two states survive any property change.
			EntityStateLocal estate = EntityStateReader.arop(SingletonHolder0463.blob(this));
			if ((int)estate != ConstantProvider.ardn(5)
				&& (int)EntityStateReader.arop(SingletonHolder0463.blob(this)) != ConstantProvider.ardn(9))
			{
				EntityStateWriter.aror(SingletonHolder0463.blob(this), (EntityStateLocal)ConstantProvider.ardn(10));
			}
			// Copying the field first means a subscriber removed by another thread between the
			// null check and the call cannot turn the call into a null dereference.
			PropertyChangedEventHandler handler = propertyChanged;
			if (handler != null)
			{
				EventRaiser.arov(handler, this, EventArgsFactory.arot(propertyName));
			}
		}

		private event PropertyChangedEventHandler PropertyChangedInternal
		{
			add
			{
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
				// Retry until no other thread changed the field between the read and the swap: if
				// A and B both read the list X, A stores X+a, then B's CompareExchange finds X+a
				// instead of X, fails, and B recombines onto X+a.
				while (true)
				{
					PropertyChangedEventHandler propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)DelegateCombiner.arpb(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = Interlocked.CompareExchange(ref propertyChanged, value2, propertyChangedEventHandler2);
					if (propertyChangedEventHandler == propertyChangedEventHandler2)
					{
						break;
					}
				}
			}
			remove
			{
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
				while (true)
				{
					PropertyChangedEventHandler propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)DelegateRemover.arpd(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = Interlocked.CompareExchange(ref propertyChanged, value2, propertyChangedEventHandler2);
					if (propertyChangedEventHandler == propertyChangedEventHandler2)
					{
						break;
					}
				}
			}
		}

		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				// The explicit interface event passes each subscription and removal, together with
				// this object, to the helper calls below rather than touching the field directly.
				SingletonHolder0473.blod(this, value);
			}
			remove
			{
				SingletonHolder0483.blof(this, value);
			}
		}

		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				ObjectChangeTracker objectChangeTracker = changeTracker;
				// Lazy creation means a getter call always returns a tracker, even after the
				// setter stored null.
				if (objectChangeTracker == null)
				{
					changeTracker = ChangeTrackerFactory.arpf();
				}
				return changeTracker;
			}
			set
			{
				// Accepts null; the next read then creates a fresh tracker.
				changeTracker = value;
			}
		}

		protected bool IsDeserializing
		{
			get
			{
				return isDeserializing;
			}
			private set
			{
				isDeserializing = value;
			}
		}

		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			SingletonHolder0493.bloh(this, ConstantProvider.ardn(0) != 0);
		}

		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			// Runs after all members have been assigned: first the bloh call, then the tracker's
			// state is set through arpj.
			SingletonHolder0493.bloh(this, ConstantProvider.ardn(2) != 0);
			DeserializedStateSetter.arpj(SingletonHolder0463.blob(this), ConstantProvider.ardn(0) != 0);
		}
	}
}
