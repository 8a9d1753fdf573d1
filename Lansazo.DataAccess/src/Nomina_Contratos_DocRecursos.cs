/*
 * Links a Parametros_Recursos object and a Nomina_Contratos object with a Descripcion text, and
 * keeps the keys IdRecurso and IdContrato, those navigation objects and their
 * Nomina_Contratos_DocRecursos collections in step. Assigning a navigation calls its Fixup method,
 * which moves this row from the old object's collection to the new one's and copies the new
 * object's id into the key. Assigning a key that differs from the linked object's id unlinks that
 * object. Every change goes through OnPropertyChanged to update ChangeTracker and raise
 * PropertyChanged, and IsDeserializing, set by the serialization callbacks, switches the key
 * checks and fixups off while a graph is read.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Nomina_Contratos_DocRecursos with its links. IsReference keeps one instance per
    /// row when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_Contratos_DocRecursos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Works like the key setters of Nomina_Contratos_CentroCostos: a mismatched link is
        /// dropped before the new id is stored. Example: with Parametros_Recursos.IdRecurso 4,
        /// assigning 6 nulls the link, which takes this row out of that object's collection, then
        /// stores 6.
        /// </summary>
        [DataMember]
        public int IdRecurso
        {
            get { return _idRecurso; }
            set
            {
                if (_idRecurso != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Parametros_Recursos != null && Parametros_Recursos.IdRecurso != value)
                        {
                            Parametros_Recursos = null;
                        }
                    }
                    _idRecurso = value;
                    OnPropertyChanged("IdRecurso");
                }
            }
        }
        private int _idRecurso;

        [DataMember]
        public int IdContrato
        {
            get { return _idContrato; }
            set
            {
                if (_idContrato != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same check for the contract link; it does not run while deserializing,
                        // so keys and links read from the stream are left as they are.
                        if (Nomina_Contratos != null && Nomina_Contratos.IdContrato != value)
                        {
                            Nomina_Contratos = null;
                        }
                    }
                    _idContrato = value;
                    OnPropertyChanged("IdContrato");
                }
            }
        }
        private int _idContrato;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // String != compares text, so assigning an equal string held in another instance
                // raises nothing; null and the empty string count as different.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        #endregion
        #region Navigation Properties

        [DataMember]
        public Parametros_Recursos Parametros_Recursos
        {
            get { return _parametros_Recursos; }
            set
            {
                // Reference comparison: assigning the same object again does nothing, while a
                // different object with the same IdRecurso still runs the fixup.
                if (!ReferenceEquals(_parametros_Recursos, value))
                {
                    // The old value is passed on so the fixup can take this row out of its
                    // collection after the field already holds the new one.
                    Parametros_Recursos previousValue = _parametros_Recursos;
                    _parametros_Recursos = value;
                    FixupParametros_Recursos(previousValue);
                    OnPropertyChanged("Parametros_Recursos");
                }
            }
        }
        private Parametros_Recursos _parametros_Recursos;

        [DataMember]
        public Nomina_Contratos Nomina_Contratos
        {
            get { return _nomina_Contratos; }
            set
            {
                if (!ReferenceEquals(_nomina_Contratos, value))
                {
                    Nomina_Contratos previousValue = _nomina_Contratos;
                    _nomina_Contratos = value;
                    FixupNomina_Contratos(previousValue);
                    OnPropertyChanged("Nomina_Contratos");
                }
            }
        }
        private Nomina_Contratos _nomina_Contratos;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Rows in Added or Deleted state keep that state; any other state becomes Modified, then
        /// PropertyChanged is raised if a handler is attached.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Made on first read when none is set, so callers never get null here.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Turns off the key checks and both fixups until OnDeserializedMethod runs.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Ends deserialization and sets ChangeTrackingEnabled on the tracker, creating one
            // first if the stream held none.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// Keeps Parametros_Recursos.Nomina_Contratos_DocRecursos in line with the link: leave the
        /// previous object's collection, join the new one's unless Contains finds the row already
        /// there, and take its IdRecurso. The IdRecurso setter then sees matching ids and keeps the
        /// link. Unlinking with null only removes; IdRecurso keeps its value.
        /// </summary>
        private void FixupParametros_Recursos(Parametros_Recursos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Contratos_DocRecursos.Contains(this))
            {
                previousValue.Nomina_Contratos_DocRecursos.Remove(this);
            }
            if (Parametros_Recursos != null)
            {
                if (!Parametros_Recursos.Nomina_Contratos_DocRecursos.Contains(this))
                {
                    Parametros_Recursos.Nomina_Contratos_DocRecursos.Add(this);
                }
                IdRecurso = Parametros_Recursos.IdRecurso;
            }
        }

        /// <summary>
        /// Same steps for the contract: the row moves between Nomina_Contratos_DocRecursos
        /// collections and IdContrato follows the new contract.
        /// </summary>
        private void FixupNomina_Contratos(Nomina_Contratos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Contratos_DocRecursos.Contains(this))
            {
                previousValue.Nomina_Contratos_DocRecursos.Remove(this);
            }
            if (Nomina_Contratos != null)
            {
                if (!Nomina_Contratos.Nomina_Contratos_DocRecursos.Contains(this))
                {
                    Nomina_Contratos.Nomina_Contratos_DocRecursos.Add(this);
                }
                IdContrato = Nomina_Contratos.IdContrato;
            }
        }

        #endregion
    }
}
