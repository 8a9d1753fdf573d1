using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public List<EntidadBaseUI2> EncPagoDetByPlantillas(int idencab)
        {
            try
            {
                var db = GetLansazoBd();
                return db.EncPagoDetByPlantillas(idencab);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return null;
            }
        }
    }
}
