using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        // The back end these wrappers call, Common (a new instance for each call).
        private Common DsObjeto => new Common();
    }
}
