namespace Lansazo.DataAccess
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.ServiceModel.Activation;
    using Lansazo.DataAccess;
    using local = Lansazo.DataAccess;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using System.Data.Common;
    
    
    /// <summary>
    /// Marked IsReference=true, so DataContractSerializer writes each instance once with an id, and
    /// later occurrences in the same graph become references to it. Clients reading this contract
    /// must understand that form. Removing the flag changes the wire format even if no member
    /// changes.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class GetPresupuesto_Result
    {
        
        /// <summary>
        /// The backing fields carry no DataMember attribute, so only the properties below take part
        /// in serialization. Renaming a field does not change the contract; renaming a property
        /// does.
        /// </summary>
        private string yek;
        
        private string yel;
        
        private string yem;
        
        private System.Nullable<int> yen;
        
        private string yeo;
        
        private string yep;
        
        private string yeq;
        
        private string yer;
        
        private string yes;
        
        private string yet;
        
        private System.Nullable<int> yeu;
        
        private string yev;
        
        /// <summary>
        /// A plain bool, unlike the nullable numeric fields. A row that never sets it, or a message
        /// without the element, leaves it false. It can never be null.
        /// </summary>
        private bool yew;
        
        /// <summary>
        /// The decimals are nullable, so null stays distinct from zero. Consumers must handle
        /// HasValue == false and must not read it as 0.
        /// </summary>
        private System.Nullable<decimal> yex;
        
        private System.Nullable<decimal> yey;
        
        private System.Nullable<decimal> yez;
        
        private System.Nullable<decimal> yfa;
        
        private System.Nullable<decimal> yfb;
        
        private System.Nullable<decimal> yfc;
        
        private System.Nullable<decimal> yfd;
        
        private System.Nullable<decimal> yfe;
        
        private System.Nullable<decimal> yff;
        
        private System.Nullable<decimal> yfg;
        
        private System.Nullable<decimal> yfh;
        
        private System.Nullable<decimal> yfi;
        
        private string yfj;
        
        private string yfk;
        
        private string yfl;
        
        private string yfm;
        
        private string yfn;
        
        private string yfo;
        
        private string yfp;
        
        private string yfq;
        
        private string yfr;
        
        private string yfs;
        
        private string yft;
        
        private string yfu;
        
        private string yfv;
        
        private string yfw;
        
        private string yfx;
        
        private string yfy;
        
        private string yfz;
        
        private string yga;
        
        private string ygb;
        
        private string ygc;
        
        private string ygd;
        
        private string yge;
        
        private string ygf;
        
        private string ygg;
        
        private string ygh;
        
        private string ygi;
        
        private string ygj;
        
        private string ygk;
        
        /// <summary>
        /// DataContractSerializer does not run this constructor or field initializers when it
        /// builds an instance. Any default placed here would apply only to rows created in code,
        /// not to rows received over the wire.
        /// </summary>
        public GetPresupuesto_Result()
        {
        }
        
        /// <summary>
        /// With no Name given, the element name is the property name, and with no Order given,
        /// members are written after any base-class members in alphabetical order. Renaming this
        /// property, or adding Order values, changes the message shape for every existing client.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodCuenta
        {
            get
            {
                return this.yek;
            }
            set
            {
                // The deserializer assigns through this setter, so this comparison also runs for
                // every incoming value. Any side effect added after the early return would fire
                // during deserialization too.
                if (ValueComparer.aroj(value, yek))
                {
                    // When the comparer reports a match, the field keeps its current reference and
                    // nothing else happens.
                    return;
                }
                this.yek = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cuenta_Tercero
        {
            get
            {
                return this.yel;
            }
            set
            {
                if (ValueComparer.aroj(value, yel))
                {
                    return;
                }
                this.yel = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cuenta_Nit
        {
            get
            {
                return this.yem;
            }
            set
            {
                if (ValueComparer.aroj(value, yem))
                {
                    return;
                }
                this.yem = value;
            }
        }
        
        /// <summary>
        /// Nullable int: an absent element or an explicit nil both leave the field null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdTipoIdent
        {
            get
            {
                return this.yen;
            }
            // The same guard as the string setters, applied to a Nullable<int>. Here the comparer
            // receives boxed nullables, and a null value boxes to a null reference.
            set
            {
                if (ValueComparer.aroj(value, yen))
                {
                    return;
                }
                this.yen = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomTipoIdent
        {
            get
            {
                return this.yeo;
            }
            set
            {
                if (ValueComparer.aroj(value, yeo))
                {
                    return;
                }
                this.yeo = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Identificacion
        {
            get
            {
                return this.yep;
            }
            set
            {
                if (ValueComparer.aroj(value, yep))
                {
                    return;
                }
                this.yep = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DVCliente
        {
            get
            {
                return this.yeq;
            }
            set
            {
                if (ValueComparer.aroj(value, yeq))
                {
                    return;
                }
                this.yeq = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Direccion
        {
            get
            {
                return this.yer;
            }
            set
            {
                if (ValueComparer.aroj(value, yer))
                {
                    return;
                }
                this.yer = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DireccionFormato1
        {
            get
            {
                return this.yes;
            }
            set
            {
                if (ValueComparer.aroj(value, yes))
                {
                    return;
                }
                this.yes = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DireccionFormato2
        {
            get
            {
                return this.yet;
            }
            set
            {
                if (ValueComparer.aroj(value, yet))
                {
                    return;
                }
                this.yet = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdCiudad
        {
            get
            {
                return this.yeu;
            }
            set
            {
                if (ValueComparer.aroj(value, yeu))
                {
                    return;
                }
                this.yeu = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCiudad
        {
            get
            {
                return this.yev;
            }
            set
            {
                if (ValueComparer.aroj(value, yev))
                {
                    return;
                }
                this.yev = value;
            }
        }
        
        /// <summary>
        /// Serialized as a required-looking bool, but DataMember defaults to IsRequired=false. A
        /// sender that omits it still deserializes, leaving false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DetallarCliente
        {
            get
            {
                return this.yew;
            }
            // Because the field can only be true or false, the guard skips the store only when the
            // incoming flag equals the current one.
            set
            {
                if (ValueComparer.aroj(value, yew))
                {
                    return;
                }
                this.yew = value;
            }
        }
        
        /// <summary>
        /// The three final balances, SaldoFin, SaldoFinGAAP and SaldoFinIFRS, and the three budget
        /// balances that follow are independent members. Nothing in this class keeps them
        /// consistent with one another, so any relation among them is the producer's
        /// responsibility.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFin
        {
            get
            {
                return this.yex;
            }
            set
            {
                if (ValueComparer.aroj(value, yex))
                {
                    return;
                }
                this.yex = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFinGAAP
        {
            get
            {
                return this.yey;
            }
            set
            {
                if (ValueComparer.aroj(value, yey))
                {
                    return;
                }
                this.yey = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFinIFRS
        {
            get
            {
                return this.yez;
            }
            set
            {
                if (ValueComparer.aroj(value, yez))
                {
                    return;
                }
                this.yez = value;
            }
        }
        
        /// <summary>
        /// The budgeted counterparts of the three final balances. Each is set and serialized on its
        /// own, and null here means no value was supplied, not a budget of zero.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFinPresupuesto
        {
            get
            {
                return this.yfa;
            }
            set
            {
                if (ValueComparer.aroj(value, yfa))
                {
                    return;
                }
                this.yfa = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFinGAAPPresupuesto
        {
            get
            {
                return this.yfb;
            }
            set
            {
                if (ValueComparer.aroj(value, yfb))
                {
                    return;
                }
                this.yfb = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFinIFRSPresupuesto
        {
            get
            {
                return this.yfc;
            }
            set
            {
                if (ValueComparer.aroj(value, yfc))
                {
                    return;
                }
                this.yfc = value;
            }
        }
        
        /// <summary>
        /// Diferencia and its GAAP and IFRS variants are stored values, not computed from the
        /// balances above. Changing a balance afterward does not update them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Diferencia
        {
            get
            {
                return this.yfd;
            }
            set
            {
                if (ValueComparer.aroj(value, yfd))
                {
                    return;
                }
                this.yfd = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DiferenciaGAAP
        {
            get
            {
                return this.yfe;
            }
            set
            {
                if (ValueComparer.aroj(value, yfe))
                {
                    return;
                }
                this.yfe = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DiferenciaIFRS
        {
            get
            {
                return this.yff;
            }
            set
            {
                if (ValueComparer.aroj(value, yff))
                {
                    return;
                }
                this.yff = value;
            }
        }
        
        /// <summary>
        /// The execution percentages are stored as given. This class does no division, so a zero or
        /// null budget produces no exception here, whatever value the producer chose to send.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorcEjecucion
        {
            get
            {
                return this.yfg;
            }
            set
            {
                if (ValueComparer.aroj(value, yfg))
                {
                    return;
                }
                this.yfg = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorcEjecucionGAAP
        {
            get
            {
                return this.yfh;
            }
            set
            {
                if (ValueComparer.aroj(value, yfh))
                {
                    return;
                }
                this.yfh = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorcEjecucionIFRS
        {
            get
            {
                return this.yfi;
            }
            set
            {
                if (ValueComparer.aroj(value, yfi))
                {
                    return;
                }
                this.yfi = value;
            }
        }
        
        /// <summary>
        /// CodNiv1 through CodNiv7 hold seven level codes side by side. The class enforces no
        /// ordering or non-null rule across levels, so a row may carry any subset of them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv1
        {
            get
            {
                return this.yfj;
            }
            set
            {
                if (ValueComparer.aroj(value, yfj))
                {
                    return;
                }
                this.yfj = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv2
        {
            get
            {
                return this.yfk;
            }
            set
            {
                if (ValueComparer.aroj(value, yfk))
                {
                    return;
                }
                this.yfk = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv3
        {
            get
            {
                return this.yfl;
            }
            set
            {
                if (ValueComparer.aroj(value, yfl))
                {
                    return;
                }
                this.yfl = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv4
        {
            get
            {
                return this.yfm;
            }
            set
            {
                if (ValueComparer.aroj(value, yfm))
                {
                    return;
                }
                this.yfm = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv5
        {
            get
            {
                return this.yfn;
            }
            set
            {
                if (ValueComparer.aroj(value, yfn))
                {
                    return;
                }
                this.yfn = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv6
        {
            get
            {
                return this.yfo;
            }
            set
            {
                if (ValueComparer.aroj(value, yfo))
                {
                    return;
                }
                this.yfo = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv7
        {
            get
            {
                return this.yfp;
            }
            set
            {
                if (ValueComparer.aroj(value, yfp))
                {
                    return;
                }
                this.yfp = value;
            }
        }
        
        /// <summary>
        /// The NomCta, NomCuenta and NomCuentaEsp groups each repeat the same seven levels, so a
        /// new level needs a field and a property added in every group to keep the index aligned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta1
        {
            get
            {
                return this.yfq;
            }
            set
            {
                if (ValueComparer.aroj(value, yfq))
                {
                    return;
                }
                this.yfq = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta2
        {
            get
            {
                return this.yfr;
            }
            set
            {
                if (ValueComparer.aroj(value, yfr))
                {
                    return;
                }
                this.yfr = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta3
        {
            get
            {
                return this.yfs;
            }
            set
            {
                if (ValueComparer.aroj(value, yfs))
                {
                    return;
                }
                this.yfs = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta4
        {
            get
            {
                return this.yft;
            }
            set
            {
                if (ValueComparer.aroj(value, yft))
                {
                    return;
                }
                this.yft = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta5
        {
            get
            {
                return this.yfu;
            }
            set
            {
                if (ValueComparer.aroj(value, yfu))
                {
                    return;
                }
                this.yfu = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta6
        {
            get
            {
                return this.yfv;
            }
            set
            {
                if (ValueComparer.aroj(value, yfv))
                {
                    return;
                }
                this.yfv = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta7
        {
            get
            {
                return this.yfw;
            }
            set
            {
                if (ValueComparer.aroj(value, yfw))
                {
                    return;
                }
                this.yfw = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta1
        {
            get
            {
                return this.yfx;
            }
            set
            {
                if (ValueComparer.aroj(value, yfx))
                {
                    return;
                }
                this.yfx = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta2
        {
            get
            {
                return this.yfy;
            }
            set
            {
                if (ValueComparer.aroj(value, yfy))
                {
                    return;
                }
                this.yfy = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta3
        {
            get
            {
                return this.yfz;
            }
            set
            {
                if (ValueComparer.aroj(value, yfz))
                {
                    return;
                }
                this.yfz = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta4
        {
            get
            {
                return this.yga;
            }
            set
            {
                if (ValueComparer.aroj(value, yga))
                {
                    return;
                }
                this.yga = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta5
        {
            get
            {
                return this.ygb;
            }
            set
            {
                if (ValueComparer.aroj(value, ygb))
                {
                    return;
                }
                this.ygb = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta6
        {
            get
            {
                return this.ygc;
            }
            set
            {
                if (ValueComparer.aroj(value, ygc))
                {
                    return;
                }
                this.ygc = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta7
        {
            get
            {
                return this.ygd;
            }
            set
            {
                if (ValueComparer.aroj(value, ygd))
                {
                    return;
                }
                this.ygd = value;
            }
        }
        
        /// <summary>
        /// NomCuentaEsp1 through NomCuentaEsp7 follow the same pattern as the other name groups:
        /// independent nullable strings, each guarded by the same comparer before being stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp1
        {
            get
            {
                return this.yge;
            }
            set
            {
                if (ValueComparer.aroj(value, yge))
                {
                    return;
                }
                this.yge = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp2
        {
            get
            {
                return this.ygf;
            }
            set
            {
                if (ValueComparer.aroj(value, ygf))
                {
                    return;
                }
                this.ygf = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp3
        {
            get
            {
                return this.ygg;
            }
            set
            {
                if (ValueComparer.aroj(value, ygg))
                {
                    return;
                }
                this.ygg = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp4
        {
            get
            {
                return this.ygh;
            }
            set
            {
                if (ValueComparer.aroj(value, ygh))
                {
                    return;
                }
                this.ygh = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp5
        {
            get
            {
                return this.ygi;
            }
            set
            {
                if (ValueComparer.aroj(value, ygi))
                {
                    return;
                }
                this.ygi = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp6
        {
            get
            {
                return this.ygj;
            }
            set
            {
                if (ValueComparer.aroj(value, ygj))
                {
                    return;
                }
                this.ygj = value;
            }
        }
        
        /// <summary>
        /// The last member of the contract. New members added after it still serialize in
        /// alphabetical position unless Order is set, not in declaration order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp7
        {
            get
            {
                return this.ygk;
            }
            set
            {
                if (ValueComparer.aroj(value, ygk))
                {
                    return;
                }
                this.ygk = value;
            }
        }
    }
}
