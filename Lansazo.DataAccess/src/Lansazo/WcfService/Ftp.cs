using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;

namespace Lansazo.WcfService
{
    public class Ftp
    {
        private string _FtpServerIP;
        private string _FtpUserID;
        private string _FtpPassword;
        private string _FtpFolder;
        private List<FtpData> _FtpLicences;

        /// <summary>
        /// Dirección del servidor FTP
        /// </summary>
        public string FtpServerIP
        {
            get { return _FtpServerIP; }
            set { _FtpServerIP = value; }
        }

        /// <summary>
        /// Usuario ftp
        /// </summary>
        public string FtpUserID
        {
            get { return _FtpUserID; }
            set { _FtpUserID = value; }
        }

        /// <summary>
        /// Contraseña del usuario
        /// </summary>
        public string FtpPassword
        {
            get { return _FtpPassword; }
            set { _FtpPassword = value; }
        }

        /// <summary>
        /// Directorio donde se guardaran los archivos
        /// </summary>
        public string FtpFolder
        {
            get { return _FtpFolder; }
            set { _FtpFolder = value; }
        }

        /// <summary>
        /// Customer list
        /// </summary>
        public List<FtpData> FtpLicences
        {
            get { return _FtpLicences; }
            set { _FtpLicences = value; }
        }

        /// <summary>
        /// Upload compressed file (FTP)
        /// </summary>
        /// <param name="filename">The name of file</param>
        public void Upload(string filename)
        {
            //1. Create request
            var fileInfo = new FileInfo(filename);
            // The remote name is the lowercased local name with ".xml" replaced by ".zip",
            // although the content sent is gzip data.
            var request = (FtpWebRequest)WebRequest.Create(new Uri(String.Concat("ftp://", this._FtpServerIP, "/", _FtpFolder, "/", fileInfo.Name.ToLower().Replace(".xml", ".zip"))));
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.UsePassive = true;
            request.UseBinary = true;
            request.KeepAlive = false;
            request.Credentials = new NetworkCredential(this._FtpUserID, this._FtpPassword);
            // This is the size of the original file, not of the compressed file actually sent
            // below.
            request.ContentLength = fileInfo.Length;
            // -1 means wait without limit for both the connection and each read or write.
            request.Timeout = -1;
            request.ReadWriteTimeout = -1;

            //2. Compress file
            FileStream inStream = null;
            FileStream outStream = null;
            GZipStream gzipStreamCompress = null;
            string fileOut = Path.GetTempFileName();
            // Only the name changes; the empty temp file created by GetTempFileName under the old
            // name is not removed.
            fileOut = Path.ChangeExtension(fileOut, ".gz");

            try
            {
                inStream = fileInfo.OpenRead();
                outStream = File.Create(fileOut);
                gzipStreamCompress = new GZipStream(outStream, CompressionMode.Compress);
                inStream.CopyTo(gzipStreamCompress);
                // The gzip stream must be closed before its file is read back, or the trailer is
                // not written and the upload is cut short.
                gzipStreamCompress.Close();
            }
            catch (Exception)
            {
                // Any failure while compressing goes to the caller, with nothing sent.
                throw;
            }
            finally
            {
                if (inStream != null)
                {
                    inStream.Close();
                }
                if (outStream != null)
                {
                    outStream.Close();
                }
            }

            FileInfo fileInfoGZ = new FileInfo(fileOut);

            //3. Buffer size
            int buffLength = 2048;  // 2KB buffer
            byte[] buff = new byte[buffLength];


            //4. Buffer input file
            var fs1 = fileInfoGZ.OpenRead();

            try
            {
                //5. Grab request stream and write file content into it
                var stream = request.GetRequestStream();
                int contentLen = fs1.Read(buff, 0, buffLength);
                while (contentLen != 0)
                {
                    stream.Write(buff, 0, contentLen);
                    contentLen = fs1.Read(buff, 0, buffLength);
                }

                stream.Close();
                fs1.Close();
            }
            catch
            {
                throw;
            }

            // Reached only when the upload succeeds; if it throws, the temp file and the read
            // stream remain.
            File.Delete(fileOut);   //Delete temp file.
        }

