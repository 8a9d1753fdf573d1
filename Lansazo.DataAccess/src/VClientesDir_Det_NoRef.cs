/*
 * Holds one flat record of values tied to a client and an address as a mutable property bag. It
 * does nothing beyond storing and returning what is assigned. Every property is backed by a
 * private nullable field that starts as null. The four id properties IdClienteDir, IdCliente,
 * IdTipoDir and IdTipo turn an unset field into 0 on read, while every other property returns null
 * until it is set. No property validates, trims or converts its input, and none reads another, so
 * values can be assigned in any order and stay independent of each other.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// The class has only the implicit parameterless constructor, so a new instance starts with
    /// every field null and gets values only through the setters. There is no equality override, so
    /// two instances holding the same values are still distinct references.
    /// </summary>
    public class VClientesDir_Det_NoRef
    {
         /// <summary>
         /// The field is nullable even though the property is not, so unset and assigned differ
         /// only inside the class; the getter below hides that difference by folding null into 0.
         /// </summary>
         int? _IdClienteDir=null;
         public int IdClienteDir
         {
             // The setter takes a plain int, so once any value is assigned, even 0, the field can
             // never go back to null through this property.
             set { this._IdClienteDir = value; }
             // An unset id reads as 0, so a caller cannot tell it from an explicit 0: a fresh
             // instance and one after IdClienteDir = 0 both return 0. GetValueOrDefault alone
             // would already give 0 for null, so the null check does not change the result.
             get { return this._IdClienteDir == null ? 0 : this._IdClienteDir.GetValueOrDefault(); }
         }

         /// <summary>
         /// Follows the same pattern as IdClienteDir: backed by a nullable field and read as 0 when
         /// never assigned.
         /// </summary>
         int? _IdCliente=null;
         public int IdCliente
         {
             set { this._IdCliente = value; }
             get { return this._IdCliente == null ? 0 : this._IdCliente.GetValueOrDefault(); }
         }

         /// <summary>
         /// This is the third id that hides null behind 0, so a check for an absent value has to
         /// test for 0 rather than null.
         /// </summary>
         int? _IdTipoDir=null;
         public int IdTipoDir
         {
             set { this._IdTipoDir = value; }
             get { return this._IdTipoDir == null ? 0 : this._IdTipoDir.GetValueOrDefault(); }
         }

         /// <summary>
         /// Strings keep exactly what was assigned: null stays null and an empty string stays
         /// empty, so readers that need text must handle both.
         /// </summary>
         string _Direccion=null;
         public string Direccion
         {
             set { this._Direccion = value; }
             get { return this._Direccion; }
         }

         /// <summary>
         /// DireccionFormato1 and DireccionFormato2 are stored separately from Direccion, and
         /// nothing here builds them from it. All three can disagree unless the code that sets them
         /// keeps them in step.
         /// </summary>
         string _DireccionFormato1=null;
         public string DireccionFormato1
         {
             set { this._DireccionFormato1 = value; }
             get { return this._DireccionFormato1; }
         }

         string _DireccionFormato2=null;
         public string DireccionFormato2
         {
             set { this._DireccionFormato2 = value; }
             get { return this._DireccionFormato2; }
         }

         /// <summary>
         /// Telefonos and Celular are free text with no format or length check, so any characters,
         /// separators or several numbers in one value are stored as given.
         /// </summary>
         string _Telefonos=null;
         public string Telefonos
         {
             set { this._Telefonos = value; }
             get { return this._Telefonos; }
         }

         string _Celular=null;
         public string Celular
         {
             set { this._Celular = value; }
             get { return this._Celular; }
         }

         /// <summary>
         /// EMail is not checked for shape; an invalid or empty address is kept unchanged.
         /// </summary>
         string _EMail=null;
         public string EMail
         {
             set { this._EMail = value; }
             get { return this._EMail; }
         }

         /// <summary>
         /// Unlike the four id properties, IdCiudad exposes its nullable type, so a missing value
         /// reads as null, not 0. NomCiudad is a separate string and is not looked up from this id.
         /// </summary>
         int? _IdCiudad=null;
         public int? IdCiudad
         {
             set { this._IdCiudad = value; }
             get { return this._IdCiudad; }
         }

         string _Nota=null;
         public string Nota
         {
             set { this._Nota = value; }
             get { return this._Nota; }
         }

         /// <summary>
         /// This is a three-state flag, and null (never set) is distinct from false. Reading .Value
         /// on a null result throws InvalidOperationException, so use a null check or
         /// GetValueOrDefault instead.
         /// </summary>
         bool? _EsDirPrincipal=null;
         public bool? EsDirPrincipal
         {
             set { this._EsDirPrincipal = value; }
             get { return this._EsDirPrincipal; }
         }

         string _CodigoPostal=null;
         public string CodigoPostal
         {
             set { this._CodigoPostal = value; }
             get { return this._CodigoPostal; }
         }

         /// <summary>
         /// Dates are stored as given, with no normalization of the time part or of DateTime.Kind.
         /// </summary>
         DateTime? _FechaNacimiento=null;
         public DateTime? FechaNacimiento
         {
             set { this._FechaNacimiento = value; }
             get { return this._FechaNacimiento; }
         }

         string _LugarNacimiento=null;
         public string LugarNacimiento
         {
             set { this._LugarNacimiento = value; }
             get { return this._LugarNacimiento; }
         }

         /// <summary>
         /// Edad is held as its own value and is not computed from FechaNacimiento, so the two can
         /// contradict each other, and updating one leaves the other unchanged.
         /// </summary>
         int ? _Edad=null;
         public int ? Edad
         {
             set { this._Edad = value; }
             get { return this._Edad; }
         }

         /// <summary>
         /// Genero, like LibretaMilitarClase, HijosNumero and EstadoCivil further down, accepts any
         /// int, including negatives, with no range check; a missing value reads as null.
         /// </summary>
         int? _Genero=null;
         public int? Genero
         {
             set { this._Genero = value; }
             get { return this._Genero; }
         }

         /// <summary>
         /// The value is stored as a short?, so assigning from an int needs an explicit cast, and
         /// values outside -32768 to 32767 do not fit. For example, (short)40000 wraps to -25536 in
         /// an unchecked context and throws OverflowException in a checked one.
         /// </summary>
         short ? _BancoTipoCuenta=null;
         public short ? BancoTipoCuenta
         {
             set { this._BancoTipoCuenta = value; }
             get { return this._BancoTipoCuenta; }
         }

         /// <summary>
         /// This is held as a string rather than a number, which keeps leading zeros: "00123" reads
         /// back unchanged, where an int would give 123.
         /// </summary>
         string _BancoNumCuenta=null;
         public string BancoNumCuenta
         {
             set { this._BancoNumCuenta = value; }
             get { return this._BancoNumCuenta; }
         }

         string _EPSContrato=null;
         public string EPSContrato
         {
             set { this._EPSContrato = value; }
             get { return this._EPSContrato; }
         }

         string _CertifJudicialNum=null;
         public string CertifJudicialNum
         {
             set { this._CertifJudicialNum = value; }
             get { return this._CertifJudicialNum; }
         }

         /// <summary>
         /// CertifJudicialVence is never compared with the current time, so a past date is kept and
         /// returned like any other.
         /// </summary>
         DateTime? _CertifJudicialVence=null;
         public DateTime? CertifJudicialVence
         {
             set { this._CertifJudicialVence = value; }
             get { return this._CertifJudicialVence; }
         }

         string _LibretaMilitarNum=null;
         public string LibretaMilitarNum
         {
             set { this._LibretaMilitarNum = value; }
             get { return this._LibretaMilitarNum; }
         }

         int ? _LibretaMilitarClase=null;
         public int ? LibretaMilitarClase
         {
             set { this._LibretaMilitarClase = value; }
             get { return this._LibretaMilitarClase; }
         }

         string _EstudioGrado=null;
         public string EstudioGrado
         {
             set { this._EstudioGrado = value; }
             get { return this._EstudioGrado; }
         }

         /// <summary>
         /// EstudioAnnosCurs is a string, so it is never added up or compared as a number here, and
         /// any arithmetic needs parsing by the caller.
         /// </summary>
         string _EstudioAnnosCurs=null;
         public string EstudioAnnosCurs
         {
             set { this._EstudioAnnosCurs = value; }
             get { return this._EstudioAnnosCurs; }
         }

         /// <summary>
         /// CarreraMilTiene is separate from CarreraMilFuerzaPert and CarreraMilGrado. Nothing
         /// clears those two or requires them when the flag is false or null.
         /// </summary>
         bool? _CarreraMilTiene=null;
         public bool? CarreraMilTiene
         {
             set { this._CarreraMilTiene = value; }
             get { return this._CarreraMilTiene; }
         }

         string _CarreraMilFuerzaPert=null;
         public string CarreraMilFuerzaPert
         {
             set { this._CarreraMilFuerzaPert = value; }
             get { return this._CarreraMilFuerzaPert; }
         }

         string _CarreraMilGrado=null;
         public string CarreraMilGrado
         {
             set { this._CarreraMilGrado = value; }
             get { return this._CarreraMilGrado; }
         }

         /// <summary>
         /// The four Vest properties are unconstrained strings compared as text, so "M" and "m" are
         /// different values.
         /// </summary>
         string _VestTalla=null;
         public string VestTalla
         {
             set { this._VestTalla = value; }
             get { return this._VestTalla; }
         }

         string _VestCamisa=null;
         public string VestCamisa
         {
             set { this._VestCamisa = value; }
             get { return this._VestCamisa; }
         }

         string _VestCalzado=null;
         public string VestCalzado
         {
             set { this._VestCalzado = value; }
             get { return this._VestCalzado; }
         }

         string _VestGorra=null;
         public string VestGorra
         {
             set { this._VestGorra = value; }
             get { return this._VestGorra; }
         }

         string _EsposaNombres=null;
         public string EsposaNombres
         {
             set { this._EsposaNombres = value; }
             get { return this._EsposaNombres; }
         }

         /// <summary>
         /// FechaAnivMatr, like the other DateTime? fields, reads as null until assigned, and
         /// DateTime.MinValue is never put in its place.
         /// </summary>
         DateTime? _FechaAnivMatr=null;
         public DateTime? FechaAnivMatr
         {
             set { this._FechaAnivMatr = value; }
             get { return this._FechaAnivMatr; }
         }

         int ? _HijosNumero=null;
         public int ? HijosNumero
         {
             set { this._HijosNumero = value; }
             get { return this._HijosNumero; }
         }

         int ? _EstadoCivil=null;
         public int ? EstadoCivil
         {
             set { this._EstadoCivil = value; }
             get { return this._EstadoCivil; }
         }

         DateTime? _MedFechaCreaHistClin=null;
         public DateTime? MedFechaCreaHistClin
         {
             set { this._MedFechaCreaHistClin = value; }
             get { return this._MedFechaCreaHistClin; }
         }

         string _MedAlergias=null;
         public string MedAlergias
         {
             set { this._MedAlergias = value; }
             get { return this._MedAlergias; }
         }

         /// <summary>
         /// MedPresionArterial, MedPeso and MedTalla are strings, so a reading such as "120/80" is
         /// stored verbatim. Any numeric comparison or conversion must happen outside this class.
         /// </summary>
         string _MedPresionArterial=null;
         public string MedPresionArterial
         {
             set { this._MedPresionArterial = value; }
             get { return this._MedPresionArterial; }
         }

         string _MedPeso=null;
         public string MedPeso
         {
             set { this._MedPeso = value; }
             get { return this._MedPeso; }
         }

         string _MedTalla=null;
         public string MedTalla
         {
             set { this._MedTalla = value; }
             get { return this._MedTalla; }
         }

         /// <summary>
         /// Especial_01 through Especial_40 are forty interchangeable string slots with identical
         /// behavior. Nothing here gives any of them a meaning, limits their length or links one to
         /// another.
         /// </summary>
         string _Especial_01=null;
         public string Especial_01
         {
             set { this._Especial_01 = value; }
             get { return this._Especial_01; }
         }

         string _Especial_02=null;
         public string Especial_02
         {
             set { this._Especial_02 = value; }
             get { return this._Especial_02; }
         }

         string _Especial_03=null;
         public string Especial_03
         {
             set { this._Especial_03 = value; }
             get { return this._Especial_03; }
         }

         string _Especial_04=null;
         public string Especial_04
         {
             set { this._Especial_04 = value; }
             get { return this._Especial_04; }
         }

         string _Especial_05=null;
         public string Especial_05
         {
             set { this._Especial_05 = value; }
             get { return this._Especial_05; }
         }

         string _Especial_06=null;
         public string Especial_06
         {
             set { this._Especial_06 = value; }
             get { return this._Especial_06; }
         }

         string _Especial_07=null;
         public string Especial_07
         {
             set { this._Especial_07 = value; }
             get { return this._Especial_07; }
         }

         string _Especial_08=null;
         public string Especial_08
         {
             set { this._Especial_08 = value; }
             get { return this._Especial_08; }
         }

         string _Especial_09=null;
         public string Especial_09
         {
             set { this._Especial_09 = value; }
             get { return this._Especial_09; }
         }

         string _Especial_10=null;
         public string Especial_10
         {
             set { this._Especial_10 = value; }
             get { return this._Especial_10; }
         }

         string _Especial_11=null;
         public string Especial_11
         {
             set { this._Especial_11 = value; }
             get { return this._Especial_11; }
         }

         string _Especial_12=null;
         public string Especial_12
         {
             set { this._Especial_12 = value; }
             get { return this._Especial_12; }
         }

         string _Especial_13=null;
         public string Especial_13
         {
             set { this._Especial_13 = value; }
             get { return this._Especial_13; }
         }

         string _Especial_14=null;
         public string Especial_14
         {
             set { this._Especial_14 = value; }
             get { return this._Especial_14; }
         }

         string _Especial_15=null;
         public string Especial_15
         {
             set { this._Especial_15 = value; }
             get { return this._Especial_15; }
         }

         string _Especial_16=null;
         public string Especial_16
         {
             set { this._Especial_16 = value; }
             get { return this._Especial_16; }
         }

         string _Especial_17=null;
         public string Especial_17
         {
             set { this._Especial_17 = value; }
             get { return this._Especial_17; }
         }

         string _Especial_18=null;
         public string Especial_18
         {
             set { this._Especial_18 = value; }
             get { return this._Especial_18; }
         }

         string _Especial_19=null;
         public string Especial_19
         {
             set { this._Especial_19 = value; }
             get { return this._Especial_19; }
         }

         string _Especial_20=null;
         public string Especial_20
         {
             set { this._Especial_20 = value; }
             get { return this._Especial_20; }
         }

         string _Especial_21=null;
         public string Especial_21
         {
             set { this._Especial_21 = value; }
             get { return this._Especial_21; }
         }

         string _Especial_22=null;
         public string Especial_22
         {
             set { this._Especial_22 = value; }
             get { return this._Especial_22; }
         }

         string _Especial_23=null;
         public string Especial_23
         {
             set { this._Especial_23 = value; }
             get { return this._Especial_23; }
         }

         string _Especial_24=null;
         public string Especial_24
         {
             set { this._Especial_24 = value; }
             get { return this._Especial_24; }
         }

         string _Especial_25=null;
         public string Especial_25
         {
             set { this._Especial_25 = value; }
             get { return this._Especial_25; }
         }

         string _Especial_26=null;
         public string Especial_26
         {
             set { this._Especial_26 = value; }
             get { return this._Especial_26; }
         }

         string _Especial_27=null;
         public string Especial_27
         {
             set { this._Especial_27 = value; }
             get { return this._Especial_27; }
         }

         string _Especial_28=null;
         public string Especial_28
         {
             set { this._Especial_28 = value; }
             get { return this._Especial_28; }
         }

         string _Especial_29=null;
         public string Especial_29
         {
             set { this._Especial_29 = value; }
             get { return this._Especial_29; }
         }

         string _Especial_30=null;
         public string Especial_30
         {
             set { this._Especial_30 = value; }
             get { return this._Especial_30; }
         }

         string _Especial_31=null;
         public string Especial_31
         {
             set { this._Especial_31 = value; }
             get { return this._Especial_31; }
         }

         string _Especial_32=null;
         public string Especial_32
         {
             set { this._Especial_32 = value; }
             get { return this._Especial_32; }
         }

         string _Especial_33=null;
         public string Especial_33
         {
             set { this._Especial_33 = value; }
             get { return this._Especial_33; }
         }

         string _Especial_34=null;
         public string Especial_34
         {
             set { this._Especial_34 = value; }
             get { return this._Especial_34; }
         }

         string _Especial_35=null;
         public string Especial_35
         {
             set { this._Especial_35 = value; }
             get { return this._Especial_35; }
         }

         string _Especial_36=null;
         public string Especial_36
         {
             set { this._Especial_36 = value; }
             get { return this._Especial_36; }
         }

         string _Especial_37=null;
         public string Especial_37
         {
             set { this._Especial_37 = value; }
             get { return this._Especial_37; }
         }

         string _Especial_38=null;
         public string Especial_38
         {
             set { this._Especial_38 = value; }
             get { return this._Especial_38; }
         }

         string _Especial_39=null;
         public string Especial_39
         {
             set { this._Especial_39 = value; }
             get { return this._Especial_39; }
         }

         /// <summary>
         /// This is the last of the forty numbered slots; a new slot would need both a field and a
         /// property in this same pattern.
         /// </summary>
         string _Especial_40=null;
         public string Especial_40
         {
             set { this._Especial_40 = value; }
             get { return this._Especial_40; }
         }

         /// <summary>
         /// Vendedor is stored as text, and this class has no separate numeric key for it.
         /// </summary>
         string _Vendedor=null;
         public string Vendedor
         {
             set { this._Vendedor = value; }
             get { return this._Vendedor; }
         }

         /// <summary>
         /// IdTipo is the fourth id that reads as 0 when unset, the same as IdClienteDir. It is
         /// independent of IdTipoDir, and setting one does not affect the other.
         /// </summary>
         int? _IdTipo=null;
         public int IdTipo
         {
             set { this._IdTipo = value; }
             get { return this._IdTipo == null ? 0 : this._IdTipo.GetValueOrDefault(); }
         }

         /// <summary>
         /// NomCiudad is a plain string filled by whoever populates the object. Nothing keeps it in
         /// step with IdCiudad, so changing the id leaves the old name in place.
         /// </summary>
         string _NomCiudad=null;
         public string NomCiudad
         {
             set { this._NomCiudad = value; }
             get { return this._NomCiudad; }
         }

         /// <summary>
         /// NomCliente stays null until assigned, even after IdCliente has been set, because no
         /// property derives it from the id.
         /// </summary>
         string _NomCliente=null;
         public string NomCliente
         {
             set { this._NomCliente = value; }
             get { return this._NomCliente; }
         }



    }
}
