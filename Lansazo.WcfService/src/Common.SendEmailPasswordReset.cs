/*
 * Sends a password-reset email through AccountController.sendEmail and turns its
 * "code|description" reply into an ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Data.Entity.Validation;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ErrorMessage sendEmailPasswordReset(string to, string toDescription, string password, string customMessage)
        {
            string result = new AccountController().sendEmail(to, toDescription, password, customMessage);
            // A reply of "0|Sent" gives Code 0 and Description "Sent". A reply with no '|' or with
            // a non-numeric code throws below.
            string[] data = result.Split('|');

            ErrorMessage message = new ErrorMessage();
            message.Code = System.Convert.ToInt32(data[0]);
            message.Description = data[1];

            return message;
        }
    }
}
