namespace Lansazo.DataAccess {
    using System;
    
    
    /// <summary>
    /// IsReference=true makes the serializer write each instance once and refer back to it by id. A
    /// record reached twice in one graph keeps a single identity on the other side, and cycles do
    /// not recurse. Every property marked DataMember is part of the wire contract under its
    /// property name, so renaming one breaks clients that still use the old name.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class VHistoriaClinica_Email : IObjectWithEstate, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This is a non-nullable key. A record that is never assigned one, or arrives without this
        /// member, holds 0.
        /// </summary>
        private int ammn;
        
        /// <summary>
        /// Nullable ints compare with lifted equality: null against null counts as unchanged, and
        /// null against any number counts as a change.
        /// </summary>
        private System.Nullable<int> ammo;
        
        private System.Nullable<int> ammp;
        
        /// <summary>
        /// String fields compare by value with an ordinal, case-sensitive comparison. Changing only
        /// the case counts as a change, while an equal but separate string instance does not.
        /// </summary>
        private string ammq;
        
        private string ammr;
        
        private string amms;
        
        private string ammt;
        
        private string ammu;
        
        private string ammv;
        
        /// <summary>
        /// Nullable DateTime compares both ticks and presence. Two values differing only in Kind
        /// compare equal, so changing only the Kind raises no notification.
        /// </summary>
        private System.Nullable<System.DateTime> ammw;
        
        private string ammx;
        
        private System.Nullable<System.DateTime> ammy;
        
        private System.Nullable<int> ammz;
        
        private string amna;
        
        private string amnb;
        
        private string amnc;
        
        private string amnd;
        
        private string amne;
        
        private string amnf;
        
        private string amng;
        
        private string amnh;
        
        private string amni;
        
        private string amnj;
        
        private string amnk;
        
        private string amnl;
        
        private string amnm;
        
        private string amnn;
        
        private string amno;
        
        private string amnp;
        
        private string amnq;
        
        private string amnr;
        
        private string amns;
        
        private string amnt;
        
        private string amnu;
        
        private string amnv;
        
        private System.Nullable<int> amnw;
        
        private System.Nullable<System.DateTime> amnx;
        
        private string amny;
        
        private string amnz;
        
        private string amoa;
        
        private string amob;
        
        private string amoc;
        
        private string amod;
        
        private string amoe;
        
        private string amof;
        
        private string amog;
        
        private string amoh;
        
        private string amoi;
        
        private string amoj;
        
        private string amok;
        
        private string amol;
        
        private string amom;
        
        private System.Nullable<System.DateTime> amon;
        
        private System.Nullable<System.DateTime> amoo;
        
        private string amop;
        
        /// <summary>
        /// These counts are Nullable short, so values are limited to -32768 through 32767. Nothing
        /// in the setter rejects negative values.
        /// </summary>
        private System.Nullable<short> amoq;
        
        private System.Nullable<short> amor;
        
        private string amos;
        
        private string amot;
        
        private System.Nullable<short> amou;
        
        /// <summary>
        /// These flags are Nullable bool and can record "not answered" as null, unlike the plain
        /// bool flags further down.
        /// </summary>
        private System.Nullable<bool> amov;
        
        private System.Nullable<bool> amow;
        
        private System.Nullable<bool> amox;
        
        private System.Nullable<bool> amoy;
        
        private System.Nullable<bool> amoz;
        
        private System.Nullable<bool> ampa;
        
        private string ampb;
        
        private string ampc;
        
        private string ampd;
        
        private string ampe;
        
        private string ampf;
        
        private string ampg;
        
        private string amph;
        
        private string ampi;
        
        private string ampj;
        
        private string ampk;
        
        private string ampl;
        
        private string ampm;
        
        private string ampn;
        
        private string ampo;
        
        private string ampp;
        
        private string ampq;
        
        private string ampr;
        
        private string amps;
        
        private string ampt;
        
        private string ampu;
        
        private string ampv;
        
        private string ampw;
        
        private string ampx;
        
        private string ampy;
        
        private string ampz;
        
        private string amqa;
        
        private string amqb;
        
        private string amqc;
        
        private string amqd;
        
        private string amqe;
        
        private string amqf;
        
        private string amqg;
        
        private string amqh;
        
        private string amqi;
        
        private string amqj;
        
        private string amqk;
        
        private string amql;
        
        private string amqm;
        
        private string amqn;
        
        private string amqo;
        
        private string amqp;
        
        private System.Nullable<int> amqq;
        
        private string amqr;
        
        private string amqs;
        
        private string amqt;
        
        private string amqu;
        
        private string amqv;
        
        private string amqw;
        
        private string amqx;
        
        private string amqy;
        
        private string amqz;
        
        private string amra;
        
        private string amrb;
        
        private string amrc;
        
        private string amrd;
        
        private string amre;
        
        private string amrf;
        
        private string amrg;
        
        private string amrh;
        
        private string amri;
        
        private string amrj;
        
        private string amrk;
        
        private string amrl;
        
        private string amrm;
        
        private string amrn;
        
        private string amro;
        
        private string amrp;
        
        private string amrq;
        
        private string amrr;
        
        private string amrs;
        
        private string amrt;
        
        private string amru;
        
        private string amrv;
        
        private string amrw;
        
        private string amrx;
        
        private string amry;
        
        private string amrz;
        
        private string amsa;
        
        private string amsb;
        
        private string amsc;
        
        private string amsd;
        
        private string amse;
        
        private string amsf;
        
        private string amsg;
        
        private string amsh;
        
        private string amsi;
        
        private string amsj;
        
        private string amsk;
        
        private string amsl;
        
        private System.Nullable<short> amsm;
        
        private string amsn;
        
        private string amso;
        
        /// <summary>
        /// This and the other plain bool flags default to false. A missing or unanswered item
        /// therefore cannot be told apart from an explicit "no".
        /// </summary>
        private bool amsp;

        private bool amsq;

        private bool amsr;

        private bool amss;

        private bool amst;

        private bool amsu;

        private bool amsv;

        private string amsw;

        private bool amsx;

        private bool amsy;

        private string amsz;

        private bool amta;

        private bool amtb;

        private bool amtc;

        private string amtd;

        private bool amte;

        private bool amtf;

        private bool amtg;

        private string amth;

