namespace Lansazo.DataAccess {
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Collections.Generic;
    using Lansazo.DataAccess;
    
    
    /// <summary>
    /// No Metadoc
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Rips_Diagnosticos : IObjectWithEstate, INotifyPropertyChanged {
        private int IdDiagnosticoField;
        
        private string CodDiagnosticoField;
        
        private string DescripcionField;
        
        private bool EsEspecialField;
        
        private TrackableCollection<Clientes_Historia_Clinica_Diagnostico> Clientes_Historia_Clinica_DiagnosticoField;
        
        private TrackableCollection<Rips_Encabezados> Rips_EncabezadosField;
        
        private TrackableCollection<Nomina_Movimientos> Nomina_MovimientosField;
        
        private TrackableCollection<Nomina_ItemsProgramados> Nomina_ItemsProgramadosField;
        
        public Rips_Diagnosticos() {
        }
        
		/// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdDiagnostico {
            get {
                return this.IdDiagnosticoField;
            }
            set {
                if ((this.IdDiagnosticoField != value)) {
                    this.IdDiagnosticoField = value;
                    this.OnPropertyChanged("IdDiagnostico");
                }
            }
        }
        
		/// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodDiagnostico {
            get {
                return this.CodDiagnosticoField;
            }
            set {
                if ((this.CodDiagnosticoField != value)) {
                    this.CodDiagnosticoField = value;
                    this.OnPropertyChanged("CodDiagnostico");
                }
            }
        }
        
		/// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion {
            get {
                return this.DescripcionField;
            }
            set {
                if ((this.DescripcionField != value)) {
                    this.DescripcionField = value;
                    this.OnPropertyChanged("Descripcion");
                }
            }
        }
        
		/// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsEspecial {
            get {
                return this.EsEspecialField;
            }
            set {
                if ((this.EsEspecialField != value)) {
                    this.EsEspecialField = value;
                    this.OnPropertyChanged("EsEspecial");
                }
            }
        }

		/// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public TrackableCollection<Clientes_Historia_Clinica_Diagnostico> Clientes_Historia_Clinica_Diagnostico {
            get {
                if ((this.Clientes_Historia_Clinica_DiagnosticoField == null)) {
                    this.Clientes_Historia_Clinica_DiagnosticoField = new TrackableCollection<Clientes_Historia_Clinica_Diagnostico>();
                    this.Clientes_Historia_Clinica_DiagnosticoField.CollectionChanged += this.Clientes_Historia_Clinica_DiagnosticoFixupReference;
                }
                return this.Clientes_Historia_Clinica_DiagnosticoField;
            }
            set {
                if ((this.Clientes_Historia_Clinica_DiagnosticoField != value)) {
                    if ((this.Clientes_Historia_Clinica_DiagnosticoField != null)) {
                        this.Clientes_Historia_Clinica_DiagnosticoField.CollectionChanged -= this.Clientes_Historia_Clinica_DiagnosticoFixupReference;
                    }
                    this.Clientes_Historia_Clinica_DiagnosticoField = value;
                    if ((this.Clientes_Historia_Clinica_DiagnosticoField != null)) {
                        this.Clientes_Historia_Clinica_DiagnosticoField.CollectionChanged += this.Clientes_Historia_Clinica_DiagnosticoFixupReference;
                    }
                    this.OnPropertyChanged("Clientes_Historia_Clinica_Diagnostico");
                }
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Rips_Encabezados> Rips_Encabezados {
            get {
                if ((this.Rips_EncabezadosField == null)) {
                    this.Rips_EncabezadosField = new TrackableCollection<Rips_Encabezados>();
                    this.Rips_EncabezadosField.CollectionChanged += this.Rips_EncabezadosFixupReference;
                }
                return this.Rips_EncabezadosField;
            }
            set {
                if ((this.Rips_EncabezadosField != value)) {
                    if ((this.Rips_EncabezadosField != null)) {
                        this.Rips_EncabezadosField.CollectionChanged -= this.Rips_EncabezadosFixupReference;
                    }
                    this.Rips_EncabezadosField = value;
                    if ((this.Rips_EncabezadosField != null)) {
                        this.Rips_EncabezadosField.CollectionChanged += this.Rips_EncabezadosFixupReference;
                    }
                    this.OnPropertyChanged("Rips_Encabezados");
                }
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Nomina_Movimientos> Nomina_Movimientos {
            get {
                if ((this.Nomina_MovimientosField == null)) {
                    this.Nomina_MovimientosField = new TrackableCollection<Nomina_Movimientos>();
                    this.Nomina_MovimientosField.CollectionChanged += this.Nomina_MovimientosFixupReference;
                }
                return this.Nomina_MovimientosField;
            }
            set {
                if ((this.Nomina_MovimientosField != value)) {
                    if ((this.Nomina_MovimientosField != null)) {
                        this.Nomina_MovimientosField.CollectionChanged -= this.Nomina_MovimientosFixupReference;
                    }
                    this.Nomina_MovimientosField = value;
                    if ((this.Nomina_MovimientosField != null)) {
                        this.Nomina_MovimientosField.CollectionChanged += this.Nomina_MovimientosFixupReference;
                    }
                    this.OnPropertyChanged("Nomina_Movimientos");
                }
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Nomina_ItemsProgramados> Nomina_ItemsProgramados {
            get {
                if ((this.Nomina_ItemsProgramadosField == null)) {
                    this.Nomina_ItemsProgramadosField = new TrackableCollection<Nomina_ItemsProgramados>();
                    this.Nomina_ItemsProgramadosField.CollectionChanged += this.Nomina_ItemsProgramadosFixupReference;
                }
                return this.Nomina_ItemsProgramadosField;
            }
            set {
                if ((this.Nomina_ItemsProgramadosField != value)) {
                    if ((this.Nomina_ItemsProgramadosField != null)) {
                        this.Nomina_ItemsProgramadosField.CollectionChanged -= this.Nomina_ItemsProgramadosFixupReference;
                    }
                    this.Nomina_ItemsProgramadosField = value;
                    if ((this.Nomina_ItemsProgramadosField != null)) {
                        this.Nomina_ItemsProgramadosField.CollectionChanged += this.Nomina_ItemsProgramadosFixupReference;
                    }
                    this.OnPropertyChanged("Nomina_ItemsProgramados");
                }
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        protected void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            if ((this.ChangeTracker.State != EntityStateLocal.Added) 
                        && (this.ChangeTracker.State != EntityStateLocal.Deleted)) {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this.PropertyChanged += value;
            }
            remove {
                this.PropertyChanged -= value;
            }
        }

		private event PropertyChangedEventHandler PropertyChanged;

        private ObjectChangeTracker _ChangeTracker;

		/// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker {
            get {
				if(this._ChangeTracker == null)
					this._ChangeTracker = new ObjectChangeTracker();
                return this._ChangeTracker;
            }
            set {
				this._ChangeTracker = value;
            }
        }

		private bool _IsDeserializing;

		/// <summary>
		/// No Metadoc
		/// </summary>
		protected bool IsDeserializing {
			get {
				return this._IsDeserializing;
			}
			private set {
				this._IsDeserializing = value;
			}
		}

		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context) {
			this.IsDeserializing = true;
		}

		[global::System.Runtime.Serialization.OnDeserialized()]
		public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context) {
			this.IsDeserializing = false;
			this.ChangeTracker.ChangeTrackingEnabled = true;
		}

		private void Clientes_Historia_Clinica_DiagnosticoFixupReference(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
			if(this.IsDeserializing)
				return;

			if((e.NewItems != null)) {
				foreach(var item in e.NewItems) {
					((Clientes_Historia_Clinica_Diagnostico)(item)).Rips_Diagnosticos = this;
				}
			}

			if((e.OldItems != null)) {
				foreach(var item in e.OldItems) {
					Clientes_Historia_Clinica_Diagnostico child = (Clientes_Historia_Clinica_Diagnostico)(item);
					if((child.Rips_Diagnosticos == this)) {
						child.Rips_Diagnosticos = null;
					}
				}
			}
		}

		private void Rips_EncabezadosFixupReference(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
			if(this.IsDeserializing)
				return;

			if((e.NewItems != null)) {
				foreach(var item in e.NewItems) {
					((Rips_Encabezados)(item)).Rips_Diagnosticos = this;
				}
			}

			if((e.OldItems != null)) {
				foreach(var item in e.OldItems) {
					Rips_Encabezados child = (Rips_Encabezados)(item);
					if((child.Rips_Diagnosticos == this)) {
						child.Rips_Diagnosticos = null;
					}
				}
			}
		}

		private void Nomina_MovimientosFixupReference(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
			if(this.IsDeserializing)
				return;

			if((e.NewItems != null)) {
				foreach(var item in e.NewItems) {
					((Nomina_Movimientos)(item)).Rips_Diagnosticos = this;
				}
			}

			if((e.OldItems != null)) {
				foreach(var item in e.OldItems) {
					Nomina_Movimientos child = (Nomina_Movimientos)(item);
					if((child.Rips_Diagnosticos == this)) {
						child.Rips_Diagnosticos = null;
					}
				}
			}
		}

		private void Nomina_ItemsProgramadosFixupReference(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
			if(this.IsDeserializing)
				return;

			if((e.NewItems != null)) {
				foreach(var item in e.NewItems) {
					((Nomina_ItemsProgramados)(item)).Rips_Diagnosticos = this;
				}
			}

			if((e.OldItems != null)) {
				foreach(var item in e.OldItems) {
					Nomina_ItemsProgramados child = (Nomina_ItemsProgramados)(item);
					if((child.Rips_Diagnosticos == this)) {
						child.Rips_Diagnosticos = null;
					}
				}
			}
		}
    }
    
    /// <summary>
    /// No Metadoc
    /// </summary>
    public class Rips_Diagnosticos_NoRef {
        
        private int IdDiagnosticoField;
        
        private string CodDiagnosticoField;
        
        private string DescripcionField;
        
        private bool EsEspecialField;
        
        private System.Collections.Generic.ICollection<Clientes_Historia_Clinica_Diagnostico_NoRef> Clientes_Historia_Clinica_DiagnosticoField;
        
        private System.Collections.Generic.ICollection<Rips_Encabezados_NoRef> Rips_EncabezadosField;
        
        private System.Collections.Generic.ICollection<Nomina_Movimientos_NoRef> Nomina_MovimientosField;
        
        private System.Collections.Generic.ICollection<Nomina_ItemsProgramados_NoRef> Nomina_ItemsProgramadosField;
        
        public Rips_Diagnosticos_NoRef() {
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        public int IdDiagnostico {
            get {
                return this.IdDiagnosticoField;
            }
            set {
                this.IdDiagnosticoField = value;
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        public string CodDiagnostico {
            get {
                return this.CodDiagnosticoField;
            }
            set {
                this.CodDiagnosticoField = value;
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        public string Descripcion {
            get {
                return this.DescripcionField;
            }
            set {
                this.DescripcionField = value;
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        public bool EsEspecial {
            get {
                return this.EsEspecialField;
            }
            set {
                this.EsEspecialField = value;
            }
        }

		/// <summary>
        /// No Metadoc
        /// </summary>
		public virtual System.Collections.Generic.ICollection<Clientes_Historia_Clinica_Diagnostico_NoRef> Clientes_Historia_Clinica_Diagnostico {
            get {
                return this.Clientes_Historia_Clinica_DiagnosticoField;
            }
            set {
                this.Clientes_Historia_Clinica_DiagnosticoField = value;
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Rips_Encabezados_NoRef> Rips_Encabezados {
            get {
                return this.Rips_EncabezadosField;
            }
            set {
                this.Rips_EncabezadosField = value;
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Nomina_Movimientos_NoRef> Nomina_Movimientos {
            get {
                return this.Nomina_MovimientosField;
            }
            set {
                this.Nomina_MovimientosField = value;
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Nomina_ItemsProgramados_NoRef> Nomina_ItemsProgramados {
            get {
                return this.Nomina_ItemsProgramadosField;
            }
            set {
                this.Nomina_ItemsProgramadosField = value;
            }
        }
    }
}
