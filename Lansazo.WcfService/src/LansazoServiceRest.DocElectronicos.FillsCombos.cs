/*
 * Exposes two read calls that each build a new Common and return its electronic-document maximum
 * or its combo entries. On any exception each reports the error through ReportarExepcion and
 * returns 0 or null instead. PayloadHolder is a plain holder that pairs a text with a byte array.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public int DocElectronicosMaxima()
        {
            try
            {
                return new Common().DocElectronicosMaxima();
            }
            catch (Exception ex)
            {
                this.ReportarExepcion("DocElectronicosMaxima", ex.GetType().Name, ex.Message, ex.StackTrace);
                return 0;
            }
        }

        public IEnumerable<EntidadBaseUI> DocElectronicosFillsCombos()
        {

            try
            {
                return new Common().DocElectronicosFillsCombos();

            }
            catch (Exception ex)
            {
                this.ReportarExepcion("DocElectronicosFillsCombos", ex.GetType().Name, ex.Message, ex.StackTrace);
                // Callers get null, not an empty sequence, when the query fails.
                return null;
            }
        }

        internal sealed class PayloadHolder
        {
            private string text;
            private byte[] data;

            public string Text
            {
                get { return text; }
                set { text = value; }
            }

            public byte[] Data
            {
                get { return data; }
                set { data = value; }
            }
        }
    }
}
