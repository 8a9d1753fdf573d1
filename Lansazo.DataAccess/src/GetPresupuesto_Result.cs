/*
 * Carries one result row as a plain data object for DataContractSerializer. It holds account codes
 * and names, third-party identity and address details, and nullable decimal figures in base, GAAP
 * and IFRS variants. Every public property wraps one private field and is marked as a data member,
 * so serialized state moves only through these accessors. Each setter first asks
 * ValueComparer.AreEqual whether the incoming value matches the stored one and returns without
 * writing when it does. No member computes anything from another, so whatever fills the object
 * must supply consistent values itself.
 */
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
    /// IsReference=true makes DataContractSerializer preserve object identity. An instance reached
    /// twice in one graph is written once with an id and afterwards as a reference, and cycles do
    /// not recurse. The XML therefore carries z:Id and z:Ref attributes, and any consumer of the
    /// serialized form must understand that reference scheme.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class GetPresupuesto_Result
    {
        
        /// <summary>
        /// Each backing field is read and written only through its matching property below, so the
        /// equality guard in the setters runs on every assignment made through the public surface.
        /// Writing a field directly inside this class would bypass that guard.
        /// </summary>
        private string codCuentaField;
        
        private string cuenta_TerceroField;
        
        private string cuenta_NitField;
        
        /// <summary>
        /// Nullable so that a row with no identification type stays null rather than defaulting to
        /// 0, which would be indistinguishable from a real id of 0. NomTipoIdent is a separate
        /// field and is not kept in step with this id.
        /// </summary>
        private System.Nullable<int> idTipoIdentField;
        
        private string nomTipoIdentField;
        
        private string identificacionField;
        
        private string dVClienteField;
        
        private string direccionField;
        
        private string direccionFormato1Field;
        
        private string direccionFormato2Field;
        
        private System.Nullable<int> idCiudadField;
        
        private string nomCiudadField;
        
        /// <summary>
        /// This is the only plain bool among the data fields. It starts as false and cannot express
        /// "not supplied", unlike the Nullable fields around it.
        /// </summary>
        private bool detallarClienteField;
        
        /// <summary>
        /// Nullable decimals let a row carry no figure at all, so null and 0 are different states.
        /// Lifted arithmetic on Nullable&lt;decimal&gt; yields null when either operand is null.
        /// Code that totals these fields must choose how to treat null before adding, or one empty
        /// row turns the whole sum into null.
        /// </summary>
        private System.Nullable<decimal> saldoFinField;
        
        private System.Nullable<decimal> saldoFinGAAPField;
        
        private System.Nullable<decimal> saldoFinIFRSField;
        
        private System.Nullable<decimal> saldoFinPresupuestoField;
        
        private System.Nullable<decimal> saldoFinGAAPPresupuestoField;
        
        private System.Nullable<decimal> saldoFinIFRSPresupuestoField;
        
        /// <summary>
        /// The difference fields are stored exactly as supplied. Nothing here derives them from the
        /// SaldoFin and SaldoFinPresupuesto pairs, so changing a balance after construction leaves
        /// the matching difference stale unless the caller also sets it.
        /// </summary>
        private System.Nullable<decimal> diferenciaField;
        
        private System.Nullable<decimal> diferenciaGAAPField;
        
        private System.Nullable<decimal> diferenciaIFRSField;
        
        /// <summary>
        /// The percentages are stored as given, and their scale is not fixed by this class. A
        /// stored 85 and a stored 0.85 are both accepted unchanged, so readers must follow whatever
        /// convention the populating code uses.
        /// </summary>
        private System.Nullable<decimal> porcEjecucionField;
        
        private System.Nullable<decimal> porcEjecucionGAAPField;
        
        private System.Nullable<decimal> porcEjecucionIFRSField;
        
        /// <summary>
        /// CodNiv, NomCta, NomCuenta and NomCuentaEsp form four parallel series numbered 1 to 7.
        /// The class keeps no link between them. Which positions are filled, and whether index n of
        /// one series matches index n of another, depends only on the code that populates the row.
        /// </summary>
        private string codNiv1Field;
        
        private string codNiv2Field;
        
        private string codNiv3Field;
        
        private string codNiv4Field;
        
        private string codNiv5Field;
        
        private string codNiv6Field;
        
        private string codNiv7Field;
        
        private string nomCta1Field;
        
        private string nomCta2Field;
        
        private string nomCta3Field;
        
        private string nomCta4Field;
        
        private string nomCta5Field;
        
        private string nomCta6Field;
        
        private string nomCta7Field;
        
        private string nomCuenta1Field;
        
        private string nomCuenta2Field;
        
        private string nomCuenta3Field;
        
        private string nomCuenta4Field;
        
        private string nomCuenta5Field;
        
        private string nomCuenta6Field;
        
        private string nomCuenta7Field;
        
        private string nomCuentaEsp1Field;
        
        private string nomCuentaEsp2Field;
        
        private string nomCuentaEsp3Field;
        
        private string nomCuentaEsp4Field;
        
        private string nomCuentaEsp5Field;
        
        private string nomCuentaEsp6Field;
        
        private string nomCuentaEsp7Field;
        
        /// <summary>
        /// DataContractSerializer does not run constructors when it deserializes. Any setup added
        /// here would happen only for instances created with new, while objects read from a stream
        /// start with default field values and are then filled through the property setters.
        /// </summary>
        public GetPresupuesto_Result()
        {
        }
        
        /// <summary>
        /// A DataMember with no Name uses the property name as the element name. With no Order, the
        /// serializer writes members alphabetically, so renaming a property changes both the wire
        /// element name and its position in the output.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodCuenta
        {
            get
            {
                return this.codCuentaField;
            }
            // The setter passes the incoming value and the current field to
            // ValueComparer.AreEqual. When that reports a match, the setter returns and the field
            // keeps its existing value. Otherwise the new value replaces it. The setter has no
            // other effect, so the guard decides only whether the write happens.
            set
            {
                if (ValueComparer.AreEqual(value, codCuentaField))
                {
                    return;
                }
                this.codCuentaField = value;
            }
        }
        
        /// <summary>
        /// Same guarded-setter pattern as CodCuenta. The value is held independently of CodCuenta
        /// and Cuenta_Nit, and nothing checks that the three describe the same account.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cuenta_Tercero
        {
            get
            {
                return this.cuenta_TerceroField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, cuenta_TerceroField))
                {
                    return;
                }
                this.cuenta_TerceroField = value;
            }
        }
        
        /// <summary>
        /// Stored as a free string with no format or length check here. Any validation of its
        /// content has to happen before it is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cuenta_Nit
        {
            get
            {
                return this.cuenta_NitField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, cuenta_NitField))
                {
                    return;
                }
                this.cuenta_NitField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdTipoIdent
        {
            get
            {
                return this.idTipoIdentField;
            }
            // Here the guard compares Nullable<int> values. Assigning null to a property that
            // already holds null goes through the same AreEqual check as any other value.
            set
            {
                if (ValueComparer.AreEqual(value, idTipoIdentField))
                {
                    return;
                }
                this.idTipoIdentField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomTipoIdent
        {
            get
            {
                return this.nomTipoIdentField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomTipoIdentField))
                {
                    return;
                }
                this.nomTipoIdentField = value;
            }
        }
        
        /// <summary>
        /// Identificacion and DVCliente are separate strings. The class neither computes nor
        /// validates one from the other, so a caller that changes the identification must set the
        /// matching DVCliente as well.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Identificacion
        {
            get
            {
                return this.identificacionField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, identificacionField))
                {
                    return;
                }
                this.identificacionField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DVCliente
        {
            get
            {
                return this.dVClienteField;
            }
            // The guard has the same shape as the other string setters. An empty string and null
            // are passed to AreEqual as they are, and the class itself gives them no special
            // meaning.
            set
            {
                if (ValueComparer.AreEqual(value, dVClienteField))
                {
                    return;
                }
                this.dVClienteField = value;
            }
        }
        
        /// <summary>
        /// Direccion, DireccionFormato1 and DireccionFormato2 are three independent strings.
        /// Setting one does not reformat or clear the others, so callers that change the address
        /// must refresh every variant they rely on.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Direccion
        {
            get
            {
                return this.direccionField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, direccionField))
                {
                    return;
                }
                this.direccionField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DireccionFormato1
        {
            get
            {
                return this.direccionFormato1Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, direccionFormato1Field))
                {
                    return;
                }
                this.direccionFormato1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DireccionFormato2
        {
            get
            {
                return this.direccionFormato2Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, direccionFormato2Field))
                {
                    return;
                }
                this.direccionFormato2Field = value;
            }
        }
        
        /// <summary>
        /// IdCiudad and NomCiudad are not synchronized. Changing the id leaves the old name in
        /// place until NomCiudad is set too.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdCiudad
        {
            get
            {
                return this.idCiudadField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, idCiudadField))
                {
                    return;
                }
                this.idCiudadField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCiudad
        {
            get
            {
                return this.nomCiudadField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCiudadField))
                {
                    return;
                }
                this.nomCiudadField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DetallarCliente
        {
            get
            {
                return this.detallarClienteField;
            }
            // On a fresh instance the field is already false. Assigning false goes through
            // AreEqual and, if that reports a match, returns without writing, so the outcome is
            // the same whether or not the caller sets it.
            set
            {
                if (ValueComparer.AreEqual(value, detallarClienteField))
                {
                    return;
                }
                this.detallarClienteField = value;
            }
        }
        
        /// <summary>
        /// SaldoFin is the base balance. SaldoFinGAAP and SaldoFinIFRS below hold the same kind of
        /// figure under the other two variants, and nothing ties the three together.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFin
        {
            get
            {
                return this.saldoFinField;
            }
            // Suppose the field holds 150.00m and 150.0m is assigned. If AreEqual treats the two
            // as equal, as decimal equality does, the setter returns early and the stored value
            // keeps its two-digit scale, so later formatting shows 150.00.
            set
            {
                if (ValueComparer.AreEqual(value, saldoFinField))
                {
                    return;
                }
                this.saldoFinField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFinGAAP
        {
            get
            {
                return this.saldoFinGAAPField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, saldoFinGAAPField))
                {
                    return;
                }
                this.saldoFinGAAPField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFinIFRS
        {
            get
            {
                return this.saldoFinIFRSField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, saldoFinIFRSField))
                {
                    return;
                }
                this.saldoFinIFRSField = value;
            }
        }
        
        /// <summary>
        /// The Presupuesto balances mirror the SaldoFin trio for the budgeted side. Every one is
        /// nullable, so a row may have an actual balance with no budgeted figure, or the reverse.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFinPresupuesto
        {
            get
            {
                return this.saldoFinPresupuestoField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, saldoFinPresupuestoField))
                {
                    return;
                }
                this.saldoFinPresupuestoField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFinGAAPPresupuesto
        {
            get
            {
                return this.saldoFinGAAPPresupuestoField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, saldoFinGAAPPresupuestoField))
                {
                    return;
                }
                this.saldoFinGAAPPresupuestoField = value;
            }
        }
        
        /// <summary>
        /// The IFRS budgeted balance has no fallback to the base or GAAP figure. When it was never
        /// supplied, readers see null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaldoFinIFRSPresupuesto
        {
            get
            {
                return this.saldoFinIFRSPresupuestoField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, saldoFinIFRSPresupuestoField))
                {
                    return;
                }
                this.saldoFinIFRSPresupuestoField = value;
            }
        }
        
        /// <summary>
        /// Diferencia is not computed from SaldoFin and SaldoFinPresupuesto. If a caller sets
        /// SaldoFin to 100 and SaldoFinPresupuesto to 80, this property stays null until something
        /// assigns 20, or any other value, explicitly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Diferencia
        {
            get
            {
                return this.diferenciaField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, diferenciaField))
                {
                    return;
                }
                this.diferenciaField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DiferenciaGAAP
        {
            get
            {
                return this.diferenciaGAAPField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, diferenciaGAAPField))
                {
                    return;
                }
                this.diferenciaGAAPField = value;
            }
        }
        
        /// <summary>
        /// The IFRS difference follows the same rule. It is independent of SaldoFinIFRS and
        /// SaldoFinIFRSPresupuesto and can disagree with them without any error.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DiferenciaIFRS
        {
            get
            {
                return this.diferenciaIFRSField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, diferenciaIFRSField))
                {
                    return;
                }
                this.diferenciaIFRSField = value;
            }
        }
        
        /// <summary>
        /// PorcEjecucion is stored, not calculated. A budgeted balance of 0 produces no exception
        /// here because no division happens in this class, so whatever value or null the populating
        /// code chose is what readers receive.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorcEjecucion
        {
            get
            {
                return this.porcEjecucionField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, porcEjecucionField))
                {
                    return;
                }
                this.porcEjecucionField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorcEjecucionGAAP
        {
            get
            {
                return this.porcEjecucionGAAPField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, porcEjecucionGAAPField))
                {
                    return;
                }
                this.porcEjecucionGAAPField = value;
            }
        }
        
        /// <summary>
        /// The IFRS percentage is independent of the base and GAAP percentages. All three may be
        /// set, partly set or all null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorcEjecucionIFRS
        {
            get
            {
                return this.porcEjecucionIFRSField;
            }
            set
            {
                if (ValueComparer.AreEqual(value, porcEjecucionIFRSField))
                {
                    return;
                }
                this.porcEjecucionIFRSField = value;
            }
        }
        
        /// <summary>
        /// The first entry of the CodNiv series. Like all seven, it is a free string with no
        /// ordering or prefix rule enforced against CodNiv2 to CodNiv7 or against CodCuenta.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv1
        {
            get
            {
                return this.codNiv1Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, codNiv1Field))
                {
                    return;
                }
                this.codNiv1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv2
        {
            get
            {
                return this.codNiv2Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, codNiv2Field))
                {
                    return;
                }
                this.codNiv2Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv3
        {
            get
            {
                return this.codNiv3Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, codNiv3Field))
                {
                    return;
                }
                this.codNiv3Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv4
        {
            get
            {
                return this.codNiv4Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, codNiv4Field))
                {
                    return;
                }
                this.codNiv4Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv5
        {
            get
            {
                return this.codNiv5Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, codNiv5Field))
                {
                    return;
                }
                this.codNiv5Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv6
        {
            get
            {
                return this.codNiv6Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, codNiv6Field))
                {
                    return;
                }
                this.codNiv6Field = value;
            }
        }
        
        /// <summary>
        /// The last entry of the CodNiv series. There is no CodNiv8, so data with more than seven
        /// positions cannot be represented without adding members, and each new member would also
        /// change the serialized shape.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodNiv7
        {
            get
            {
                return this.codNiv7Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, codNiv7Field))
                {
                    return;
                }
                this.codNiv7Field = value;
            }
        }
        
        /// <summary>
        /// The NomCta series runs in parallel with CodNiv. Position 1 here is not checked against
        /// CodNiv1, so a name can be present while its code is null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta1
        {
            get
            {
                return this.nomCta1Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCta1Field))
                {
                    return;
                }
                this.nomCta1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta2
        {
            get
            {
                return this.nomCta2Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCta2Field))
                {
                    return;
                }
                this.nomCta2Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta3
        {
            get
            {
                return this.nomCta3Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCta3Field))
                {
                    return;
                }
                this.nomCta3Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta4
        {
            get
            {
                return this.nomCta4Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCta4Field))
                {
                    return;
                }
                this.nomCta4Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta5
        {
            get
            {
                return this.nomCta5Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCta5Field))
                {
                    return;
                }
                this.nomCta5Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta6
        {
            get
            {
                return this.nomCta6Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCta6Field))
                {
                    return;
                }
                this.nomCta6Field = value;
            }
        }
        
        /// <summary>
        /// The end of the NomCta series. Adding or removing a position means changing a field, a
        /// property and its DataMember together, or the serializer will not carry the value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCta7
        {
            get
            {
                return this.nomCta7Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCta7Field))
                {
                    return;
                }
                this.nomCta7Field = value;
            }
        }
        
        /// <summary>
        /// NomCuenta is a third numbered series of seven strings, separate from NomCta. Its setters
        /// follow the same guarded pattern, and none of them read the NomCta values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta1
        {
            get
            {
                return this.nomCuenta1Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCuenta1Field))
                {
                    return;
                }
                this.nomCuenta1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta2
        {
            get
            {
                return this.nomCuenta2Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCuenta2Field))
                {
                    return;
                }
                this.nomCuenta2Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta3
        {
            get
            {
                return this.nomCuenta3Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCuenta3Field))
                {
                    return;
                }
                this.nomCuenta3Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta4
        {
            get
            {
                return this.nomCuenta4Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCuenta4Field))
                {
                    return;
                }
                this.nomCuenta4Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta5
        {
            get
            {
                return this.nomCuenta5Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCuenta5Field))
                {
                    return;
                }
                this.nomCuenta5Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta6
        {
            get
            {
                return this.nomCuenta6Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCuenta6Field))
                {
                    return;
                }
                this.nomCuenta6Field = value;
            }
        }
        
        /// <summary>
        /// The last NomCuenta entry. Readers that walk the series by index must handle any position
        /// being null, because the class accepts gaps.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta7
        {
            get
            {
                return this.nomCuenta7Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCuenta7Field))
                {
                    return;
                }
                this.nomCuenta7Field = value;
            }
        }
        
        /// <summary>
        /// NomCuentaEsp is the fourth parallel series of seven strings. It is stored independently
        /// of NomCuenta, so the two series can hold different text for the same index.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp1
        {
            get
            {
                return this.nomCuentaEsp1Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCuentaEsp1Field))
                {
                    return;
                }
                this.nomCuentaEsp1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp2
        {
            get
            {
                return this.nomCuentaEsp2Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCuentaEsp2Field))
                {
                    return;
                }
                this.nomCuentaEsp2Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp3
        {
            get
            {
                return this.nomCuentaEsp3Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCuentaEsp3Field))
                {
                    return;
                }
                this.nomCuentaEsp3Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp4
        {
            get
            {
                return this.nomCuentaEsp4Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCuentaEsp4Field))
                {
                    return;
                }
                this.nomCuentaEsp4Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp5
        {
            get
            {
                return this.nomCuentaEsp5Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCuentaEsp5Field))
                {
                    return;
                }
                this.nomCuentaEsp5Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp6
        {
            get
            {
                return this.nomCuentaEsp6Field;
            }
            set
            {
                if (ValueComparer.AreEqual(value, nomCuentaEsp6Field))
                {
                    return;
                }
                this.nomCuentaEsp6Field = value;
            }
        }
        
        /// <summary>
        /// The final data member of the class. Because members serialize alphabetically rather than
        /// in declaration order, its place in the output follows its name, not its position in this
        /// file.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuentaEsp7
        {
            get
            {
                return this.nomCuentaEsp7Field;
            }
            // The same guarded assignment as every other setter. When AreEqual reports no match,
            // the new string simply replaces the old one, with no notification or other side
            // effect.
            set
            {
                if (ValueComparer.AreEqual(value, nomCuentaEsp7Field))
                {
                    return;
                }
                this.nomCuentaEsp7Field = value;
            }
        }
    }
}
