/*
 * Holds one detail row of a barcode print template: which fields to print and whether to label
 * them, font, barcode size, printer and paper, margins, spacing, orientation, columns, copies and
 * two-sided settings, all exposed as DataContract members. Each data property setter stores a
 * value only when it differs from the current one, then calls OnPropertyChanged, which marks the
 * change tracker Modified unless the entity is Added or Deleted and raises PropertyChanged. The
 * parent reference and IdPlantilla are kept in step: assigning a parent moves this object between
 * the parents' detail collections and copies the parent's id, and assigning a different id drops a
 * mismatched parent. While deserializing, IsDeserializing suppresses both adjustments, and once
 * deserialization completes change tracking is switched on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the serializer write shared instances once and refer back to them,
    /// which the graph needs because this object points to its parent while the parent's detail
    /// collection points back to this object.
    /// </summary>
    [DataContract(IsReference = true)]
    public class PlantillasImpresionesCodigosDeBarras_Det : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields are written only through their properties, so every change passes through
        /// the equality check and the change notification.
        /// </summary>
        private int m_IdPlantillaDet;
        private int m_IdPlantilla;
        private string m_NomCampoCod;
        private string m_NomCampoTitulo;
        private string m_NomTipoCod;
        private bool m_EsMostrarNomCampoCod;
        private bool m_EsMostrarNomCampoTitulo;
        private bool m_EsMostrarUnidadpx;
        private string m_NomFuente;
        private decimal m_TamanoFuenteCampoCod;
        private decimal m_TamanoFuenteCampoTitulo;
        private decimal m_AnchoCodigoBarras;
        private decimal m_AltoCodigoBarras;
        private string m_NomImpresora;
        private string m_NomTamanoPapel;
        private bool m_EsMostrarUnidadPersonalizadocm;
        private decimal m_AnchoPapelPersonalizado;
        private decimal m_AltoPapelPersonalizado;
        private decimal m_MargenSuperior;
        private decimal m_MargenInferior;
        private decimal m_MargenIzquierda;
        private decimal m_MargenDerecha;
        private decimal m_DistHCodigoBarras;
        private decimal m_DistVCodigoBarras;
        private bool m_EsOrientacionPagVert;
        private int m_NumColumnasHoja;
        private bool m_EsImprimirDosCaras;
        private int m_NumCopiasXCodigoBarras;
        private decimal m_DistEntreCaras;
        /// <summary>
        /// Parent template; the setters of this reference and of IdPlantilla keep it consistent
        /// with m_IdPlantilla.
        /// </summary>
        private PlantillasImpresionesCodigosDeBarras m_PlantillasImpresionesCodigosDeBarras;
        /// <summary>
        /// Left null until first read; the ChangeTracker getter creates it on demand.
        /// </summary>
        private ObjectChangeTracker m_ChangeTracker;

        /// <summary>
        /// Does no setup; the change tracker is created lazily by its getter, so objects built by
        /// DataContractSerializer, which does not run constructors, still get one.
        /// </summary>
        public PlantillasImpresionesCodigosDeBarras_Det()
        {
        }

        [DataMember]
        public int IdPlantillaDet
        {
            get
            {
                return this.m_IdPlantillaDet;
            }
            set
            {
                // Assigning the current value again does nothing, so the entity is not marked
                // Modified and no event fires.
                if (value != this.m_IdPlantillaDet)
                {
                    m_IdPlantillaDet = value;
                    OnPropertyChanged("IdPlantillaDet");
                }
            }
        }

        [DataMember]
        public int IdPlantilla
        {
            get
            {
                return this.m_IdPlantilla;
            }
            set
            {
                if (value != this.m_IdPlantilla)
                {
                    // Skipped while deserializing, because the parent may already have been read
                    // from the stream and clearing it would lose that reference.
                    if (!IsDeserializing)
                    {
                        // Example: the parent has IdPlantilla 5 and 7 is assigned; the parent is
                        // set to null, whose fixup removes this from the old parent's collection,
                        // and then 7 is stored. When the value equals the parent's id, as when the
                        // fixup copies it, the parent is kept.
                        if (PlantillasImpresionesCodigosDeBarras != null && PlantillasImpresionesCodigosDeBarras.IdPlantilla != value)
                        {
                            PlantillasImpresionesCodigosDeBarras = null;
                        }
                    }
                    m_IdPlantilla = value;
                    OnPropertyChanged("IdPlantilla");
                }
            }
        }

        [DataMember]
        public string NomCampoCod
        {
            get
            {
                return this.m_NomCampoCod;
            }
            set
            {
                // String != compares content rather than reference, so assigning an equal string
                // held in a different instance is not treated as a change.
                if (value != this.m_NomCampoCod)
                {
                    m_NomCampoCod = value;
                    OnPropertyChanged("NomCampoCod");
                }
            }
        }

        [DataMember]
        public string NomCampoTitulo
        {
            get
            {
                return this.m_NomCampoTitulo;
            }
            set
            {
                if (value != this.m_NomCampoTitulo)
                {
                    m_NomCampoTitulo = value;
                    OnPropertyChanged("NomCampoTitulo");
                }
            }
        }

        [DataMember]
        public string NomTipoCod
        {
            get
            {
                return this.m_NomTipoCod;
            }
            set
            {
                if (value != this.m_NomTipoCod)
                {
                    m_NomTipoCod = value;
                    OnPropertyChanged("NomTipoCod");
                }
            }
        }

        [DataMember]
        public bool EsMostrarNomCampoCod
        {
            get
            {
                return this.m_EsMostrarNomCampoCod;
            }
            set
            {
                if (value != this.m_EsMostrarNomCampoCod)
                {
                    m_EsMostrarNomCampoCod = value;
                    OnPropertyChanged("EsMostrarNomCampoCod");
                }
            }
        }

        [DataMember]
        public bool EsMostrarNomCampoTitulo
        {
            get
            {
                return this.m_EsMostrarNomCampoTitulo;
            }
            set
            {
                if (value != this.m_EsMostrarNomCampoTitulo)
                {
                    m_EsMostrarNomCampoTitulo = value;
                    OnPropertyChanged("EsMostrarNomCampoTitulo");
                }
            }
        }

        [DataMember]
        public bool EsMostrarUnidadpx
        {
            get
            {
                return this.m_EsMostrarUnidadpx;
            }
            set
            {
                if (value != this.m_EsMostrarUnidadpx)
                {
                    m_EsMostrarUnidadpx = value;
                    OnPropertyChanged("EsMostrarUnidadpx");
                }
            }
        }

        [DataMember]
        public string NomFuente
        {
            get
            {
                return this.m_NomFuente;
            }
            set
            {
                if (value != this.m_NomFuente)
                {
                    m_NomFuente = value;
                    OnPropertyChanged("NomFuente");
                }
            }
        }

        [DataMember]
        public decimal TamanoFuenteCampoCod
        {
            get
            {
                return this.m_TamanoFuenteCampoCod;
            }
            set
            {
                // Decimal comparison is by numeric value, so assigning 2.50m when 2.5m is stored
                // counts as no change, and the stored scale stays as it was.
                if (value != this.m_TamanoFuenteCampoCod)
                {
                    m_TamanoFuenteCampoCod = value;
                    OnPropertyChanged("TamanoFuenteCampoCod");
                }
            }
        }

        [DataMember]
        public decimal TamanoFuenteCampoTitulo
        {
            get
            {
                return this.m_TamanoFuenteCampoTitulo;
            }
            set
            {
                if (value != this.m_TamanoFuenteCampoTitulo)
                {
                    m_TamanoFuenteCampoTitulo = value;
                    OnPropertyChanged("TamanoFuenteCampoTitulo");
                }
            }
        }

        /// <summary>
        /// Like the other size, margin and distance properties, no range or unit check is made
        /// here; zero or negative values are stored as given.
        /// </summary>
        [DataMember]
        public decimal AnchoCodigoBarras
        {
            get
            {
                return this.m_AnchoCodigoBarras;
            }
            set
            {
                if (value != this.m_AnchoCodigoBarras)
                {
                    m_AnchoCodigoBarras = value;
                    OnPropertyChanged("AnchoCodigoBarras");
                }
            }
        }

        [DataMember]
        public decimal AltoCodigoBarras
        {
            get
            {
                return this.m_AltoCodigoBarras;
            }
            set
            {
                if (value != this.m_AltoCodigoBarras)
                {
                    m_AltoCodigoBarras = value;
                    OnPropertyChanged("AltoCodigoBarras");
                }
            }
        }

        [DataMember]
        public string NomImpresora
        {
            get
            {
                return this.m_NomImpresora;
            }
            set
            {
                if (value != this.m_NomImpresora)
                {
                    m_NomImpresora = value;
                    OnPropertyChanged("NomImpresora");
                }
            }
        }

        [DataMember]
        public string NomTamanoPapel
        {
            get
            {
                return this.m_NomTamanoPapel;
            }
            set
            {
                if (value != this.m_NomTamanoPapel)
                {
                    m_NomTamanoPapel = value;
                    OnPropertyChanged("NomTamanoPapel");
                }
            }
        }

        /// <summary>
        /// Only a flag, stored and tracked; converting the paper width and height between units is
        /// not done in this class.
        /// </summary>
        [DataMember]
        public bool EsMostrarUnidadPersonalizadocm
        {
            get
            {
                return this.m_EsMostrarUnidadPersonalizadocm;
            }
            set
            {
                if (value != this.m_EsMostrarUnidadPersonalizadocm)
                {
                    m_EsMostrarUnidadPersonalizadocm = value;
                    OnPropertyChanged("EsMostrarUnidadPersonalizadocm");
                }
            }
        }

        [DataMember]
        public decimal AnchoPapelPersonalizado
        {
            get
            {
                return this.m_AnchoPapelPersonalizado;
            }
            set
            {
                if (value != this.m_AnchoPapelPersonalizado)
                {
                    m_AnchoPapelPersonalizado = value;
                    OnPropertyChanged("AnchoPapelPersonalizado");
                }
            }
        }

        [DataMember]
        public decimal AltoPapelPersonalizado
        {
            get
            {
                return this.m_AltoPapelPersonalizado;
            }
            set
            {
                if (value != this.m_AltoPapelPersonalizado)
                {
                    m_AltoPapelPersonalizado = value;
                    OnPropertyChanged("AltoPapelPersonalizado");
                }
            }
        }

        [DataMember]
        public decimal MargenSuperior
        {
            get
            {
                return this.m_MargenSuperior;
            }
            set
            {
                if (value != this.m_MargenSuperior)
                {
                    m_MargenSuperior = value;
                    OnPropertyChanged("MargenSuperior");
                }
            }
        }

        [DataMember]
        public decimal MargenInferior
        {
            get
            {
                return this.m_MargenInferior;
            }
            set
            {
                if (value != this.m_MargenInferior)
                {
                    m_MargenInferior = value;
                    OnPropertyChanged("MargenInferior");
                }
            }
        }

        [DataMember]
        public decimal MargenIzquierda
        {
            get
            {
                return this.m_MargenIzquierda;
            }
            set
            {
                if (value != this.m_MargenIzquierda)
                {
                    m_MargenIzquierda = value;
                    OnPropertyChanged("MargenIzquierda");
                }
            }
        }

        [DataMember]
        public decimal MargenDerecha
        {
            get
            {
                return this.m_MargenDerecha;
            }
            set
            {
                if (value != this.m_MargenDerecha)
                {
                    m_MargenDerecha = value;
                    OnPropertyChanged("MargenDerecha");
                }
            }
        }

        [DataMember]
        public decimal DistHCodigoBarras
        {
            get
            {
                return this.m_DistHCodigoBarras;
            }
            set
            {
                if (value != this.m_DistHCodigoBarras)
                {
                    m_DistHCodigoBarras = value;
                    OnPropertyChanged("DistHCodigoBarras");
                }
            }
        }

        [DataMember]
        public decimal DistVCodigoBarras
        {
            get
            {
                return this.m_DistVCodigoBarras;
            }
            set
            {
                if (value != this.m_DistVCodigoBarras)
                {
                    m_DistVCodigoBarras = value;
                    OnPropertyChanged("DistVCodigoBarras");
                }
            }
        }

        [DataMember]
        public bool EsOrientacionPagVert
        {
            get
            {
                return this.m_EsOrientacionPagVert;
            }
            set
            {
                if (value != this.m_EsOrientacionPagVert)
                {
                    m_EsOrientacionPagVert = value;
                    OnPropertyChanged("EsOrientacionPagVert");
                }
            }
        }

        /// <summary>
        /// Any int is accepted, including zero or negative column counts; callers that divide by it
        /// must check it themselves.
        /// </summary>
        [DataMember]
        public int NumColumnasHoja
        {
            get
            {
                return this.m_NumColumnasHoja;
            }
            set
            {
                if (value != this.m_NumColumnasHoja)
                {
                    m_NumColumnasHoja = value;
                    OnPropertyChanged("NumColumnasHoja");
                }
            }
        }

        [DataMember]
        public bool EsImprimirDosCaras
        {
            get
            {
                return this.m_EsImprimirDosCaras;
            }
            set
            {
                if (value != this.m_EsImprimirDosCaras)
                {
                    m_EsImprimirDosCaras = value;
                    OnPropertyChanged("EsImprimirDosCaras");
                }
            }
        }

        /// <summary>
        /// Stored as given with no lower bound, like NumColumnasHoja.
        /// </summary>
        [DataMember]
        public int NumCopiasXCodigoBarras
        {
            get
            {
                return this.m_NumCopiasXCodigoBarras;
            }
            set
            {
                if (value != this.m_NumCopiasXCodigoBarras)
                {
                    m_NumCopiasXCodigoBarras = value;
                    OnPropertyChanged("NumCopiasXCodigoBarras");
                }
            }
        }

        [DataMember]
        public decimal DistEntreCaras
        {
            get
            {
                return this.m_DistEntreCaras;
            }
            set
            {
                if (value != this.m_DistEntreCaras)
                {
                    m_DistEntreCaras = value;
                    OnPropertyChanged("DistEntreCaras");
                }
            }
        }

        /// <summary>
        /// Navigation to the parent template; changing it updates both parents' detail collections
        /// and IdPlantilla through FixupPlantillasImpresionesCodigosDeBarras.
        /// </summary>
        [DataMember]
        public PlantillasImpresionesCodigosDeBarras PlantillasImpresionesCodigosDeBarras
        {
            get
            {
                return this.m_PlantillasImpresionesCodigosDeBarras;
            }
            set
            {
                // Assigning the same parent again skips the fixup, so this object is not added to
                // the parent's collection a second time by this path.
                if (value != this.m_PlantillasImpresionesCodigosDeBarras)
                {
                    // The previous parent is captured before it is overwritten so the fixup can
                    // remove this object from that parent's collection.
                    PlantillasImpresionesCodigosDeBarras oldValue = m_PlantillasImpresionesCodigosDeBarras;
                    m_PlantillasImpresionesCodigosDeBarras = value;
                    OnPropertyChanged("PlantillasImpresionesCodigosDeBarras");
                    // Runs after the field holds the new parent, because the fixup reads the
                    // property to find where to add this object and which id to copy.
                    this.FixupPlantillasImpresionesCodigosDeBarras(oldValue);
                }
            }
        }

        /// <summary>
        /// All callers in this class pass the property name explicitly; CallerMemberName only fills
        /// it when the argument is omitted. IsDeserializing is not checked here, so setters run by
        /// the serializer also reach this method.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are left as they are so a new or removed entity is not downgraded
            // to Modified; any other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local means a subscriber removed between the null check
            // and the call cannot cause a null reference.
            var handler = this.m_PropertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Implemented explicitly, so callers subscribe through an INotifyPropertyChanged
        /// reference; subscriptions are stored in m_PropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                m_PropertyChanged += value;
            }
            remove
            {
                m_PropertyChanged -= value;
            }
        }

        /// <summary>
        /// Not a DataMember, so subscribers are never serialized and a deserialized instance starts
        /// with none.
        /// </summary>
        private event PropertyChangedEventHandler m_PropertyChanged;

        /// <summary>
        /// Never returns null: if no tracker was deserialized, or null was assigned, the next read
        /// creates a fresh ObjectChangeTracker.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (m_ChangeTracker == null)
                {
                    m_ChangeTracker = new ObjectChangeTracker();
                }
                return m_ChangeTracker;
            }
            set
            {
                // Null is accepted here; the getter replaces it with a new tracker on the next
                // read.
                m_ChangeTracker = value;
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the IdPlantilla
        /// setter and the parent fixup read it to leave the graph as read from the stream.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before it populates any member, so the flag is already set
        /// when the property setters run.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Called after all members are populated: it clears the flag so later assignments adjust
        /// parent links again, and sets ChangeTrackingEnabled, creating a tracker through the
        /// getter if none was deserialized.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Keeps the two sides of the parent relation consistent after the parent reference
        /// changes, given the parent that was set before.
        /// </summary>
        private void FixupPlantillasImpresionesCodigosDeBarras(PlantillasImpresionesCodigosDeBarras previousValue)
        {
            // While deserializing, the parent's collection and IdPlantilla come from the stream,
            // so nothing is moved or copied here.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                // This object is removed only if the previous parent's collection holds it.
                if (previousValue.PlantillasImpresionesCodigosDeBarras_Det.Contains(this))
                {
                    previousValue.PlantillasImpresionesCodigosDeBarras_Det.Remove(this);
                }
            }

            // When the parent was set to null, only the removal happens and IdPlantilla keeps its
            // old value.
            if (PlantillasImpresionesCodigosDeBarras != null)
            {
                PlantillasImpresionesCodigosDeBarras.PlantillasImpresionesCodigosDeBarras_Det.Add(this);
                // Example: assigning a parent whose IdPlantilla is 12 adds this object to its
                // collection and sets IdPlantilla to 12; the IdPlantilla setter then sees the
                // parent's id equal to 12 and keeps the parent.
                IdPlantilla = PlantillasImpresionesCodigosDeBarras.IdPlantilla;
            }
        }
    }
}
