using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Utilidades
    {
        [OperationContract]
        string updateWebConfigBindings();

        /// <summary>
        /// The parameter name keeps its misspelling as part of the published contract.
        /// </summary>
        [OperationContract]
        string SecurityCreateRandomPassword(int passwordLenght);

        /// <summary>
        /// Codifica un texto utilizando un salt
        /// </summary>
        /// <param name="clearText">Texto a codificar</param>
        /// <param name="salt">Salt</param>
        [OperationContract]
        string SecurityEncodePassword(string clearText, string salt);

        /// <summary>
        /// Encripta un texto utilizando el algoritmo AES 
        /// </summary>
        /// <param name="clearText">Texto a encriptar</param>
        [OperationContract]
        string SecurityEncryptAES(string clearText);

        /// <summary>
        /// Desencripta un texto utilizando el algoritmo AES
        /// </summary>
        /// <param name="encryptText">Texto encriptado</param>
        [OperationContract]
        string SecurityDecryptAES(string encryptText);

        /// <summary>
        /// Login del sistema
        /// </summary>
        /// <param name="user">Usuario de la base de datos</param>
        /// <param name="password">Contraseña de acceso</param>
        /// <param name="token">Token de sesion generado por la aplicacion</param>
        [OperationContract]
        LoginResponse SecurityLogin2(string user, string password, string nomEquipo, string token, int idProcess);

        /// <summary>
        /// Unlike SecurityLogin2, this version takes no session token.
        /// </summary>
        [OperationContract]
        LoginResponse2 SecurityLogin3(string user, string password, string nomEquipo, int idProcess);

        /// <summary>
        /// Cambiar password del sistema
        /// </summary>
        /// <param name="user">Usuario de la base de datos</param>
        /// <param name="oldPassword">Contraseña actual</param>
        /// <param name="newPassword">Contraseña nueva</param>
        [OperationContract]
        bool SecurityChangePassword(string user, string oldPassword, string newPassword, string nomEquipo, int idProcess);

        /// <summary>
        /// The out values are filled in even when the result is false, so messageResult can explain
        /// why the check failed.
        /// </summary>
        [OperationContract]
        bool VerifySqlInstance(out string machineName, out string instanceName, out string messageResult, string esAdmin);
    }
}
