using System;
using System.Collections.Generic;
using System.Data.Entity;
using Lansazo.DataAccess;

namespace Lansazo.WcfService {
{
    public partial class LansazoService
    {
        public List<VMenuUserSelect> MenuFromUserTopTen(int userId, string startStr, bool esTodos)
        {
            try
            {
                // startStr and esTodos are passed unchanged to the data layer. Null on failure,
                // not an empty list.
                return new Common().MenuFromUserTopTen(userId, startStr, esTodos);
            }
            catch (Exception e)
            {
                HelperServiceDAL.RegistrarError($"LansazoService => {e.ExcepToStr()} => {e.InnerException.ExcepToStr()}");
                return null;
            }
        }
    }
}
