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

        #endregion Lansazo Updater


        #region Web Config

        [OperationContract]
        string StartAllLansazoServices();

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
