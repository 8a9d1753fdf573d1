/*
 * Holds one client's medical history record as private fields behind plain get/set properties.
 * Setters store whatever they are given, with no validation, change notification or tracking. The
 * class is partial, so other declarations of it may add members. The IdCliente value and the
 * Clientes reference are stored separately, and nothing here keeps them in agreement.
 */
#pragma warning disable CS1591

namespace Lansazo.DataAccess
{
    using System;

    public partial class Clientes_Antecedentes_Medicos_NoRef
    {
        /// <summary>
        /// Non-nullable key field; it reads 0 until a value is assigned.
        /// </summary>
        private int _idAntMedicos;
        /// <summary>
        /// Nullable, so a record can exist with no client id at all; it is not derived from
        /// _clientes.
        /// </summary>
        private int? _idCliente;
        private string _antPersonales;
        /// <summary>
        /// Free-text history fields are plain strings, and null, empty or any length are all
        /// accepted.
        /// </summary>
        private string _antMedico;
        private string _antCardiovasculares;
        private string _antDiabetes;
        private string _antQuirurgicos;
        private string _antTipoCicatrizacion;
        private string _antAlergias;
        private string _antFumador;
        private string _antLicor;
        private string _antTrastCoagulacion;
        private string _antFarmacologicos;
        private string _antAlteracionTiroidea;
        private string _antMenarquia;
        /// <summary>
        /// Nullable dates, so null stands for "not recorded" rather than a default date.
        /// </summary>
        private DateTime? _antFechaUltimaRegla;
        private DateTime? _antFechaUltimoParto;
        private string _antGestacion;
        /// <summary>
        /// Nullable counts, so null (unknown) stays distinct from 0 (none); no range check prevents
        /// negatives.
        /// </summary>
        private short? _antParto;
        private short? _antAborto;
        private string _antCiclos;
        private string _antPlanificacion;
        private short? _antCesarias;
        /// <summary>
        /// Unlike the counts, these six flags are non-nullable bools that default to false, so an
        /// unrecorded answer reads the same as "no".
        /// </summary>
        private bool _antCostraLactea;
        private bool _antBronquiolitis;
        private bool _antEczema;
        private bool _antAsma;
        private bool _antAtopia;
        private bool _antPrurigo;
        private string _antFamiliares;
        private string _antOtrosAlergicos;
        /// <summary>
        /// Navigation to the client object; assigning it never updates _idCliente, and setting
        /// _idCliente never loads or clears it.
        /// </summary>
        private Clientes_NoRef _clientes;
        /// <summary>
        /// Pass-through property; any int, including 0 or negatives, is stored as given.
        /// </summary>
        public int IdAntMedicos
        {
            get { return _idAntMedicos; }
            set { _idAntMedicos = value; }
        }

        /// <summary>
        /// Setting this does not touch Clientes, so callers must keep the id and the reference
        /// consistent themselves.
        /// </summary>
        public int? IdCliente
        {
            get { return _idCliente; }
            set { _idCliente = value; }
        }

        public string AntPersonales
        {
            get { return _antPersonales; }
            set { _antPersonales = value; }
        }

        public string AntMedico
        {
            get { return _antMedico; }
            set { _antMedico = value; }
        }

        public string AntCardiovasculares
        {
            get { return _antCardiovasculares; }
            set { _antCardiovasculares = value; }
        }

        public string AntDiabetes
        {
            get { return _antDiabetes; }
            set { _antDiabetes = value; }
        }

        public string AntQuirurgicos
        {
            get { return _antQuirurgicos; }
            set { _antQuirurgicos = value; }
        }

        public string AntTipoCicatrizacion
        {
            get { return _antTipoCicatrizacion; }
            set { _antTipoCicatrizacion = value; }
        }

        public string AntAlergias
        {
            get { return _antAlergias; }
            set { _antAlergias = value; }
        }

        public string AntFumador
        {
            get { return _antFumador; }
            set { _antFumador = value; }
        }

        public string AntLicor
        {
            get { return _antLicor; }
            set { _antLicor = value; }
        }

        public string AntTrastCoagulacion
        {
            get { return _antTrastCoagulacion; }
            set { _antTrastCoagulacion = value; }
        }

        public string AntFarmacologicos
        {
            get { return _antFarmacologicos; }
            set { _antFarmacologicos = value; }
        }

        public string AntAlteracionTiroidea
        {
            get { return _antAlteracionTiroidea; }
            set { _antAlteracionTiroidea = value; }
        }

        public string AntMenarquia
        {
            get { return _antMenarquia; }
            set { _antMenarquia = value; }
        }

        /// <summary>
        /// Assigning null clears the date; no check orders this date against AntFechaUltimoParto.
        /// </summary>
        public DateTime? AntFechaUltimaRegla
        {
            get { return _antFechaUltimaRegla; }
            set { _antFechaUltimaRegla = value; }
        }

        public DateTime? AntFechaUltimoParto
        {
            get { return _antFechaUltimoParto; }
            set { _antFechaUltimoParto = value; }
        }

        public string AntGestacion
        {
            get { return _antGestacion; }
            set { _antGestacion = value; }
        }

        public short? AntParto
        {
            get { return _antParto; }
            set { _antParto = value; }
        }

        public short? AntAborto
        {
            get { return _antAborto; }
            set { _antAborto = value; }
        }

        public string AntCiclos
        {
            get { return _antCiclos; }
            set { _antCiclos = value; }
        }

        public string AntPlanificacion
        {
            get { return _antPlanificacion; }
            set { _antPlanificacion = value; }
        }

        /// <summary>
        /// Stored independently of AntParto; nothing relates the two counts.
        /// </summary>
        public short? AntCesarias
        {
            get { return _antCesarias; }
            set { _antCesarias = value; }
        }

        /// <summary>
        /// Returns false both when explicitly set false and when never set.
        /// </summary>
        public bool AntCostraLactea
        {
            get { return _antCostraLactea; }
            set { _antCostraLactea = value; }
        }

        public bool AntBronquiolitis
        {
            get { return _antBronquiolitis; }
            set { _antBronquiolitis = value; }
        }

        public bool AntEczema
        {
            get { return _antEczema; }
            set { _antEczema = value; }
        }

        public bool AntAsma
        {
            get { return _antAsma; }
            set { _antAsma = value; }
        }

        public bool AntAtopia
        {
            get { return _antAtopia; }
            set { _antAtopia = value; }
        }

        public bool AntPrurigo
        {
            get { return _antPrurigo; }
            set { _antPrurigo = value; }
        }

        public string AntFamiliares
        {
            get { return _antFamiliares; }
            set { _antFamiliares = value; }
        }

        public string AntOtrosAlergicos
        {
            get { return _antOtrosAlergicos; }
            set { _antOtrosAlergicos = value; }
        }

        /// <summary>
        /// Virtual, so a derived type can override how the related client is obtained or stored.
        /// </summary>
        public virtual Clientes_NoRef Clientes
        {
            get { return _clientes; }
            set { _clientes = value; }
        }

    }
}
#pragma warning restore CS1591
