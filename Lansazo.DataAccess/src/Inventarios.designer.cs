using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;



namespace Lansazo.DataAccess
{
    public partial class Inventarios: IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        [DataMember]
        public Inventarios_Archivos Inventarios_Archivos
        {
            get { return archivos; }
            set
            {
                if (!ReferenceEquals(archivos, value))
                {
                    var previousValue = archivos;
                    archivos = value;
                    FixupArchivos(previousValue);
                    OnNavigationPropertyChanged("Inventarios_Archivos");
                }
            }
        }
    
        [DataMember]
        public Inventarios_Especial Inventarios_Especial
        {
            get { return especial; }
            set
            {
                if (!ReferenceEquals(especial, value))
                {
                    var previousValue = especial;
                    especial = value;
                    FixupEspecial(previousValue);
                    OnNavigationPropertyChanged("Inventarios_Especial");
                }
            }
        }
    
        [DataMember]
        public Inventarios_Agrup1 Inventarios_Agrup1
        {
            get { return agrupacion1; }
            set
            {
                if (!ReferenceEquals(agrupacion1, value))
                {
                    var previousValue = agrupacion1;
                    agrupacion1 = value;
                    FixupAgrup1(previousValue, false);
                    OnNavigationPropertyChanged("Inventarios_Agrup1");
                }
            }
        }
    
        [DataMember]
        public Inventarios_Agrup2 Inventarios_Agrup2
        {
            get { return agrupacion2; }
            set
            {
                if (!ReferenceEquals(agrupacion2, value))
                {
                    var previousValue = agrupacion2;
                    agrupacion2 = value;
                    FixupAgrup2(previousValue, false);
                    OnNavigationPropertyChanged("Inventarios_Agrup2");
                }
            }
        }
    
        [DataMember]
        public Inventarios_ClasifImpto Inventarios_ClasifImpto
        {
            get { return clasificacionImpuesto; }
            set
            {
                if (!ReferenceEquals(clasificacionImpuesto, value))
                {
                    var previousValue = clasificacionImpuesto;
                    clasificacionImpuesto = value;
                    FixUpClasifImpto(previousValue);
                    OnNavigationPropertyChanged("Inventarios_ClasifImpto");
                }
            }
        }
    
        [DataMember]
        public Inventarios_Tipos Inventarios_Tipos
        {
            get { return tipoInventario; }
            set
            {
                if (!ReferenceEquals(tipoInventario, value))
                {
                    var previousValue = tipoInventario;
                    tipoInventario = value;
                    FixUpTipos(previousValue);
                    OnNavigationPropertyChanged("Inventarios_Tipos");
                }
            }
        }
    
        [DataMember]
        public Inventarios_Unidades Inventarios_Unidades
        {
            get { return unidadPrimaria; }
            set
            {
                if (!ReferenceEquals(unidadPrimaria, value))
                {
                    var previousValue = unidadPrimaria;
                    unidadPrimaria = value;
                    FixUpUnidades(previousValue);
                    OnNavigationPropertyChanged("Inventarios_Unidades");
                }
            }
        }
    
        [DataMember]
        public Inventarios_Unidades Inventarios_Unidades1
        {
            get { return unidadSecundaria; }
            set
            {
                if (!ReferenceEquals(unidadSecundaria, value))
                {
                    var previousValue = unidadSecundaria;
                    unidadSecundaria = value;
                    FixUpUnidadesPrimary(previousValue, false);
                    OnNavigationPropertyChanged("Inventarios_Unidades1");
                }
            }
        }
    
        [DataMember]
        public Inventarios_Unidades Inventarios_Unidades2
        {
            get { return unidadTerciaria; }
            set
            {
                if (!ReferenceEquals(unidadTerciaria, value))
                {
                    var previousValue = unidadTerciaria;
                    unidadTerciaria = value;
                    FixUpUnidadesSecondary(previousValue, false);
                    OnNavigationPropertyChanged("Inventarios_Unidades2");
                }
            }
        }
    
        [DataMember]
        public Parametros_Recursos Parametros_Recursos
        {
            get { return recursoPos; }
            set
            {
                if (!ReferenceEquals(recursoPos, value))
                {
                    var previousValue = recursoPos;
                    recursoPos = value;
                    FixUpParametrosRecursos(previousValue, false);
                    OnNavigationPropertyChanged("Parametros_Recursos");
                }
            }
        }
    
        [DataMember]
        public Produccion_Agrup1 Produccion_Agrup1
        {
            get { return produccion1; }
            set
            {
                if (!ReferenceEquals(produccion1, value))
                {
                    var previousValue = produccion1;
                    produccion1 = value;
                    FixUpProduccionAgrup1(previousValue, false);
                    OnNavigationPropertyChanged("Produccion_Agrup1");
                }
            }
        }
    
