using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
    public partial interface IZSR_Utilidades
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "updateWebConfigBindings", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string updateWebConfigBindings();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SecurityCreateRandomPassword?passwordLenght={passwordLenght}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string SecurityCreateRandomPassword(int passwordLenght);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SecurityEncodePassword?clearText={clearText}&salt={salt}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string SecurityEncodePassword(string clearText, string salt);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SecurityEncryptAES?clearText={clearText}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string SecurityEncryptAES(string clearText);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SecurityDecryptAES?encryptText={encryptText}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string SecurityDecryptAES(string encryptText);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SecurityLogin3?user={user}&password={password}&nomEquipo={nomEquipo}&idProcess={idProcess}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        LoginResponse2_NoRef SecurityLogin3(string user, string password, string nomEquipo, string idProcess);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SecurityLogin2?user={user}&password={password}&nomEquipo={nomEquipo}&token={token}&idProcess={idProcess}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        LoginResponse_NoRef SecurityLogin2(string user, string password, string nomEquipo, string token, int idProcess);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SecurityChangePassword?user={user}&oldPassword={oldPassword}&newPassword={newPassword}&nomEquipo={nomEquipo}&idProcess={idProcess}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool SecurityChangePassword(string user, string oldPassword, string newPassword, string nomEquipo, int idProcess);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VerifySqlInstance?machineName={machineName}&instanceName={instanceName}&messageResult={messageResult}&esAdmin={esAdmin}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool VerifySqlInstance(string machineName, string instanceName, string messageResult, string esAdmin);
    }
}