        private bool amti;

        private bool amtj;

        private bool amtk;

        private bool amtl;

        private bool amtm;

        private bool amtn;

        private bool amto;

        private string amtp;

        private string amtq;

        private bool amtr;

        private bool amts;

        private bool amtt;

        private bool amtu;

        private bool amtv;

        private bool amtw;

        private bool amtx;

        private string amty;

        private string amtz;

        /// <summary>
        /// This is the primary identifier of the clinical history, with the same equality guard as
        /// every other setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdHistoriaClinica {
            get {
                return this.ammn;
            }
            set {
                if ((this.ammn != value)) {
                    this.ammn = value;
                    this.OnPropertyChanged("IdHistoriaClinica");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdAntMedicos {
            get {
                return this.ammo;
            }
            set {
                if ((this.ammo != value)) {
                    this.ammo = value;
                    this.OnPropertyChanged("IdAntMedicos");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdCliente {
            get {
                return this.ammp;
            }
            set {
                if ((this.ammp != value)) {
                    this.ammp = value;
                    this.OnPropertyChanged("IdCliente");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdTipoIdent {
            get {
                return this.ammq;
            }
            set {
                if ((this.ammq != value)) {
                    this.ammq = value;
                    this.OnPropertyChanged("IdTipoIdent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Identificacion {
            get {
                return this.ammr;
            }
            set {
                if ((this.ammr != value)) {
                    this.ammr = value;
                    this.OnPropertyChanged("Identificacion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre1 {
            get {
                return this.amms;
            }
            set {
                if ((this.amms != value)) {
                    this.amms = value;
                    this.OnPropertyChanged("Nombre1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre2 {
            get {
                return this.ammt;
            }
            set {
                if ((this.ammt != value)) {
                    this.ammt = value;
                    this.OnPropertyChanged("Nombre2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Apellido1 {
            get {
                return this.ammu;
            }
            set {
                if ((this.ammu != value)) {
                    this.ammu = value;
                    this.OnPropertyChanged("Apellido1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Apellido2 {
            get {
                return this.ammv;
            }
            set {
                if ((this.ammv != value)) {
                    this.ammv = value;
                    this.OnPropertyChanged("Apellido2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MedFechaCreaHistClin {
            get {
                return this.ammw;
            }
            set {
                if ((this.ammw != value)) {
                    this.ammw = value;
                    this.OnPropertyChanged("MedFechaCreaHistClin");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPais {
            get {
                return this.ammx;
            }
            set {
                if ((this.ammx != value)) {
                    this.ammx = value;
                    this.OnPropertyChanged("IdPais");
                }
            }
        }
        
        /// <summary>
        /// The birth date and Edad are stored independently. Setting one does not recalculate or
        /// validate the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FechaNacimiento {
            get {
                return this.ammy;
            }
            set {
                if ((this.ammy != value)) {
                    this.ammy = value;
                    this.OnPropertyChanged("FechaNacimiento");
                }
            }
        }
        
        /// <summary>
        /// The age is kept as given and is not derived from FechaNacimiento, so the two can
        /// disagree.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Edad {
            get {
                return this.ammz;
            }
            set {
                if ((this.ammz != value)) {
                    this.ammz = value;
                    this.OnPropertyChanged("Edad");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LugarNacimiento {
            get {
                return this.amna;
            }
            set {
                if ((this.amna != value)) {
                    this.amna = value;
                    this.OnPropertyChanged("LugarNacimiento");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcedenteDe {
            get {
                return this.amnb;
            }
            set {
                if ((this.amnb != value)) {
                    this.amnb = value;
                    this.OnPropertyChanged("ProcedenteDe");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EstadoCivil {
            get {
                return this.amnc;
            }
            set {
                if ((this.amnc != value)) {
                    this.amnc = value;
                    this.OnPropertyChanged("EstadoCivil");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdContacto {
            get {
                return this.amnd;
            }
            set {
                if ((this.amnd != value)) {
                    this.amnd = value;
                    this.OnPropertyChanged("IdContacto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdResponsable {
            get {
                return this.amne;
            }
            set {
                if ((this.amne != value)) {
                    this.amne = value;
                    this.OnPropertyChanged("IdResponsable");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Genero {
            get {
                return this.amnf;
            }
            set {
                if ((this.amnf != value)) {
                    this.amnf = value;
                    this.OnPropertyChanged("Genero");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdCli_Eps {
            get {
                return this.amng;
            }
            set {
                if ((this.amng != value)) {
                    this.amng = value;
                    this.OnPropertyChanged("IdCli_Eps");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MedPrepIdCliente {
            get {
                return this.amnh;
            }
            set {
                if ((this.amnh != value)) {
                    this.amnh = value;
                    this.OnPropertyChanged("MedPrepIdCliente");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdProfesion {
            get {
                return this.amni;
            }
            set {
                if ((this.amni != value)) {
                    this.amni = value;
                    this.OnPropertyChanged("IdProfesion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdArp {
            get {
                return this.amnj;
            }
            set {
                if ((this.amnj != value)) {
                    this.amnj = value;
                    this.OnPropertyChanged("IdArp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificacionCliente2 {
            get {
                return this.amnk;
            }
            set {
                if ((this.amnk != value)) {
                    this.amnk = value;
                    this.OnPropertyChanged("IdentificacionCliente2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdCliente2 {
            get {
                return this.amnl;
            }
            set {
                if ((this.amnl != value)) {
                    this.amnl = value;
                    this.OnPropertyChanged("IdCliente2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdCliente1 {
            get {
                return this.amnm;
            }
            set {
                if ((this.amnm != value)) {
                    this.amnm = value;
                    this.OnPropertyChanged("IdCliente1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RemiteDe {
            get {
                return this.amnn;
            }
            set {
                if ((this.amnn != value)) {
                    this.amnn = value;
                    this.OnPropertyChanged("RemiteDe");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdTipoDireccion {
            get {
                return this.amno;
            }
            set {
                if ((this.amno != value)) {
                    this.amno = value;
                    this.OnPropertyChanged("IdTipoDireccion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DirIdCiudad {
            get {
                return this.amnp;
            }
            set {
                if ((this.amnp != value)) {
                    this.amnp = value;
                    this.OnPropertyChanged("DirIdCiudad");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Direccion {
            get {
                return this.amnq;
            }
            set {
                if ((this.amnq != value)) {
                    this.amnq = value;
                    this.OnPropertyChanged("Direccion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefonos {
            get {
                return this.amnr;
            }
            set {
                if ((this.amnr != value)) {
                    this.amnr = value;
                    this.OnPropertyChanged("Telefonos");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Celular {
            get {
                return this.amns;
            }
            set {
                if ((this.amns != value)) {
                    this.amns = value;
                    this.OnPropertyChanged("Celular");
                }
            }
        }
        
        /// <summary>
        /// The address is stored as free text. The setter performs no format check, so any string,
        /// including empty or null, is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EMail {
            get {
                return this.amnt;
            }
            set {
                if ((this.amnt != value)) {
                    this.amnt = value;
                    this.OnPropertyChanged("EMail");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DirNota {
            get {
                return this.amnu;
            }
            set {
                if ((this.amnu != value)) {
                    this.amnu = value;
                    this.OnPropertyChanged("DirNota");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EsDirPrincipal {
            get {
                return this.amnv;
            }
            set {
                if ((this.amnv != value)) {
                    this.amnv = value;
                    this.OnPropertyChanged("EsDirPrincipal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdClienteDir {
            get {
                return this.amnw;
            }
            set {
                if ((this.amnw != value)) {
                    this.amnw = value;
                    this.OnPropertyChanged("IdClienteDir");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha {
            get {
                return this.amnx;
            }
            set {
                if ((this.amnx != value)) {
                    this.amnx = value;
                    this.OnPropertyChanged("Fecha");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MotivoConsulta {
            get {
                return this.amny;
            }
            set {
                if ((this.amny != value)) {
                    this.amny = value;
                    this.OnPropertyChanged("MotivoConsulta");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EnfermedadActual {
            get {
                return this.amnz;
            }
            set {
                if ((this.amnz != value)) {
                    this.amnz = value;
                    this.OnPropertyChanged("EnfermedadActual");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntPersonales {
            get {
                return this.amoa;
            }
            set {
                if ((this.amoa != value)) {
                    this.amoa = value;
                    this.OnPropertyChanged("AntPersonales");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntMedico {
            get {
                return this.amob;
            }
            set {
                if ((this.amob != value)) {
                    this.amob = value;
                    this.OnPropertyChanged("AntMedico");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntCardiovasculares {
            get {
                return this.amoc;
            }
            set {
                if ((this.amoc != value)) {
                    this.amoc = value;
                    this.OnPropertyChanged("AntCardiovasculares");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntDiabetes {
            get {
                return this.amod;
            }
            set {
                if ((this.amod != value)) {
                    this.amod = value;
                    this.OnPropertyChanged("AntDiabetes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntQuirurgicos {
            get {
                return this.amoe;
            }
            set {
                if ((this.amoe != value)) {
                    this.amoe = value;
                    this.OnPropertyChanged("AntQuirurgicos");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntTipoCicatrizacion {
            get {
                return this.amof;
            }
            set {
                if ((this.amof != value)) {
                    this.amof = value;
                    this.OnPropertyChanged("AntTipoCicatrizacion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntAlergias {
            get {
                return this.amog;
            }
            set {
                if ((this.amog != value)) {
                    this.amog = value;
                    this.OnPropertyChanged("AntAlergias");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntFumador {
            get {
                return this.amoh;
            }
            set {
                if ((this.amoh != value)) {
                    this.amoh = value;
                    this.OnPropertyChanged("AntFumador");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntLicor {
            get {
                return this.amoi;
            }
            set {
                if ((this.amoi != value)) {
                    this.amoi = value;
                    this.OnPropertyChanged("AntLicor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntTrastCoagulacion {
            get {
                return this.amoj;
            }
            set {
                if ((this.amoj != value)) {
                    this.amoj = value;
                    this.OnPropertyChanged("AntTrastCoagulacion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntFarmacologicos {
            get {
                return this.amok;
            }
            set {
                if ((this.amok != value)) {
                    this.amok = value;
                    this.OnPropertyChanged("AntFarmacologicos");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntAlteracionTiroidea {
            get {
                return this.amol;
            }
            set {
                if ((this.amol != value)) {
                    this.amol = value;
                    this.OnPropertyChanged("AntAlteracionTiroidea");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntMenarquia {
            get {
                return this.amom;
            }
            set {
                if ((this.amom != value)) {
                    this.amom = value;
                    this.OnPropertyChanged("AntMenarquia");
                }
            }
        }
        
        /// <summary>
        /// This date has no ordering check against FechaNacimiento or AntFechaUltimoParto.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AntFechaUltimaRegla {
            get {
                return this.amon;
            }
            set {
                if ((this.amon != value)) {
                    this.amon = value;
                    this.OnPropertyChanged("AntFechaUltimaRegla");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AntFechaUltimoParto {
            get {
                return this.amoo;
            }
            set {
                if ((this.amoo != value)) {
                    this.amoo = value;
                    this.OnPropertyChanged("AntFechaUltimoParto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntGestacion {
            get {
                return this.amop;
            }
            set {
                if ((this.amop != value)) {
                    this.amop = value;
                    this.OnPropertyChanged("AntGestacion");
                }
            }
        }
        
        /// <summary>
        /// This count is not checked against AntCesarias or AntAborto. Each count is set and
        /// tracked on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> AntParto {
            get {
                return this.amoq;
            }
            set {
                if ((this.amoq != value)) {
                    this.amoq = value;
                    this.OnPropertyChanged("AntParto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> AntAborto {
            get {
                return this.amor;
            }
            set {
                if ((this.amor != value)) {
                    this.amor = value;
                    this.OnPropertyChanged("AntAborto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntCiclos {
            get {
                return this.amos;
            }
            set {
                if ((this.amos != value)) {
                    this.amos = value;
                    this.OnPropertyChanged("AntCiclos");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntPlanificacion {
            get {
                return this.amot;
            }
            set {
                if ((this.amot != value)) {
                    this.amot = value;
                    this.OnPropertyChanged("AntPlanificacion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> AntCesarias {
            get {
                return this.amou;
            }
            set {
                if ((this.amou != value)) {
                    this.amou = value;
                    this.OnPropertyChanged("AntCesarias");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AntCostraLactea {
            get {
                return this.amov;
            }
            set {
                if ((this.amov != value)) {
                    this.amov = value;
                    this.OnPropertyChanged("AntCostraLactea");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AntBronquiolitis {
            get {
                return this.amow;
            }
            set {
                if ((this.amow != value)) {
                    this.amow = value;
                    this.OnPropertyChanged("AntBronquiolitis");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AntEczema {
            get {
                return this.amox;
            }
            set {
                if ((this.amox != value)) {
                    this.amox = value;
                    this.OnPropertyChanged("AntEczema");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AntAsma {
            get {
                return this.amoy;
            }
            set {
                if ((this.amoy != value)) {
                    this.amoy = value;
                    this.OnPropertyChanged("AntAsma");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AntAtopia {
            get {
                return this.amoz;
            }
            set {
                if ((this.amoz != value)) {
                    this.amoz = value;
                    this.OnPropertyChanged("AntAtopia");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AntPrurigo {
            get {
                return this.ampa;
            }
            set {
                if ((this.ampa != value)) {
                    this.ampa = value;
                    this.OnPropertyChanged("AntPrurigo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntFamiliares {
            get {
                return this.ampb;
            }
            set {
                if ((this.ampb != value)) {
                    this.ampb = value;
                    this.OnPropertyChanged("AntFamiliares");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AntOtrosAlergicos {
            get {
                return this.ampc;
            }
            set {
                if ((this.ampc != value)) {
                    this.ampc = value;
                    this.OnPropertyChanged("AntOtrosAlergicos");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevNeurologicos {
            get {
                return this.ampd;
            }
            set {
                if ((this.ampd != value)) {
                    this.ampd = value;
                    this.OnPropertyChanged("RevNeurologicos");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevOrlSent {
            get {
                return this.ampe;
            }
            set {
                if ((this.ampe != value)) {
                    this.ampe = value;
                    this.OnPropertyChanged("RevOrlSent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevOsteoMuscular {
            get {
                return this.ampf;
            }
            set {
                if ((this.ampf != value)) {
                    this.ampf = value;
                    this.OnPropertyChanged("RevOsteoMuscular");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevCR {
            get {
                return this.ampg;
            }
            set {
                if ((this.ampg != value)) {
                    this.ampg = value;
                    this.OnPropertyChanged("RevCR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevGI {
            get {
                return this.amph;
            }
            set {
                if ((this.amph != value)) {
                    this.amph = value;
                    this.OnPropertyChanged("RevGI");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevGU {
            get {
                return this.ampi;
            }
            set {
                if ((this.ampi != value)) {
                    this.ampi = value;
                    this.OnPropertyChanged("RevGU");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevEndocrino {
            get {
                return this.ampj;
            }
            set {
                if ((this.ampj != value)) {
                    this.ampj = value;
                    this.OnPropertyChanged("RevEndocrino");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevInmunologico {
            get {
                return this.ampk;
            }
            set {
                if ((this.ampk != value)) {
                    this.ampk = value;
                    this.OnPropertyChanged("RevInmunologico");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RevPielAnexos {
            get {
                return this.ampl;
            }
            set {
                if ((this.ampl != value)) {
                    this.ampl = value;
                    this.OnPropertyChanged("RevPielAnexos");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFTensionArterial {
            get {
                return this.ampm;
            }
            set {
                if ((this.ampm != value)) {
                    this.ampm = value;
                    this.OnPropertyChanged("ExFTensionArterial");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFFrecuenciaCardiaca {
            get {
                return this.ampn;
            }
            set {
                if ((this.ampn != value)) {
                    this.ampn = value;
                    this.OnPropertyChanged("ExFFrecuenciaCardiaca");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFFrecuenciaRespiratoria {
            get {
                return this.ampo;
            }
            set {
                if ((this.ampo != value)) {
                    this.ampo = value;
                    this.OnPropertyChanged("ExFFrecuenciaRespiratoria");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFTemperatura {
            get {
                return this.ampp;
            }
            set {
                if ((this.ampp != value)) {
                    this.ampp = value;
                    this.OnPropertyChanged("ExFTemperatura");
                }
            }
        }
        
        /// <summary>
        /// Height, weight and the other measurements are strings, so no numeric parsing or unit
        /// conversion happens here. Their units travel separately in the IdUnidad* fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MedTalla {
            get {
                return this.ampq;
            }
            set {
                if ((this.ampq != value)) {
                    this.ampq = value;
                    this.OnPropertyChanged("MedTalla");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MedPeso {
            get {
                return this.ampr;
            }
            set {
                if ((this.ampr != value)) {
                    this.ampr = value;
                    this.OnPropertyChanged("MedPeso");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFPesoIdeal {
            get {
                return this.amps;
            }
            set {
                if ((this.amps != value)) {
                    this.amps = value;
                    this.OnPropertyChanged("ExFPesoIdeal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFBajarPeso {
            get {
                return this.ampt;
            }
            set {
                if ((this.ampt != value)) {
                    this.ampt = value;
                    this.OnPropertyChanged("ExFBajarPeso");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFBusto {
            get {
                return this.ampu;
            }
            set {
                if ((this.ampu != value)) {
                    this.ampu = value;
                    this.OnPropertyChanged("ExFBusto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFAbdomen {
            get {
                return this.ampv;
            }
            set {
                if ((this.ampv != value)) {
                    this.ampv = value;
                    this.OnPropertyChanged("ExFAbdomen");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFCintura {
            get {
                return this.ampw;
            }
            set {
                if ((this.ampw != value)) {
                    this.ampw = value;
                    this.OnPropertyChanged("ExFCintura");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFEstomago {
            get {
                return this.ampx;
            }
            set {
                if ((this.ampx != value)) {
                    this.ampx = value;
                    this.OnPropertyChanged("ExFEstomago");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFCadera {
            get {
                return this.ampy;
            }
            set {
                if ((this.ampy != value)) {
                    this.ampy = value;
                    this.OnPropertyChanged("ExFCadera");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cabeza {
            get {
                return this.ampz;
            }
            set {
                if ((this.ampz != value)) {
                    this.ampz = value;
                    this.OnPropertyChanged("Cabeza");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cuello {
            get {
                return this.amqa;
            }
            set {
                if ((this.amqa != value)) {
                    this.amqa = value;
                    this.OnPropertyChanged("Cuello");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CardioPulmonar {
            get {
                return this.amqb;
            }
            set {
                if ((this.amqb != value)) {
                    this.amqb = value;
                    this.OnPropertyChanged("CardioPulmonar");
                }
            }
        }
        
        /// <summary>
        /// The unit fields pair with the measurement fields by name only. Changing a unit does not
        /// touch the measurement value, and each raises its own notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdUnidadPeso {
            get {
                return this.amqc;
            }
            set {
                if ((this.amqc != value)) {
                    this.amqc = value;
                    this.OnPropertyChanged("IdUnidadPeso");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdUnidadPesoIdeal {
            get {
                return this.amqd;
            }
            set {
                if ((this.amqd != value)) {
                    this.amqd = value;
                    this.OnPropertyChanged("IdUnidadPesoIdeal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdUnidadBajarPeso {
            get {
                return this.amqe;
            }
            set {
                if ((this.amqe != value)) {
                    this.amqe = value;
                    this.OnPropertyChanged("IdUnidadBajarPeso");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdUnidadBusto {
            get {
                return this.amqf;
            }
            set {
                if ((this.amqf != value)) {
                    this.amqf = value;
                    this.OnPropertyChanged("IdUnidadBusto");
                }
            }
        }
        
        /// <summary>
        /// The wire name is exactly this spelling, so it must stay as written for existing clients.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdUnidadAdbdomen {
            get {
                return this.amqg;
            }
            set {
                if ((this.amqg != value)) {
                    this.amqg = value;
                    this.OnPropertyChanged("IdUnidadAdbdomen");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdUnidadCintura {
            get {
                return this.amqh;
            }
            set {
                if ((this.amqh != value)) {
                    this.amqh = value;
                    this.OnPropertyChanged("IdUnidadCintura");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdUnidadEstomago {
            get {
                return this.amqi;
            }
            set {
                if ((this.amqi != value)) {
                    this.amqi = value;
                    this.OnPropertyChanged("IdUnidadEstomago");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdUnidadCadera {
            get {
                return this.amqj;
            }
            set {
                if ((this.amqj != value)) {
                    this.amqj = value;
                    this.OnPropertyChanged("IdUnidadCadera");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MedAbdomen {
            get {
                return this.amqk;
            }
            set {
                if ((this.amqk != value)) {
                    this.amqk = value;
                    this.OnPropertyChanged("MedAbdomen");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFExtremidades {
            get {
                return this.amql;
            }
            set {
                if ((this.amql != value)) {
                    this.amql = value;
                    this.OnPropertyChanged("ExFExtremidades");
                }
            }
        }
        
        /// <summary>
        /// The body mass index is stored as given text. It is not computed from MedPeso and
        /// MedTalla here, so it can drift from them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFIndiceMasa {
            get {
                return this.amqm;
            }
            set {
                if ((this.amqm != value)) {
                    this.amqm = value;
                    this.OnPropertyChanged("ExFIndiceMasa");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExFGenital {
            get {
                return this.amqn;
            }
            set {
                if ((this.amqn != value)) {
                    this.amqn = value;
                    this.OnPropertyChanged("ExFGenital");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExamenLaboratorio {
            get {
                return this.amqo;
            }
            set {
                if ((this.amqo != value)) {
                    this.amqo = value;
                    this.OnPropertyChanged("ExamenLaboratorio");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tratamiento {
            get {
                return this.amqp;
            }
            set {
                if ((this.amqp != value)) {
                    this.amqp = value;
                    this.OnPropertyChanged("Tratamiento");
                }
            }
        }
        
        /// <summary>
        /// This nullable id is independent of IdHistoriaClinica. Null means no linked dental
        /// history is recorded.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdHistoriaClinicaOdontologica {
            get {
                return this.amqq;
            }
            set {
                if ((this.amqq != value)) {
                    this.amqq = value;
                    this.OnPropertyChanged("IdHistoriaClinicaOdontologica");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExELabioSuperior {
            get {
                return this.amqr;
            }
            set {
                if ((this.amqr != value)) {
                    this.amqr = value;
                    this.OnPropertyChanged("ExELabioSuperior");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExELabioInferior {
            get {
                return this.amqs;
            }
            set {
                if ((this.amqs != value)) {
                    this.amqs = value;
                    this.OnPropertyChanged("ExELabioInferior");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEComisuras {
            get {
                return this.amqt;
            }
            set {
                if ((this.amqt != value)) {
                    this.amqt = value;
                    this.OnPropertyChanged("ExEComisuras");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEMucosaOral {
            get {
                return this.amqu;
            }
            set {
                if ((this.amqu != value)) {
                    this.amqu = value;
                    this.OnPropertyChanged("ExEMucosaOral");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEFrenillo {
            get {
                return this.amqv;
            }
            set {
                if ((this.amqv != value)) {
                    this.amqv = value;
                    this.OnPropertyChanged("ExEFrenillo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEPaladar {
            get {
                return this.amqw;
            }
            set {
                if ((this.amqw != value)) {
                    this.amqw = value;
                    this.OnPropertyChanged("ExEPaladar");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEOrofaringe {
            get {
                return this.amqx;
            }
            set {
                if ((this.amqx != value)) {
                    this.amqx = value;
                    this.OnPropertyChanged("ExEOrofaringe");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExELengua {
            get {
                return this.amqy;
            }
            set {
                if ((this.amqy != value)) {
                    this.amqy = value;
                    this.OnPropertyChanged("ExELengua");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEPisoDeBoca {
            get {
                return this.amqz;
            }
            set {
                if ((this.amqz != value)) {
                    this.amqz = value;
                    this.OnPropertyChanged("ExEPisoDeBoca");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExERebordes {
            get {
                return this.amra;
            }
            set {
                if ((this.amra != value)) {
                    this.amra = value;
                    this.OnPropertyChanged("ExERebordes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEGSalivares {
            get {
                return this.amrb;
            }
            set {
                if ((this.amrb != value)) {
                    this.amrb = value;
                    this.OnPropertyChanged("ExEGSalivares");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEOtrosHallazgosTB {
            get {
                return this.amrc;
            }
            set {
                if ((this.amrc != value)) {
                    this.amrc = value;
                    this.OnPropertyChanged("ExEOtrosHallazgosTB");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEDolorMuscular {
            get {
                return this.amrd;
            }
            set {
                if ((this.amrd != value)) {
                    this.amrd = value;
                    this.OnPropertyChanged("ExEDolorMuscular");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEDolorArticular {
            get {
                return this.amre;
            }
            set {
                if ((this.amre != value)) {
                    this.amre = value;
                    this.OnPropertyChanged("ExEDolorArticular");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExERuidoArticular {
            get {
                return this.amrf;
            }
            set {
                if ((this.amrf != value)) {
                    this.amrf = value;
                    this.OnPropertyChanged("ExERuidoArticular");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEMalOclusion {
            get {
                return this.amrg;
            }
            set {
                if ((this.amrg != value)) {
                    this.amrg = value;
                    this.OnPropertyChanged("ExEMalOclusion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEDesviacion {
            get {
                return this.amrh;
            }
            set {
                if ((this.amrh != value)) {
                    this.amrh = value;
                    this.OnPropertyChanged("ExEDesviacion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEOtrosHallazgosAO {
            get {
                return this.amri;
            }
            set {
                if ((this.amri != value)) {
                    this.amri = value;
                    this.OnPropertyChanged("ExEOtrosHallazgosAO");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExECambioDeForma {
            get {
                return this.amrj;
            }
            set {
                if ((this.amrj != value)) {
                    this.amrj = value;
                    this.OnPropertyChanged("ExECambioDeForma");
                }
            }
        }
        
        /// <summary>
        /// The member name contains a non-ASCII letter. The serializer writes it as an XML name
        /// unchanged, so clients must match it exactly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExECambioDeTamaño {
            get {
                return this.amrk;
            }
            set {
                if ((this.amrk != value)) {
                    this.amrk = value;
                    this.OnPropertyChanged("ExECambioDeTamaño");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExECambioDeNumero {
            get {
                return this.amrl;
            }
            set {
                if ((this.amrl != value)) {
                    this.amrl = value;
                    this.OnPropertyChanged("ExECambioDeNumero");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExECambioDeColor {
            get {
                return this.amrm;
            }
            set {
                if ((this.amrm != value)) {
                    this.amrm = value;
                    this.OnPropertyChanged("ExECambioDeColor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExECambioDePosicion {
            get {
                return this.amrn;
            }
            set {
                if ((this.amrn != value)) {
                    this.amrn = value;
                    this.OnPropertyChanged("ExECambioDePosicion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEImpactados {
            get {
                return this.amro;
            }
            set {
                if ((this.amro != value)) {
                    this.amro = value;
                    this.OnPropertyChanged("ExEImpactados");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEOtrosHallazgosTD {
            get {
                return this.amrp;
            }
            set {
                if ((this.amrp != value)) {
                    this.amrp = value;
                    this.OnPropertyChanged("ExEOtrosHallazgosTD");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEAlteracionVitalidad {
            get {
                return this.amrq;
            }
            set {
                if ((this.amrq != value)) {
                    this.amrq = value;
                    this.OnPropertyChanged("ExEAlteracionVitalidad");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEDolorPercusion {
            get {
                return this.amrr;
            }
            set {
                if ((this.amrr != value)) {
                    this.amrr = value;
                    this.OnPropertyChanged("ExEDolorPercusion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEMovilidadDental {
            get {
                return this.amrs;
            }
            set {
                if ((this.amrs != value)) {
                    this.amrs = value;
                    this.OnPropertyChanged("ExEMovilidadDental");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExESensibilidad {
            get {
                return this.amrt;
            }
            set {
                if ((this.amrt != value)) {
                    this.amrt = value;
                    this.OnPropertyChanged("ExESensibilidad");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEFistula {
            get {
                return this.amru;
            }
            set {
                if ((this.amru != value)) {
                    this.amru = value;
                    this.OnPropertyChanged("ExEFistula");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEDienteTratado {
            get {
                return this.amrv;
            }
            set {
                if ((this.amrv != value)) {
                    this.amrv = value;
                    this.OnPropertyChanged("ExEDienteTratado");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEOtrosHallazgosEP {
            get {
                return this.amrw;
            }
            set {
                if ((this.amrw != value)) {
                    this.amrw = value;
                    this.OnPropertyChanged("ExEOtrosHallazgosEP");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExERespBucal {
            get {
                return this.amrx;
            }
            set {
                if ((this.amrx != value)) {
                    this.amrx = value;
                    this.OnPropertyChanged("ExERespBucal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExESuccionDigital {
            get {
                return this.amry;
            }
            set {
                if ((this.amry != value)) {
                    this.amry = value;
                    this.OnPropertyChanged("ExESuccionDigital");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEEmpujeLingual {
            get {
                return this.amrz;
            }
            set {
                if ((this.amrz != value)) {
                    this.amrz = value;
                    this.OnPropertyChanged("ExEEmpujeLingual");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEQueilofagia {
            get {
                return this.amsa;
            }
            set {
                if ((this.amsa != value)) {
                    this.amsa = value;
                    this.OnPropertyChanged("ExEQueilofagia");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEOtros {
            get {
                return this.amsb;
            }
            set {
                if ((this.amsb != value)) {
                    this.amsb = value;
                    this.OnPropertyChanged("ExEOtros");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExESangrado {
            get {
                return this.amsc;
            }
            set {
                if ((this.amsc != value)) {
                    this.amsc = value;
                    this.OnPropertyChanged("ExESangrado");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEExudado {
            get {
                return this.amsd;
            }
            set {
                if ((this.amsd != value)) {
                    this.amsd = value;
                    this.OnPropertyChanged("ExEExudado");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExERetracciones {
            get {
                return this.amse;
            }
            set {
                if ((this.amse != value)) {
                    this.amse = value;
                    this.OnPropertyChanged("ExERetracciones");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEBolsasPeriodontales {
            get {
                return this.amsf;
            }
            set {
                if ((this.amsf != value)) {
                    this.amsf = value;
                    this.OnPropertyChanged("ExEBolsasPeriodontales");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExECalculos {
            get {
                return this.amsg;
            }
            set {
                if ((this.amsg != value)) {
                    this.amsg = value;
                    this.OnPropertyChanged("ExECalculos");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEAbsceso {
            get {
                return this.amsh;
            }
            set {
                if ((this.amsh != value)) {
                    this.amsh = value;
                    this.OnPropertyChanged("ExEAbsceso");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEOtrosHallazgosEPT {
            get {
                return this.amsi;
            }
            set {
                if ((this.amsi != value)) {
                    this.amsi = value;
                    this.OnPropertyChanged("ExEOtrosHallazgosEPT");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEHigieneOral {
            get {
                return this.amsj;
            }
            set {
                if ((this.amsj != value)) {
                    this.amsj = value;
                    this.OnPropertyChanged("ExEHigieneOral");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExESedaDental {
            get {
                return this.amsk;
            }
            set {
                if ((this.amsk != value)) {
                    this.amsk = value;
                    this.OnPropertyChanged("ExESedaDental");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEEnjuagueBucal {
            get {
                return this.amsl;
            }
            set {
                if ((this.amsl != value)) {
                    this.amsl = value;
                    this.OnPropertyChanged("ExEEnjuagueBucal");
                }
            }
        }
        
        /// <summary>
        /// This frequency is a Nullable short with no range check. Zero and negative values are
        /// stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> ExEFrecuenciaDeCepillado {
            get {
                return this.amsm;
            }
            set {
                if ((this.amsm != value)) {
                    this.amsm = value;
                    this.OnPropertyChanged("ExEFrecuenciaDeCepillado");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEOtrosCual {
            get {
                return this.amsn;
            }
            set {
                if ((this.amsn != value)) {
                    this.amsn = value;
                    this.OnPropertyChanged("ExEOtrosCual");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExEObservaciones {
            get {
                return this.amso;
            }
            set {
                if ((this.amso != value)) {
                    this.amso = value;
                    this.OnPropertyChanged("ExEObservaciones");
                }
            }
        }
        
        /// <summary>
        /// This begins the trigger flags. Each is a plain bool, and its free-text companion is
        /// OtrosDesencadenantes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DesPolvoCasero {
            get {
                return this.amsp;
            }
            set {
                if ((this.amsp != value)) {
                    this.amsp = value;
                    this.OnPropertyChanged("DesPolvoCasero");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DesEstres {
            get {
                return this.amsq;
            }
            set {
                if ((this.amsq != value)) {
                    this.amsq = value;
                    this.OnPropertyChanged("DesEstres");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DesDrogas {
            get {
                return this.amsr;
            }
            set {
                if ((this.amsr != value)) {
                    this.amsr = value;
                    this.OnPropertyChanged("DesDrogas");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DesEjercicio {
            get {
                return this.amss;
            }
            set {
                if ((this.amss != value)) {
                    this.amss = value;
                    this.OnPropertyChanged("DesEjercicio");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DesHumedad {
            get {
                return this.amst;
            }
            set {
                if ((this.amst != value)) {
                    this.amst = value;
                    this.OnPropertyChanged("DesHumedad");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DesAltasResp {
            get {
                return this.amsu;
            }
            set {
                if ((this.amsu != value)) {
                    this.amsu = value;
                    this.OnPropertyChanged("DesAltasResp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DesFrio {
            get {
                return this.amsv;
            }
            set {
                if ((this.amsv != value)) {
                    this.amsv = value;
                    this.OnPropertyChanged("DesFrio");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OtrosDesencadenantes {
            get {
                return this.amsw;
            }
            set {
                if ((this.amsw != value)) {
                    this.amsw = value;
                    this.OnPropertyChanged("OtrosDesencadenantes");
                }
            }
        }
        
        /// <summary>
        /// This begins the dwelling, bedroom, animal and inhalant flags. Each group has an Otro*
        /// string for items not covered by a flag, and flags and strings are tracked separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoCasa {
            get {
                return this.amsx;
            }
            set {
                if ((this.amsx != value)) {
                    this.amsx = value;
                    this.OnPropertyChanged("EcoCasa");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoApto {
            get {
                return this.amsy;
            }
            set {
                if ((this.amsy != value)) {
                    this.amsy = value;
                    this.OnPropertyChanged("EcoApto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EcoOtroVivienda {
            get {
                return this.amsz;
            }
            set {
                if ((this.amsz != value)) {
                    this.amsz = value;
                    this.OnPropertyChanged("EcoOtroVivienda");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoCompartido {
            get {
                return this.amta;
            }
            set {
                if ((this.amta != value)) {
                    this.amta = value;
                    this.OnPropertyChanged("EcoCompartido");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoColchon {
            get {
                return this.amtb;
            }
            set {
                if ((this.amtb != value)) {
                    this.amtb = value;
                    this.OnPropertyChanged("EcoColchon");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoAlmohadas {
            get {
                return this.amtc;
            }
            set {
                if ((this.amtc != value)) {
                    this.amtc = value;
                    this.OnPropertyChanged("EcoAlmohadas");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EcoOtroDormitorio {
            get {
                return this.amtd;
            }
            set {
                if ((this.amtd != value)) {
                    this.amtd = value;
                    this.OnPropertyChanged("EcoOtroDormitorio");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoPerro {
            get {
                return this.amte;
            }
            set {
                if ((this.amte != value)) {
                    this.amte = value;
                    this.OnPropertyChanged("EcoPerro");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoGato {
            get {
                return this.amtf;
            }
            set {
                if ((this.amtf != value)) {
                    this.amtf = value;
                    this.OnPropertyChanged("EcoGato");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoPaloma {
            get {
                return this.amtg;
            }
            set {
                if ((this.amtg != value)) {
                    this.amtg = value;
                    this.OnPropertyChanged("EcoPaloma");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EcoOtrosAnimales {
            get {
                return this.amth;
            }
            set {
                if ((this.amth != value)) {
                    this.amth = value;
                    this.OnPropertyChanged("EcoOtrosAnimales");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoTapetes {
            get {
                return this.amti;
            }
            set {
                if ((this.amti != value)) {
                    this.amti = value;
                    this.OnPropertyChanged("EcoTapetes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoCobijas {
            get {
                return this.amtj;
            }
            set {
                if ((this.amtj != value)) {
                    this.amtj = value;
                    this.OnPropertyChanged("EcoCobijas");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoCortinas {
            get {
                return this.amtk;
            }
            set {
                if ((this.amtk != value)) {
                    this.amtk = value;
                    this.OnPropertyChanged("EcoCortinas");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoHumoTabaco {
            get {
                return this.amtl;
            }
            set {
                if ((this.amtl != value)) {
                    this.amtl = value;
                    this.OnPropertyChanged("EcoHumoTabaco");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoDesodAmb {
            get {
                return this.amtm;
            }
            set {
                if ((this.amtm != value)) {
                    this.amtm = value;
                    this.OnPropertyChanged("EcoDesodAmb");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoPolvoApre {
            get {
                return this.amtn;
            }
            set {
                if ((this.amtn != value)) {
                    this.amtn = value;
                    this.OnPropertyChanged("EcoPolvoApre");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EcoHabHumedo {
            get {
                return this.amto;
            }
            set {
                if ((this.amto != value)) {
                    this.amto = value;
                    this.OnPropertyChanged("EcoHabHumedo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EcoOtrosInhalantes {
            get {
                return this.amtp;
            }
            set {
                if ((this.amtp != value)) {
                    this.amtp = value;
                    this.OnPropertyChanged("EcoOtrosInhalantes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EcoOtrosContFrec {
            get {
                return this.amtq;
            }
            set {
                if ((this.amtq != value)) {
                    this.amtq = value;
                    this.OnPropertyChanged("EcoOtrosContFrec");
                }
            }
        }
        
        /// <summary>
        /// This begins the feeding-history flags. CroOtrasLeches and CroOtrosAblactacion hold
        /// free-text extras.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CroSenoMaterno {
            get {
                return this.amtr;
            }
            set {
                if ((this.amtr != value)) {
                    this.amtr = value;
                    this.OnPropertyChanged("CroSenoMaterno");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CroCitricos {
            get {
                return this.amts;
            }
            set {
                if ((this.amts != value)) {
                    this.amts = value;
                    this.OnPropertyChanged("CroCitricos");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CroCereales {
            get {
                return this.amtt;
            }
            set {
                if ((this.amtt != value)) {
                    this.amtt = value;
                    this.OnPropertyChanged("CroCereales");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CroHuevo {
            get {
                return this.amtu;
            }
            set {
                if ((this.amtu != value)) {
                    this.amtu = value;
                    this.OnPropertyChanged("CroHuevo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CroCarne {
            get {
                return this.amtv;
            }
            set {
                if ((this.amtv != value)) {
                    this.amtv = value;
                    this.OnPropertyChanged("CroCarne");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CroAversAlimentaria {
            get {
                return this.amtw;
            }
            set {
                if ((this.amtw != value)) {
                    this.amtw = value;
                    this.OnPropertyChanged("CroAversAlimentaria");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CroPrefAlimentaria {
            get {
                return this.amtx;
            }
            set {
                if ((this.amtx != value)) {
                    this.amtx = value;
                    this.OnPropertyChanged("CroPrefAlimentaria");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CroOtrasLeches {
            get {
                return this.amty;
            }
            set {
                if ((this.amty != value)) {
                    this.amty = value;
                    this.OnPropertyChanged("CroOtrasLeches");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CroOtrosAblactacion {
            get {
                return this.amtz;
            }
            set {
                if ((this.amtz != value)) {
                    this.amtz = value;
                    this.OnPropertyChanged("CroOtrosAblactacion");
                }
            }
        }

        /// <summary>
        /// Every setter funnels through here, and only when the value really differs. Assigning the
        /// same value again neither raises the event nor marks the record Modified.
        /// </summary>
        protected void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
            // A change only moves the tracker to Modified when the entity is not already Added or
            // Deleted. A new record stays Added, and a record marked for removal stays Deleted,
            // whatever is edited afterwards. Reordering these checks, or setting Modified
            // unconditionally, would turn an insert into an update or bring a deleted row back.
            if (((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted))) {
                // The state is set before the event is raised, so a PropertyChanged handler
                // already sees the entity as Modified.
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The handler is copied to a local first, so a subscriber removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler eh = this.PropertyChanged;
            if ((eh != null)) {
                // The name passed here is the literal given by each setter, which matches the
                // property name. PropertyChanged listeners rely on that match, so a renamed
                // property needs its literal changed as well.
                eh(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event field is private and exposed only through the explicit INotifyPropertyChanged
        /// implementation below. Code holding the concrete type must cast to the interface to
        /// subscribe.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The add and remove accessors forward to the private event, so subscriptions made through
        /// the interface and invocations in OnPropertyChanged use the same delegate list.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
            add {
                this.PropertyChanged += value;
            }
            remove {
                this.PropertyChanged -= value;
            }
        }
        
        /// <summary>
        /// This is the backing field for ChangeTracker. It stays null until first read or
        /// assignment.
        /// </summary>
        private ObjectChangeTracker amub;
        
        /// <summary>
        /// This is the backing field for IsDeserializing. The private setter means only the
        /// serialization callbacks change it.
        /// </summary>
        private bool amuc;

        /// <summary>
        /// The tracker is a data member, so its state travels with the record and the receiving
        /// side sees whether the record was added, modified or deleted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker {
            get {
                // The tracker is created lazily, so a record built with new or deserialized
                // without a tracker still has one on first access. The first read of ChangeTracker
                // therefore never returns null.
                if ((this.amub == null)) {
                    this.amub = new ObjectChangeTracker();
                }
                return this.amub;
            }
            set {
                // Assigning null is accepted. The next read then creates a fresh tracker, and the
                // earlier state is lost.
                this.amub = value;
            }
        }
        
        /// <summary>
        /// This is true only between the OnDeserializing and OnDeserialized callbacks, while the
        /// serializer is filling in members.
        /// </summary>
        protected bool IsDeserializing {
            get {
                return this.amuc;
            }
            private set {
                this.amuc = value;
            }
        }
        
        /// <summary>
        /// The serializer runs this before any member of this object is read.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context) {
            this.IsDeserializing = true;
        }
        
        /// <summary>
        /// This runs after all members have been set. Tracking is switched on only here, so changes
        /// made during loading are not counted as user edits by the tracker's own logic.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context) {
            this.IsDeserializing = false;
            // The ChangeTracker getter creates a tracker if none came with the payload, so this
            // line never dereferences null.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