        /// <summary>
        /// Download File (FTP)
        /// </summary>
        /// <param name="filePath">The file where the file downloaded will be saved</param>
        /// <param name="fileName">The name of file</param>
        public void Download(string filePath, string fileName)
        {
            FileStream outputStream = null;

            try
            {
                outputStream = new FileStream(filePath, FileMode.Create);    // 1) Crea stream a disco, donde se descarga el archivo.

                var ftpURL = string.Concat("ftp://", this._FtpServerIP, "/", fileName);      // 2) Ruta del Archivo en FTP en "fileName".

                // With a folder set the file is read from that folder, otherwise from the server
                // root.
                if (!string.IsNullOrEmpty(_FtpFolder))
                {
                    ftpURL = string.Concat("ftp://", this._FtpServerIP, "/", _FtpFolder, "/", fileName);      // 2) Ruta del Archivo en FTP en "fileName".
                }

                var request = (FtpWebRequest)WebRequest.Create(new Uri(ftpURL)); // 3) Se crea la peticion ftp.

                request.Method = WebRequestMethods.Ftp.DownloadFile;    // 4) Se ejecuta la instrucion para descargar archivos. 
                request.UseBinary = true;                               // 5) Se usa modo binario. 
                request.Credentials = new NetworkCredential(this._FtpUserID, this._FtpPassword);   // 6) Se pasa el usuario que tiene acceso a la carpeta de FTP. 

                var response = (FtpWebResponse)request.GetResponse();   // 7) Se ejecutar la peticion FTP y se recibe la informacion del archivo y Stream.
                var responseStream = response.GetResponseStream();      // 8) Stream en memoria a usar (Por cada intervalo de tiempo esta lleno). 
                int length = 2048;                              // 9) Creamos matriz que se usara por cada interación para guardar los 2048 bytes recibidos. 
                byte[] buffer = new byte[length];                       // 10) Crea matriz. 
                int bytesRead = responseStream.Read(buffer, 0, length); // 11)  Sacamos y contamos cuantos bytes hay en el Response Stream y los guardamos en "buffer".

                while (bytesRead > 0)   // 12) Cuando llegue al ultimo interbalo de tiempo no tendra registros y entonces el while se termina.
                {
                    outputStream.Write(buffer, 0, bytesRead);    // 13) Escribe en el Stream que guarda el archivo todos los registros o información guardada en "buffer"
                    bytesRead = responseStream.Read(buffer, 0, length); // 14) Contamos la cantidad de bytes en el Response Stream y la guardamos en "buffer"
                }

                responseStream.Close(); // 15) Termina el Response Stream
                response.Close();
                outputStream.Close();   // 16) Termina el Output Stream. 

                //Read and unzip compress file.
                if (fileName.ToLowerInvariant().Contains(".zip"))
                {
                    string xmlPath = filePath.Replace(".zip", ".xml");
                    string zipPath = outputStream.Name;
                    if (xmlPath == filePath)
                    {
                        zipPath = filePath + ".gz";
                        File.Delete(zipPath);
                        File.Move(filePath, zipPath);
                    }
                    FileStream source = null;
                    FileStream target = null;

                    try
                    {
                        source = File.OpenRead(zipPath);
                        target = File.Create(xmlPath);

                        GZipStream decompress = new GZipStream(source, CompressionMode.Decompress);
                        decompress.CopyTo(target);
                        decompress.Close();
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                    finally
                    {
                        if (source != null)
                        {
                            source.Close();
                        }
                        if (target != null)
                        {
                            target.Close();
                        }
                    }
                    // Reached only when unpacking succeeded; on error the compressed file is kept
                    // and the exception goes to the caller.
                    File.Delete(zipPath);  //Delete compress file. 
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Obtiene la lista de direcrotios que hay en el sitio
        /// </summary>
        /// <returns>Lista de nombres de todos los directorios</returns>
        public IEnumerable<string> GetAllDirectories()
        {
            string ftpURL = string.Concat("ftp://", _FtpServerIP, "/", _FtpFolder);
            var request = (FtpWebRequest)WebRequest.Create(ftpURL);
            request.Method = WebRequestMethods.Ftp.ListDirectory;
            request.Credentials = new NetworkCredential(this._FtpUserID, this._FtpPassword);
            var response = (FtpWebResponse)request.GetResponse();
            var reader = new StreamReader(response.GetResponseStream());
            string name;
            // Stops at the first empty line as well as at the end of the listing. Because this is
            // an iterator, the request is sent only when the caller starts enumerating.
            while(true)
            {
                name = reader.ReadLine();
                if (string.IsNullOrEmpty(name))
                    break;
                yield return name;
            }
            reader.Dispose();
        }

        /// <summary>
        /// Crea un directorio
        /// </summary>
        /// <param name="folderName">Nombre del del folder a crear</param>
        public void CreateDirectory(string folderName)
        {
            string ftpURL = string.Concat("ftp://", _FtpServerIP, "/", _FtpFolder, "/", folderName);
            var request = (FtpWebRequest)WebRequest.Create(ftpURL);
            request.Credentials = new NetworkCredential(_FtpUserID, _FtpPassword);
            request.Method = WebRequestMethods.Ftp.MakeDirectory;
            // An existing folder or missing rights makes GetResponse throw a WebException.
            var response = (FtpWebResponse)request.GetResponse();
        }

        /// <summary>
        /// Last write time of the file
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public DateTime GetLastAccess(string fileName)
        {
            // No slash is placed between the folder and the file name, so the caller must supply
            // the separator, unlike the other methods here.
            string ftpURL = string.Concat("ftp://", _FtpServerIP, "/", _FtpFolder, fileName);
            var request = WebRequest.Create(ftpURL);
            request.Credentials = new NetworkCredential(_FtpUserID, _FtpPassword);
            request.Method = WebRequestMethods.Ftp.GetDateTimestamp; //Key
            return ((FtpWebResponse)request.GetResponse()).LastModified;
        }

        /// <summary>
        /// Seleccionar folder del customerFTP y sus datos del sFTP en la lista FTP.
        /// </summary>
        /// <returns>Objeto de datos de customerFTP si lo encuentra y su estado sFTP</returns>
        public Ftp GetFtpCloud()
        {
            // Copied so the loop runs over a snapshot of FtpLicences; a null or empty list returns
            // null.
            List<FtpData> listFTPLicence = new List<FtpData>();     //Licence sFTP of the softwareLicence

            if (FtpLicences != null)
            {
                if (FtpLicences.Count > 0)
                {
                    listFTPLicence.AddRange(FtpLicences);
                }
            }

            try
            {
                foreach (var customerFTP in listFTPLicence)
                {
                    // Each candidate has no folder, so the check below lists the server root.
                    Ftp customerData = new Ftp(customerFTP.User, customerFTP.Password, customerFTP.Host);
                    // Servers are tried in list order and the first one that answers is returned;
                    // an unreachable one costs a full connection attempt before the next is tried.
                    if (customerData.IsFtpWorking())
                    {
                        return customerData;
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Verificar si se puede realizar conexión con el servidor FTP. 
        /// </summary>
        /// <returns>Confirmación existe de conexion con el sFTP</returns>
        public bool IsFtpWorking()
        {
            // Any failure, including a bad address or credentials, counts as not working rather
            // than raising.
            FtpWebResponse fTPStatus = null;

            try
            {
                var requestDir = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + _FtpServerIP + "/" + _FtpFolder));
                requestDir.Method = WebRequestMethods.Ftp.ListDirectory;
                requestDir.Credentials = new NetworkCredential(_FtpUserID, _FtpPassword);
                fTPStatus = (FtpWebResponse)requestDir.GetResponse();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (fTPStatus != null)
                    fTPStatus.Close();
            }
        }

        public Ftp()
        {
        }

        /// <param name="User"></param>
        /// <param name="Password"></param>
        public Ftp(string User, string Password)
        {
            this.FtpUserID = User;
            this.FtpPassword = Password;
        }

        /// <param name="user"></param>
        /// <param name="password"></param>
        /// <param name="server"></param>
        public Ftp(string user, string password, string server)
        {
            this.FtpUserID = user;
            this.FtpPassword = password;
            this.FtpServerIP = server;
        }

        /// <summary>
        /// Builds FtpLicences from comma-separated lists; the flag is not read. If any of the three
        /// lists is null or empty, FtpLicences stays null and the constructor returns without
        /// error.
        /// </summary>
        public Ftp(string FTPSites, string FTPUsers, string FTPPasswords, bool esLicence)
        {
            try
            {
                if (string.IsNullOrEmpty(FTPSites))
                    return;

                if (string.IsNullOrEmpty(FTPUsers))
                    return;

                if (string.IsNullOrEmpty(FTPPasswords))
                    return;

                List<FtpData> ftpDataList = new List<FtpData>();

                string[] usersList = FTPUsers.Split(new string[] { @"," }, StringSplitOptions.RemoveEmptyEntries);
                string password = "";
                string[] hostList = FTPSites.Split(new string[] { @"," }, StringSplitOptions.RemoveEmptyEntries);
                string user = "";
                string[] passwordsList = FTPPasswords.Split(new string[] { @"," }, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < hostList.Length; i++)
                {

                    var host = hostList[i];
                    if (usersList.Length > i)
                        user = usersList[i];

                    if (passwordsList.Length > i)
                        password = passwordsList[i];

                    FtpData ftpItem = new FtpData(host, user, password);
                    ftpDataList.Add(ftpItem);

                }

                _FtpLicences = ftpDataList;
            }
            catch (Exception)
            {

            }

        }
    }
}
