/*
 * Saves, deletes and lists key-value rows, each call opening its own MainEntities context and
 * disposing it in finally. Saving updates Value on the stored row with the same IdKeyValue,
 * otherwise adds the passed entity.
 */
namespace Lansazo.WcfService
{
using System;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Data.SqlClient;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using Lansazo.Utilidades;
using System.Data.Entity;

public partial class Common
{
public int InterfacesLLavesValoresSaveChanges(Interfaces_LlavesValores Valor, bool esDelete = false)
{
var by = new MainEntities();
try
{
// When a stored row matches and this is not a delete, Valor is swapped for that row so its
// IdKeyValue is returned.
var cc = by.Interfaces_LlavesValores.Where(lambdaParameters => (lambdaParameters.IdKeyValue == Valor.IdKeyValue)); if ((cc.Count() > 0) && !(esDelete))
 {
cc.First().Value = Valor.Value;
Valor = cc.First();
 }
else
 {
Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Valor);
 }if (esDelete) {
  Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Valor);
};by.ApplyChanges(Valor);
try
  {
  if ((by.SaveChanges() > 0))
   {
   return Valor.IdKeyValue;
   }
  else
   {
   return 0;
   }
  }
 catch
  {
  // Save exceptions are swallowed, so callers see 0, the same as saving nothing.
  return 0;
  }
;}
finally
{
  if (((by) != (null)))
  {
    by.Dispose();
  }
};
}

public System.Collections.Generic.IEnumerable<Interfaces_LlavesValores> Interfaces_LlavesValoresGet(int idKey)
{
var by = new MainEntities();
try
{
// ToList loads the rows before the context is disposed.
return by.Interfaces_LlavesValores.AsNoTracking().Where(lambdaParameters => (lambdaParameters.IdKey == idKey)).ToList<Interfaces_LlavesValores>();
}
finally
{
  if (((by) != (null)))
  {
    by.Dispose();
  }
};
}
}
}
