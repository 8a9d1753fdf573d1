/*
 * Moves files between this service and FTP servers and finds which configured server answers. A
 * caller sets the server, folder and credentials through the properties or the two-argument
 * constructor, then calls Upload to send a local file into the folder, or Download to fetch a gzip
 * file from the server root and unpack it beside the download. CheckFTPConnections builds parallel
 * lists of servers, users and passwords from licence values and app settings and returns the first
 * triple whose listing opens. The listing methods read the server's name list line by line, and
 * Upload and CheckFTPConnections report progress to the EventLog they are given.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Configuration;
using System.Diagnostics;

namespace Lansazo.WinService
{
    public class Ftp
    {
        /// <summary>
        /// Backing fields of the four properties; some methods read the fields directly and others
        /// the properties, which give the same values.
        /// </summary>
        string _ftpServerIP;
        string _ftpUserID;
        string _ftpPassword;
        string _ftpFolder;

        public string FtpServerIP
        {
            get { return _ftpServerIP; }
            set { _ftpServerIP = value; }
        }
        public string FtpUserID
        {
            get { return _ftpUserID; }
            set { _ftpUserID = value; }
        }
        public string FtpPassword
        {
            get { return _ftpPassword; }
            set { _ftpPassword = value; }
        }
        public string FtpFolder
        {
            get { return _ftpFolder; }
            set { _ftpFolder = value; }
        }

        public void Upload(string filename, EventLog LansazoEventLog)
        {
            FileInfo objFile = new FileInfo(filename);
            FtpWebRequest ftp = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + FtpServerIP + _ftpFolder + "/" + objFile.Name.ToLower()));
            ftp.Credentials = new NetworkCredential(FtpUserID, FtpPassword);
            ftp.KeepAlive = false;
            ftp.Method = WebRequestMethods.Ftp.UploadFile;
            ftp.UseBinary = true;
            ftp.ContentLength = objFile.Length;
            // The request itself never times out, but each read or write on the stream is limited
            // to 15 * 60 * 1000 = 900000 ms, that is 15 minutes.
            ftp.Timeout = System.Threading.Timeout.Infinite;
            ftp.ReadWriteTimeout = (15 * 60 * 1000);
            ftp.UsePassive = true;
            int buffLength = 2048;
            byte[] buff = new byte[buffLength];
            int contentLen;
            try
            {
                using (FileStream fs = objFile.OpenRead())
                using (Stream strm = ftp.GetRequestStream())
                {
                    // Copies in 2048-byte blocks; an empty file gives 0 on the first read, so the
                    // loop writes nothing and the upload is zero bytes long.
                    contentLen = fs.Read(buff, 0, buffLength);

                    bool exit = false;
                    while (contentLen > 0 && exit == false)
                    {
                        strm.Write(buff, 0, contentLen);
                        contentLen = fs.Read(buff, 0, buffLength);
                        if (contentLen == 0)
                        {
                            exit = true;
                        }
                    }
                    LansazoEventLog.WriteEntry("Upload FTP finalizado");
                    strm.Close();
                    fs.Close();
                    strm.Dispose();
                    fs.Dispose();
                }
                LansazoEventLog.WriteEntry("Upload FTP cerrado");
            }
            catch (System.Exception ex)
            {
                // The failure is logged to the event log and then rethrown, so the caller still
                // sees the exception.
                LansazoEventLog.WriteEntry("Error Upload FTP: " + ex.Message
                    , System.Diagnostics.EventLogEntryType.Error);
                throw;
            }
        }
        public void Download(string filePath, string fileName)
        {
            try
            {
                // The target is created or overwritten before the request is sent, under filePath
                // joined with a backslash.
                FileStream targetStream = new FileStream(filePath + "\\" + fileName, FileMode.Create);

                // Downloads from the server root; FtpFolder is not used here, unlike in Upload.
                FtpWebRequest sourceStream = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + FtpServerIP + "/" + fileName));
                sourceStream.Method = WebRequestMethods.Ftp.DownloadFile;
                sourceStream.UseBinary = true;
                sourceStream.Credentials = new NetworkCredential(FtpUserID, FtpPassword);

                FtpWebResponse response = (FtpWebResponse)sourceStream.GetResponse();
                Stream responseStream = response.GetResponseStream();
                int bufferSize = 2048;
                int readCount;
                byte[] buffer = new byte[bufferSize];
                readCount = responseStream.Read(buffer, 0, bufferSize);
                while (readCount > 0)
                {
                    targetStream.Write(buffer, 0, readCount);
                    readCount = responseStream.Read(buffer, 0, bufferSize);
                }
                responseStream.Close();
                targetStream.Close();
                response.Close();
                // The unpacked copy takes the name with every ".gz" replaced by ".bak": "db.gz"
                // unpacks to "db.bak" in the same folder.
                string rutaDestino = filePath + "\\" + fileName.Replace(".gz", ".bak");
                FileStream fileToOpen = null;
                FileStream fileToCreate = null;
                try
                {
                    // Reads the downloaded file again by the path of the now closed target stream
                    // and decompresses it as gzip into the .bak file.
                    fileToOpen = File.OpenRead(targetStream.Name);
                    fileToCreate = File.Create(rutaDestino);
                    System.IO.Compression.GZipStream deflateStream = new System.IO.Compression.GZipStream(fileToOpen, System.IO.Compression.CompressionMode.Decompress);
                    deflateStream.CopyTo(fileToCreate);
                    deflateStream.Close();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    if (fileToOpen != null) { fileToOpen.Close(); }
                    if (fileToCreate != null) { fileToCreate.Close(); }
                }
                // Reached only when unpacking succeeded; on error the downloaded file is kept.
                File.Delete(filePath + "\\" + fileName);
            }
            catch
            {
                throw;
            }
        }
        public void CreateDirectory(string folderName)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + folderName);
            request.Credentials = new NetworkCredential(_ftpUserID, _ftpPassword);
            request.Method = WebRequestMethods.Ftp.MakeDirectory;
            FtpWebResponse response = (FtpWebResponse)request.GetResponse();
        }
        /// <summary>
        /// An iterator: the listing request is sent only when enumeration starts, not when the
        /// method is called.
        /// </summary>
        public IEnumerable<string> GetAllDirectories()
        {
            // Here a "/" is put between server and folder, so the folder is given without a
            // leading slash, unlike in Upload.
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + _ftpServerIP + "/" + _ftpFolder);
            request.Credentials = new NetworkCredential(_ftpUserID, _ftpPassword);
            request.Method = WebRequestMethods.Ftp.ListDirectory;
            FtpWebResponse response = (FtpWebResponse)request.GetResponse();
            StreamReader sr = new StreamReader(response.GetResponseStream());
            string first = sr.ReadLine();
            // Stops at the first empty or null line, so any names after an empty line are not
            // returned.
            while (!string.IsNullOrEmpty(first))
            {
                yield return first;
                first = sr.ReadLine();
            }
            sr.Close();
        }
        public List<string> GetDirectories()
        {
            var result = new List<string>();
            try
            {
                // Lists the server root only, whatever FtpFolder holds.
                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + FtpServerIP+ "/"));
                ftpRequest.Credentials = new NetworkCredential(_ftpUserID, _ftpPassword);
                ftpRequest.Method = WebRequestMethods.Ftp.ListDirectory;
                FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();
                StreamReader streamReader = new StreamReader(response.GetResponseStream());
                string line = streamReader.ReadLine();
                while (!string.IsNullOrEmpty(line))
                {
                    result.Add(line);
                    line = streamReader.ReadLine();
                }
                streamReader.Close();
            }
            catch(Exception ex) 
            { 
                // On failure the list keeps any names read so far, then a fixed marker string
                // followed by the exception's message and up to two inner messages, so callers can
                // tell an error from a listing only by that marker.
                result.Add("lansazo123456789__9876543231");
                result.Add(ex.Message);
                if(ex.InnerException != null)
                {
                    result.Add(ex.InnerException.Message);
                    if (ex.InnerException.InnerException != null)
                    {
                        result.Add(ex.InnerException.InnerException.Message);
                    }
                }
                
            }

            return result;
        }

        /// <summary>
        /// Leaves every setting null; the server and folder must then be set through the properties
        /// before any request.
        /// </summary>
        public Ftp() { }

        /// <summary>
        /// Sets only the credentials; FtpServerIP and FtpFolder still have to be set through the
        /// properties.
        /// </summary>
        public Ftp( string User, string Password) 
        {
            FtpUserID = User;
            FtpPassword = Password;
        }

        public string[] CheckFTPConnections(EventLog LansazoEventLog) 
        {
            string ftpUserId = string.Empty;
            string ftpPassword = string.Empty;
            string ftpServerIP = string.Empty;

            string[] arrUsers;
            string[] arrPasss;
            string[] arrServers;
            string[] result = new string[0];

            // Each value is the licence part followed by the app setting, so both may add entries:
            // a server text "s1(FTP)s2" splits into {"s1", "s2"}, and user and password entries
            // are matched to servers by position.
            ftpUserId = LansazoWinService.ftpUserIDLicense + ConfigurationManager.AppSettings["ftpUserID"];
            ftpPassword = LansazoWinService.ftpPasswordLicense + LansazoWinService.FtpPasswordDecrip;
            ftpServerIP = LansazoWinService.ftpServerIPLicense + ConfigurationManager.AppSettings["ftpServerIP"];
                       
            arrUsers = ftpUserId.Split(new String[] { "(U)" }, StringSplitOptions.RemoveEmptyEntries);
            arrPasss = ftpPassword.Split(new String[] { "(P)" }, StringSplitOptions.RemoveEmptyEntries);
            arrServers = ftpServerIP.Split(new String[] { "(FTP)" }, StringSplitOptions.RemoveEmptyEntries);

            

            // Tries the servers in order and stops at the first that answers; result stays the
            // empty array when none does.
            for (int i=0; i < arrServers.Length; i++) 
            {
                try
                {
                    LansazoEventLog.WriteEntry("Conectando con FTP: " + arrServers[i]);
                    FtpWebRequest request = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + arrServers[i] + "/") );
                    // If there are fewer users or passwords than servers, the index goes out of
                    // range and the catch below logs it as that server's failure.
                    request.Credentials = new NetworkCredential(arrUsers[i], arrPasss[i]);
                    request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;

                    FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                    // Only OpeningData or DataAlreadyOpen counts as a working connection; any
                    // other status is logged as a warning and the next server is tried.
                    if (!(response.StatusCode == FtpStatusCode.OpeningData
                         || response.StatusCode == FtpStatusCode.DataAlreadyOpen))
                    {
                        LansazoEventLog.WriteEntry("Error en la Conexion con FTP: " + arrServers[i] + " " + response.StatusDescription
                            , System.Diagnostics.EventLogEntryType.Warning);
                        response.Close();
                        continue;
                    }
                    LansazoEventLog.WriteEntry("Conexion Exitosa con FTP: " + arrServers[i]);
                    // The returned triple is server, user and password, in that order.
                    result = new string [] { arrServers[i], arrUsers[i], arrPasss[i] };
                    response.Close();
                }
                catch (Exception ex)
                {
                    LansazoEventLog.WriteEntry("Error en la Conexion con FTP: " + arrServers[i] + " " + ex.Message
                        , System.Diagnostics.EventLogEntryType.Error);
                    continue;
                }

                // Reached only after a success, since both failure paths continue the loop before
                // this line.
                break;
            }

            return result;

        }
    }
}
