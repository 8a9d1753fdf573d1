/*
 * Cuentas_Tipos_NoRef is a plain holder for an account type's id, name and IdClase. Its Cuentas
 * and Cuentas_Clases links have no change notification, tracking or back-reference fixup.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
 public class Cuentas_Tipos_NoRef
 {int _idCuentaTipo;
 string _nomCuentaTipo;
 int _idClase;
 ICollection<Cuentas_NoRef>_cuentas;
 Cuentas_Clases_NoRef _cuentasClases;

 public Cuentas_Tipos_NoRef()
 {
 }

public int IdCuentaTipo
 { get
 { return _idCuentaTipo;
 }
 set
 {
 _idCuentaTipo=value;
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
 public string NomCuentaTipo
 { get
 { return _nomCuentaTipo;
 }
 set
 {
 _nomCuentaTipo=value;
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
 public int IdClase
 { get
 { return _idClase;
 }
 set
 {
 _idClase=value;
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
 /// <summary>
 /// It stays null until assigned, because the constructor creates no collection.
 /// </summary>
 public virtual ICollection<Cuentas_NoRef> Cuentas
 {get
 { return _cuentas;
 }
 set
 {this._cuentas=value;
 }}

 
 public virtual Cuentas_Clases_NoRef Cuentas_Clases
 {get
 { return _cuentasClases;
 }
 set
 {this._cuentasClases=value;
 }}
 }}
