using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
	[DataContract(IsReference=true)]
    public class Encabezados_MovEspecial: IObjectWithEstate, INotifyPropertyChanged
    {
		#region Primitive Properties
		/// <summary>
		/// Foreign key to the header this record extends. Kept equal to Encabezados_Mov.IdEncabMov
		/// by the fixup below whenever a header is attached outside deserialization.
		/// </summary>
		private int _idEncabMov;

		/// <summary>
		/// There are no comments for IdEncabMov in the schema.
		/// </summary>
		[DataMember]
		public int IdEncabMov
		{
			get
			{
				return _idEncabMov;
			}
			set
			{
				if(_idEncabMov != value)
				{
					// During deserialization the key and the navigation arrive in any order, so
					// the mismatch check is skipped to keep a header that is read before the key.
					if (!IsDeserializing)
					{
						// A key that no longer matches the attached header detaches it, so the key
						// and the reference never point at different headers. Setting the same key
						// as the header's keeps it attached.
						if (Encabezados_Mov != null && Encabezados_Mov.IdEncabMov != value)
						{
							Encabezados_Mov = null;
						}
					}
					// Stored after the detach so that the detach, which ends by raising its own
					// change, cannot overwrite the new key.
					_idEncabMov = value;
					OnPropertyChanged("IdEncabMov");
				}
			}
		}
		private string _especial_01;

		/// <summary>
		/// There are no comments for Especial_01 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_01
		{
			get
			{
				return _especial_01;
			}
			set
			{
				// Ordinal string comparison. Assigning an equal string, or null over null, raises
				// no change and leaves the tracker state alone.
				if(_especial_01 != value)
				{
					_especial_01 = value;
					OnPropertyChanged("Especial_01");
				}
			}
		}
		private string _especial_02;

		/// <summary>
		/// There are no comments for Especial_02 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_02
		{
			get
			{
				return _especial_02;
			}
			set
			{
				if(_especial_02 != value)
				{
					_especial_02 = value;
					OnPropertyChanged("Especial_02");
				}
			}
		}
		private string _especial_03;

		/// <summary>
		/// There are no comments for Especial_03 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_03
		{
			get
			{
				return _especial_03;
			}
			set
			{
				if(_especial_03 != value)
				{
					_especial_03 = value;
					OnPropertyChanged("Especial_03");
				}
			}
		}
		private string _especial_04;

		/// <summary>
		/// There are no comments for Especial_04 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_04
		{
			get
			{
				return _especial_04;
			}
			set
			{
				if(_especial_04 != value)
				{
					_especial_04 = value;
					OnPropertyChanged("Especial_04");
				}
			}
		}
		private string _especial_05;

		/// <summary>
		/// There are no comments for Especial_05 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_05
		{
			get
			{
				return _especial_05;
			}
			set
			{
				if(_especial_05 != value)
				{
					_especial_05 = value;
					OnPropertyChanged("Especial_05");
				}
			}
		}
		private string _especial_06;

		/// <summary>
		/// There are no comments for Especial_06 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_06
		{
			get
			{
				return _especial_06;
			}
			set
			{
				if(_especial_06 != value)
				{
					_especial_06 = value;
					OnPropertyChanged("Especial_06");
				}
			}
		}
		private string _especial_07;

		/// <summary>
		/// There are no comments for Especial_07 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_07
		{
			get
			{
				return _especial_07;
			}
			set
			{
				if(_especial_07 != value)
				{
					_especial_07 = value;
					OnPropertyChanged("Especial_07");
				}
			}
		}
		private string _especial_08;

		/// <summary>
		/// There are no comments for Especial_08 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_08
		{
			get
			{
				return _especial_08;
			}
			set
			{
				if(_especial_08 != value)
				{
					_especial_08 = value;
					OnPropertyChanged("Especial_08");
				}
			}
		}
		private string _especial_09;

		/// <summary>
		/// There are no comments for Especial_09 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_09
		{
			get
			{
				return _especial_09;
			}
			set
			{
				if(_especial_09 != value)
				{
					_especial_09 = value;
					OnPropertyChanged("Especial_09");
				}
			}
		}
		private string _especial_10;

		/// <summary>
		/// There are no comments for Especial_10 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_10
		{
			get
			{
				return _especial_10;
			}
			set
			{
				if(_especial_10 != value)
				{
					_especial_10 = value;
					OnPropertyChanged("Especial_10");
				}
			}
		}
		private string _especial_11;

		/// <summary>
		/// There are no comments for Especial_11 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_11
		{
			get
			{
				return _especial_11;
			}
			set
			{
				if(_especial_11 != value)
				{
					_especial_11 = value;
					OnPropertyChanged("Especial_11");
				}
			}
		}
		private string _especial_12;

		/// <summary>
		/// There are no comments for Especial_12 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_12
		{
			get
			{
				return _especial_12;
			}
			set
			{
				if(_especial_12 != value)
				{
					_especial_12 = value;
					OnPropertyChanged("Especial_12");
				}
			}
		}
		private string _especial_13;

		/// <summary>
		/// There are no comments for Especial_13 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_13
		{
			get
			{
				return _especial_13;
			}
			set
			{
				if(_especial_13 != value)
				{
					_especial_13 = value;
					OnPropertyChanged("Especial_13");
				}
			}
		}
		private string _especial_14;

		/// <summary>
		/// There are no comments for Especial_14 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_14
		{
			get
			{
				return _especial_14;
			}
			set
			{
				if(_especial_14 != value)
				{
					_especial_14 = value;
					OnPropertyChanged("Especial_14");
				}
			}
		}
		private string _especial_15;

		/// <summary>
		/// There are no comments for Especial_15 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_15
		{
			get
			{
				return _especial_15;
			}
			set
			{
				if(_especial_15 != value)
				{
					_especial_15 = value;
					OnPropertyChanged("Especial_15");
				}
			}
		}
		private string _especial_16;

		/// <summary>
		/// There are no comments for Especial_16 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_16
		{
			get
			{
				return _especial_16;
			}
			set
			{
				if(_especial_16 != value)
				{
					_especial_16 = value;
					OnPropertyChanged("Especial_16");
				}
			}
		}
		private string _especial_17;

		/// <summary>
		/// There are no comments for Especial_17 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_17
		{
			get
			{
				return _especial_17;
			}
			set
			{
				if(_especial_17 != value)
				{
					_especial_17 = value;
					OnPropertyChanged("Especial_17");
				}
			}
		}
		private string _especial_18;

		/// <summary>
		/// There are no comments for Especial_18 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_18
		{
			get
			{
				return _especial_18;
			}
			set
			{
				if(_especial_18 != value)
				{
					_especial_18 = value;
					OnPropertyChanged("Especial_18");
				}
			}
		}
		private string _especial_19;

		/// <summary>
		/// There are no comments for Especial_19 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_19
		{
			get
			{
				return _especial_19;
			}
			set
			{
				if(_especial_19 != value)
				{
					_especial_19 = value;
					OnPropertyChanged("Especial_19");
				}
			}
		}
		private string _especial_20;

		/// <summary>
		/// There are no comments for Especial_20 in the schema.
		/// </summary>
		[DataMember]
		public string Especial_20
		{
			get
			{
				return _especial_20;
			}
			set
			{
				if(_especial_20 != value)
				{
					_especial_20 = value;
					OnPropertyChanged("Especial_20");
				}
			}
		}

        #endregion

        #region Navigation Properties
		private Encabezados_Mov _encabezados_Mov;

		/// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[DataMember]
		public Encabezados_Mov Encabezados_Mov
		{
			get
			{
				return _encabezados_Mov;
			}
			set
			{
				// Compared by reference, not by value, so attaching an equal but distinct header
				// instance still runs the fixup.
				if(!Object.ReferenceEquals(_encabezados_Mov, value))
				{
					var previousValue = _encabezados_Mov;
					_encabezados_Mov = value;
					// Runs after the field is updated so that the fixup sees the new header
					// through the property while still holding the old one.
					Fixup_Encabezados_Mov(previousValue);
					OnPropertyChanged("Encabezados_Mov");
				}
			}
		}

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Every setter ends here. An Added or Deleted record keeps that state, because marking it
        /// Modified would lose the insert or the delete. Any other state becomes Modified, even if
        /// the value is later set back.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Reading ChangeTracker creates a tracker on first use, so this call never sees null.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The interface event is implemented explicitly over a private event, so handlers attach
        /// only through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Serialized with the record so that the state and recorded changes travel through
        /// services along with the data.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // Created lazily because DataContract deserialization runs no constructor or field
                // initializers. A record received without a tracker therefore still gets one here.
                if (_changeTracker == null)
                {
                   _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                _changeTracker = value;
            }
        }


        /// <summary>
        /// True only between the two serialization callbacks. Setters and the fixup check it so
        /// that partially read data does not trigger cascading updates.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared before tracking is switched on so that any property sets made there behave as
            // normal changes again.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

    
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Keeps both ends of the one-to-one link consistent: the previous header is released and
        /// the new header points back here.
        /// </summary>
        private void Fixup_Encabezados_Mov(Encabezados_Mov previousValue)
        {
            // Skipped while deserializing, since both ends are restored from the stream and
            // IsReference keeps shared instances intact.
            if (IsDeserializing)
            {
                return;
            }
	        // The old header is cleared only if it still points to this record, so a header
	        // already moved to another record is not disturbed.
	        if (previousValue != null && ReferenceEquals(previousValue.Encabezados_MovEspecial, this))
	            previousValue.Encabezados_MovEspecial = null;
    	
	        if (Encabezados_Mov != null)
	        {
	            // Assigning the back reference re-enters the header's own fixup. That fixup sees
	            // this record already in place and stops, because it compares by reference.
	            Encabezados_Mov.Encabezados_MovEspecial = this;
	            // Copies the header's key here. Because the header is already attached, the
	            // IdEncabMov setter finds a match and does not detach it.
	            IdEncabMov = Encabezados_Mov.IdEncabMov;
	        }
        }

        #endregion

    }
}
