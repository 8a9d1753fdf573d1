namespace Lansazo.WcfService
{
    using Lansazo.DataAccess;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.ServiceModel.Web;

    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Email
    {
    }
}
