/*
 * Carries a flat set of typed values, each kept in a private field behind a public property, with
 * no methods, validation or computed members. Values enter through the property setters, from
 * calling code or from DataContractSerializer while it deserializes, and leave through the
 * getters. A setter stores the incoming value only when ValueComparer.AreEqual reports that it
 * differs from the stored one. The class is a data contract with IsReference set, so the
 * serializer tracks object identity and writes a shared instance once, then refers back to it
 * wherever it appears again. No field depends on another, and no call order is required.
 */
namespace Lansazo.DataAccess
{
    using System;
    
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class GetInvKardexPorLote_Result
    {
		/// <summary>
		/// Plain value fields such as this int start at 0 on a new instance, so a record whose
		/// property is never set still reports 0 rather than a missing value. Whichever way
		/// AreEqual answers, assigning 0 to a fresh instance leaves the field at 0.
		/// </summary>
		private	int	idInventario;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	int	IdInventario
		{
			// Getters return the stored field directly, with no lazy loading, conversion or
			// fallback, so callers and the serializer read exactly what was last stored.
			get { return idInventario; }
			set
			{
				// When ValueComparer.AreEqual returns true for the incoming and stored values, the
				// setter returns early and the field keeps its current value. Every setter in this
				// class follows the same pattern, so a change to AreEqual changes them all.
				if (ValueComparer.AreEqual(value, idInventario)) { return; }
				// The assignment is the only effect of a set: no event, flag or other field
				// changes, so outside code learns that a value was replaced only by reading it
				// again.
				idInventario = value;
			}
		}
		/// <summary>
		/// Nullable&lt;int&gt; fields start as null, so this property can tell an absent value
		/// apart from 0, unlike the plain int IdInventario.
		/// </summary>
		private	System.Nullable<int>	idLote;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<int>	IdLote
		{
			get { return idLote; }
			set
			{
				if (ValueComparer.AreEqual(value, idLote)) { return; }
				idLote = value;
			}
		}
		/// <summary>
		/// String members may be null; whether null and an empty string count as equal is up to
		/// AreEqual, not this class.
		/// </summary>
		private	string	codLote;
		/// <summary>
		/// A DataMemberAttribute without a Name takes the property name as the element name, so
		/// renaming a property changes the serialized shape and breaks exchange with peers that
		/// still expect the old name.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	CodLote
		{
			get { return codLote; }
			set
			{
				if (ValueComparer.AreEqual(value, codLote)) { return; }
				codLote = value;
			}
		}
		/// <summary>
		/// The field and property keep the lowercase spelling Nomlote; because the serialized name
		/// comes from the property, changing its casing would rename the data member.
		/// </summary>
		private	string	nomlote;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	Nomlote
		{
			get { return nomlote; }
			set
			{
				if (ValueComparer.AreEqual(value, nomlote)) { return; }
				nomlote = value;
			}
		}
		private	int	idUnidad;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	int	IdUnidad
		{
			get { return idUnidad; }
			set
			{
				if (ValueComparer.AreEqual(value, idUnidad)) { return; }
				idUnidad = value;
			}
		}
		private	System.Nullable<decimal>	existencia;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<decimal>	Existencia
		{
			get { return existencia; }
			set
			{
				if (ValueComparer.AreEqual(value, existencia)) { return; }
				existencia = value;
			}
		}
		/// <summary>
		/// Existencia and Existencia1 are separate stored values of the same type; the class
		/// neither copies one into the other nor checks that they agree.
		/// </summary>
		private	System.Nullable<decimal>	existencia1;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<decimal>	Existencia1
		{
			get { return existencia1; }
			set
			{
				if (ValueComparer.AreEqual(value, existencia1)) { return; }
				existencia1 = value;
			}
		}
		private	System.Nullable<decimal>	existenciaTeo;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<decimal>	ExistenciaTeo
		{
			get { return existenciaTeo; }
			set
			{
				if (ValueComparer.AreEqual(value, existenciaTeo)) { return; }
				existenciaTeo = value;
			}
		}
		private	string	codInventario;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	CodInventario
		{
			get { return codInventario; }
			set
			{
				if (ValueComparer.AreEqual(value, codInventario)) { return; }
				codInventario = value;
			}
		}
		/// <summary>
		/// ValorTRM is a nullable decimal, so it keeps decimal precision with no floating-point
		/// rounding, and a null value stays distinct from 0.
		/// </summary>
		private	System.Nullable<decimal>	valorTRM;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<decimal>	ValorTRM
		{
			get { return valorTRM; }
			set
			{
				if (ValueComparer.AreEqual(value, valorTRM)) { return; }
				valorTRM = value;
			}
		}
		/// <summary>
		/// A value assigned here keeps whatever DateTimeKind the caller gave it; the setter does
		/// not convert it to or from UTC.
		/// </summary>
		private	System.Nullable<System.DateTime>	fechaVence;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<System.DateTime>	FechaVence
		{
			get { return fechaVence; }
			set
			{
				if (ValueComparer.AreEqual(value, fechaVence)) { return; }
				fechaVence = value;
			}
		}
		private	string	nomInventario;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	NomInventario
		{
			get { return nomInventario; }
			set
			{
				if (ValueComparer.AreEqual(value, nomInventario)) { return; }
				nomInventario = value;
			}
		}
		/// <summary>
		/// Nothing here enforces an order between CantMaxima and CantMinima: a minimum larger than
		/// the maximum is stored as given, and both default to 0 when unset.
		/// </summary>
		private	decimal	cantMaxima;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	decimal	CantMaxima
		{
			get { return cantMaxima; }
			set
			{
				if (ValueComparer.AreEqual(value, cantMaxima)) { return; }
				cantMaxima = value;
			}
		}
		private	decimal	cantMinima;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	decimal	CantMinima
		{
			get { return cantMinima; }
			set
			{
				if (ValueComparer.AreEqual(value, cantMinima)) { return; }
				cantMinima = value;
			}
		}
		private	string	nomBodega;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	NomBodega
		{
			get { return nomBodega; }
			set
			{
				if (ValueComparer.AreEqual(value, nomBodega)) { return; }
				nomBodega = value;
			}
		}
		private	string	nomAgrup1;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	NomAgrup1
		{
			get { return nomAgrup1; }
			set
			{
				if (ValueComparer.AreEqual(value, nomAgrup1)) { return; }
				nomAgrup1 = value;
			}
		}
		private	string	nomAgrup2;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	NomAgrup2
		{
			get { return nomAgrup2; }
			set
			{
				if (ValueComparer.AreEqual(value, nomAgrup2)) { return; }
				nomAgrup2 = value;
			}
		}
		private	string	nomInvCompleto;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	NomInvCompleto
		{
			get { return nomInvCompleto; }
			set
			{
				if (ValueComparer.AreEqual(value, nomInvCompleto)) { return; }
				nomInvCompleto = value;
			}
		}
		private	string	nomUnidad;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	NomUnidad
		{
			get { return nomUnidad; }
			set
			{
				if (ValueComparer.AreEqual(value, nomUnidad)) { return; }
				nomUnidad = value;
			}
		}
		private	System.Nullable<int>	idTipoUnidad;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<int>	IdTipoUnidad
		{
			get { return idTipoUnidad; }
			set
			{
				if (ValueComparer.AreEqual(value, idTipoUnidad)) { return; }
				idTipoUnidad = value;
			}
		}
		/// <summary>
		/// FactorEscala is nullable while FactorEscala1 below is a plain decimal, so an unset
		/// FactorEscala reads as null but an unset FactorEscala1 reads as 0; code that moves values
		/// between them must handle that difference.
		/// </summary>
		private	System.Nullable<decimal>	factorEscala;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<decimal>	FactorEscala
		{
			get { return factorEscala; }
			set
			{
				if (ValueComparer.AreEqual(value, factorEscala)) { return; }
				factorEscala = value;
			}
		}
		private	decimal	factorEscala1;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	decimal	FactorEscala1
		{
			get { return factorEscala1; }
			set
			{
				if (ValueComparer.AreEqual(value, factorEscala1)) { return; }
				factorEscala1 = value;
			}
		}
		private	decimal	puntoReorden;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	decimal	PuntoReorden
		{
			get { return puntoReorden; }
			set
			{
				if (ValueComparer.AreEqual(value, puntoReorden)) { return; }
				puntoReorden = value;
			}
		}
		/// <summary>
		/// Nullable bool fields like this one hold three states (null, true and false), so callers
		/// that test the value must decide what null means rather than treating it as false.
		/// </summary>
		private	System.Nullable<bool>	esActivo;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<bool>	EsActivo
		{
			get { return esActivo; }
			set
			{
				if (ValueComparer.AreEqual(value, esActivo)) { return; }
				esActivo = value;
			}
		}
		private	string	numSerial;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	NumSerial
		{
			get { return numSerial; }
			set
			{
				if (ValueComparer.AreEqual(value, numSerial)) { return; }
				numSerial = value;
			}
		}
		private	string	nomAutomotor;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	NomAutomotor
		{
			get { return nomAutomotor; }
			set
			{
				if (ValueComparer.AreEqual(value, nomAutomotor)) { return; }
				nomAutomotor = value;
			}
		}
		private	string	automotor;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	Automotor
		{
			get { return automotor; }
			set
			{
				if (ValueComparer.AreEqual(value, automotor)) { return; }
				automotor = value;
			}
		}
		private	string	nomTalla;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	NomTalla
		{
			get { return nomTalla; }
			set
			{
				if (ValueComparer.AreEqual(value, nomTalla)) { return; }
				nomTalla = value;
			}
		}
		private	string	agrupTalla1;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	AgrupTalla1
		{
			get { return agrupTalla1; }
			set
			{
				if (ValueComparer.AreEqual(value, agrupTalla1)) { return; }
				agrupTalla1 = value;
			}
		}
		private	string	agrupTalla2;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	AgrupTalla2
		{
			get { return agrupTalla2; }
			set
			{
				if (ValueComparer.AreEqual(value, agrupTalla2)) { return; }
				agrupTalla2 = value;
			}
		}
		private	string	agrupTalla3;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	AgrupTalla3
		{
			get { return agrupTalla3; }
			set
			{
				if (ValueComparer.AreEqual(value, agrupTalla3)) { return; }
				agrupTalla3 = value;
			}
		}
		private	System.Nullable<decimal>	totalExistencia;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<decimal>	TotalExistencia
		{
			get { return totalExistencia; }
			set
			{
				if (ValueComparer.AreEqual(value, totalExistencia)) { return; }
				totalExistencia = value;
			}
		}
		/// <summary>
		/// EsOk, EsError and EsWarning are independent fields, and the class accepts any
		/// combination of them, including all true or all null; any exclusivity must come from the
		/// code that fills them.
		/// </summary>
		private	System.Nullable<bool>	esOk;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<bool>	EsOk
		{
			get { return esOk; }
			set
			{
				if (ValueComparer.AreEqual(value, esOk)) { return; }
				esOk = value;
			}
		}
		private	System.Nullable<bool>	esError;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<bool>	EsError
		{
			get { return esError; }
			set
			{
				if (ValueComparer.AreEqual(value, esError)) { return; }
				esError = value;
			}
		}
		private	System.Nullable<bool>	esWarning;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<bool>	EsWarning
		{
			get { return esWarning; }
			set
			{
				if (ValueComparer.AreEqual(value, esWarning)) { return; }
				esWarning = value;
			}
		}
		/// <summary>
		/// TimeIni, TimeFinal and TimeReminder are stored as nullable decimals, not DateTime or
		/// TimeSpan. No unit or relation between them is applied here, and a final value below the
		/// initial one is kept as is.
		/// </summary>
		private	System.Nullable<decimal>	timeIni;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<decimal>	TimeIni
		{
			get { return timeIni; }
			set
			{
				if (ValueComparer.AreEqual(value, timeIni)) { return; }
				timeIni = value;
			}
		}
		private	System.Nullable<decimal>	timeFinal;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<decimal>	TimeFinal
		{
			get { return timeFinal; }
			set
			{
				if (ValueComparer.AreEqual(value, timeFinal)) { return; }
				timeFinal = value;
			}
		}
		private	System.Nullable<decimal>	timeReminder;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<decimal>	TimeReminder
		{
			get { return timeReminder; }
			set
			{
				if (ValueComparer.AreEqual(value, timeReminder)) { return; }
				timeReminder = value;
			}
		}
		private	System.Nullable<int>	idMaximo;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<int>	IdMaximo
		{
			get { return idMaximo; }
			set
			{
				if (ValueComparer.AreEqual(value, idMaximo)) { return; }
				idMaximo = value;
			}
		}
		private	System.Nullable<int>	idBodega;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<int>	IdBodega
		{
			get { return idBodega; }
			set
			{
				if (ValueComparer.AreEqual(value, idBodega)) { return; }
				idBodega = value;
			}
		}
		/// <summary>
		/// IdUsuarios and IdRoles are strings, unlike the int members with the same Id prefix, and
		/// they are stored verbatim with no parsing, trimming or splitting.
		/// </summary>
		private	string	idUsuarios;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	IdUsuarios
		{
			get { return idUsuarios; }
			set
			{
				if (ValueComparer.AreEqual(value, idUsuarios)) { return; }
				idUsuarios = value;
			}
		}
		private	string	idRoles;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	string	IdRoles
		{
			get { return idRoles; }
			set
			{
				if (ValueComparer.AreEqual(value, idRoles)) { return; }
				idRoles = value;
			}
		}
		/// <summary>
		/// ExistenciaUni1 is one more independent nullable decimal. FactorEscala is also stored
		/// here, yet no member multiplies or divides by it, so any conversion between these
		/// quantities is left to callers.
		/// </summary>
		private	System.Nullable<decimal>	existenciaUni1;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<decimal>	ExistenciaUni1
		{
			get { return existenciaUni1; }
			set
			{
				if (ValueComparer.AreEqual(value, existenciaUni1)) { return; }
				existenciaUni1 = value;
			}
		}
		/// <summary>
		/// CostoProm and CostoPromExt are stored independently; neither is derived from the other
		/// or from the Existencia fields, so updating one never refreshes the other.
		/// </summary>
		private	System.Nullable<decimal>	costoProm;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<decimal>	CostoProm
		{
			get { return costoProm; }
			set
			{
				if (ValueComparer.AreEqual(value, costoProm)) { return; }
				costoProm = value;
			}
		}
		private	System.Nullable<decimal>	costoPromExt;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public	System.Nullable<decimal>	CostoPromExt
		{
			get { return costoPromExt; }
			set
			{
				if (ValueComparer.AreEqual(value, costoPromExt)) { return; }
				costoPromExt = value;
			}
		}
    }
}