        [DataMember]
        public Produccion_Agrup2 Produccion_Agrup2
        {
            get { return produccion2; }
            set
            {
                if (!ReferenceEquals(produccion2, value))
                {
                    var previousValue = produccion2;
                    produccion2 = value;
                    FixUpProduccionAgrup2(previousValue, false);
                    OnNavigationPropertyChanged("Produccion_Agrup2");
                }
            }
        }
    
        [DataMember]
        public Inventarios_Aux Inventarios_Aux
        {
            get { return auxiliar; }
            set
            {
                if (!ReferenceEquals(auxiliar, value))
                {
                    var previousValue = auxiliar;
                    auxiliar = value;
                    FixUpInventariosAux(previousValue);
                    OnNavigationPropertyChanged("Inventarios_Aux");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Clientes_Inventarios_Cupos> Clientes_Inventarios_Cupos
        {
            get
            {
                if (clientesCupos == null)
                {
                    clientesCupos = new Lansazo.DataAccess.TrackableCollection<Lansazo.DataAccess.Clientes_Inventarios_Cupos>();
                    clientesCupos.CollectionChanged += OnClientesCuposCollectionChanged;
                }
                return clientesCupos;
            }
            set
            {
                if (!ReferenceEquals(clientesCupos, value))
                {
                    if (clientesCupos != null)
                    {
                        clientesCupos.CollectionChanged -= OnClientesCuposCollectionChanged;
                    }
                    clientesCupos = value;
                    if (clientesCupos != null)
                    {
                        clientesCupos.CollectionChanged += OnClientesCuposCollectionChanged;
                    }
                    OnNavigationPropertyChanged("Clientes_Inventarios_Cupos");
                }
            }
        }
        [DataMember]
        public TrackableCollection<Comisiones_Configuracion> Comisiones_Configuracion
        {
            get
            {
                if (comisiones == null)
                {
                    comisiones = new Lansazo.DataAccess.TrackableCollection<Lansazo.DataAccess.Comisiones_Configuracion>();
                    comisiones.CollectionChanged += OnComisionesCollectionChanged;
                }
                return comisiones;
            }
            set
            {
                if (!ReferenceEquals(comisiones, value))
                {
                    if (comisiones != null)
                    {
                        comisiones.CollectionChanged -= OnComisionesCollectionChanged;
                    }
                    comisiones = value;
                    if (comisiones != null)
                    {
                        comisiones.CollectionChanged += OnComisionesCollectionChanged;
                    }
                    OnNavigationPropertyChanged("Comisiones_Configuracion");
                }
            }
        }
        [DataMember]
        public TrackableCollection<Encabezados_Aportes_Fijos> Encabezados_Aportes_Fijos
        {
            get
            {
                if (aportesFijos == null)
                {
                    aportesFijos = new Lansazo.DataAccess.TrackableCollection<Lansazo.DataAccess.Encabezados_Aportes_Fijos>();
                    aportesFijos.CollectionChanged += OnEncabezadosAportesCollectionChanged;
                }
                return aportesFijos;
            }
            set
            {
                if (!ReferenceEquals(aportesFijos, value))
                {
                    if (aportesFijos != null)
                    {
                        aportesFijos.CollectionChanged -= OnEncabezadosAportesCollectionChanged;
                    }
                    aportesFijos = value;
                    if (aportesFijos != null)
                    {
                        aportesFijos.CollectionChanged += OnEncabezadosAportesCollectionChanged;
                    }
                    OnNavigationPropertyChanged("Encabezados_Aportes_Fijos");
                }
            }
        }
        [DataMember]
        public TrackableCollection<Encabezados_Mov> Encabezados_Mov
        {
            get
            {
                if (movimientos == null)
                {
                    movimientos = new Lansazo.DataAccess.TrackableCollection<Lansazo.DataAccess.Encabezados_Mov>();
                    movimientos.CollectionChanged += OnEncabezadosMovChanged;
                }
                return movimientos;
            }
            set
            {
                if (!ReferenceEquals(movimientos, value))
                {
                    if (movimientos != null)
                    {
                        movimientos.CollectionChanged -= OnEncabezadosMovChanged;
                    }
                    movimientos = value;
                    if (movimientos != null)
                    {
                        movimientos.CollectionChanged += OnEncabezadosMovChanged;
                    }
                    OnNavigationPropertyChanged("Encabezados_Mov");
                }
            }
        }
    }
}
