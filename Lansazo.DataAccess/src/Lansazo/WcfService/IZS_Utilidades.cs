using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Utilidades
    {
        #region Lansazo Updater

        /// <summary>
        /// Returns a string with a success flag, so upload failures come back in the result and are
        /// not raised as faults.
        /// </summary>
        [OperationContract]
        Tuple<string, bool> UploadFile(string path, byte[] data);

        [OperationContract]
        bool UploadFileList(List<KeyValuePair<string, byte[]>> fileList);

        /// <summary>
        /// The caller sends the versions it already has and receives the files it needs to update.
        /// </summary>
        [OperationContract]
        List<FileVersion> GetModifiedFilesToUpdate(List<FileVersion> ld);

        [OperationContract]
        List<FileVersion> GetFileDlls();

        [OperationContract]
        string updateWebConfigBindings();

        #endregion Lansazo Updater


        #region Web Config

        [OperationContract]
        string StartAllLansazoServices();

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

        #endregion Web Config


        #region Security

        /// <summary>
        /// Inicia o Detiene el Lansazo.Service.exe
        /// </summary>
        /// <param name="user">Usuario de la base de datos</param>
        /// <param name="password">Contraseña</param>
        /// <param name="EsStart">Iniciar o Detener: True; False.</param>
        [OperationContract]
        bool StartOrStopLansazoService(string user, string password, bool EsStart);

        /// <summary>
        /// Actualiza el ejecutable Lansazo.Service.exe
        /// </summary>
        /// <param name="path">La ruta en donde esta el archivo ejecutable actualizado</param>
        /// <param name="file">El archvio exe actualizado</param> 
        /// <param name="user">Usuario de la base de datos</param>
        /// <param name="password">Contraseña</param>
        [OperationContract]
        EntidadBaseUI UpdateFileLansazoService(string path, byte[] file, string user, string password);

        [OperationContract]
        string GetSqlVersion();

        #endregion Security


        #region SQL Server

        #endregion SQL Server
    }
}
