/*
 * Finds and downloads call detail record files on an FTP server, with a fixed base URI and
 * credentials used for every request. GetAllFolder returns folder names that fit the folder
 * argument of GetAllFiles, and ReadFile takes a path relative to the same base. The methods share
 * no state besides these constants.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace TalvoLio.Service.GalviTo
{
    public class CDRHelper
    {
        /// <summary>
        /// Folder and file paths are appended to this base with no separator inserted, so they are
        /// relative to the root.
        /// </summary>
        private const string _ftpPath = "ftp://203.0.113.40/";
        private const string _username = "<ftp-username>";
        private const string _password = "<ftp-password>";
        /// <summary>
        /// Stripped from CDR file names to expose the timestamp that GetAllFiles compares with
        /// lastSync.
        /// </summary>
        private const string _cdrPrefix = "CDR-MIDALOR_";

        public static List<string> GetAllFolder(DateTime lastSync)
        {
            Uri serverUri = new Uri(_ftpPath);
            FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(serverUri);
            reqFTP.Credentials = new NetworkCredential(_username, _password);
            reqFTP.Method = WebRequestMethods.Ftp.ListDirectory;
        
            FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
            StreamReader streamReader = new StreamReader(response.GetResponseStream());
            List<string> directories = new List<string>();

            string line = streamReader.ReadLine();
            while (!string.IsNullOrEmpty(line))
            {
                // Every listed entry must be an eight-digit yyyyMMdd name; any other name makes
                // ParseExact throw FormatException, which aborts the whole listing.
                DateTime checkDate = DateTime.ParseExact(line, "yyyyMMdd", CultureInfo.InvariantCulture);

                // Only the date part of lastSync is compared, so a folder for the same day is kept
                // even if the sync ran late that day.
                if(DateTime.Compare(checkDate, lastSync.Date) >= 0)
                {
                    directories.Add(line);
                }

                line = streamReader.ReadLine();
            }

            streamReader.Close();
            return directories;
        }

        public static List<string> GetAllFiles(string folder, DateTime lastSync)
        {
            List<string> files = new List<string>();

            var serverUri = new Uri(_ftpPath + folder);
            FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(serverUri);
            reqFTP.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
            reqFTP.Credentials = new NetworkCredential(_username, _password);

            using (FtpWebResponse response = (FtpWebResponse) reqFTP.GetResponse())
            {
                using (Stream responseStream = response.GetResponseStream())
                {
                    StreamReader reader = new StreamReader(responseStream);
                    while (!reader.EndOfStream)
                    {
                        string line = reader.ReadLine();
                        if(!string.IsNullOrWhiteSpace(line) && line.Contains("CDR"))
                        {
                            // The file name is the last space- or tab-separated token of the
                            // detail line.
                            var filename = line.Split(new char[] {' ', '\t' }).Last();
                            var dateString = filename.Replace(_cdrPrefix, "");
                            // For a name made of CDR-MIDALOR_, 14 digits, an underscore and more
                            // text, removing the prefix and splitting on '_' leaves just the 14
                            // digits.
                            dateString = dateString.Split('_')[0];

                            var fileDate = DateTime.ParseExact(dateString, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);

                            // Unlike folders, files are compared by full timestamp, so a file
                            // stamped exactly at lastSync is included.
                            if (DateTime.Compare(fileDate, lastSync) >= 0)
                            {
                                files.Add(filename);
                            }
                        }
                    }
                }

            }

            return files;
        }

        public static string ReadFile(string filenamepath)
        {
            WebClient request = new WebClient();
            string url = _ftpPath + filenamepath;
            request.Credentials = new NetworkCredential(_username, _password);

            try
            {
                byte[] newFileData = request.DownloadData(url);
                string fileString = Encoding.UTF8.GetString(newFileData);
                return fileString;
            }

            catch (WebException)
            {
                throw;
            }

            return "";
        }
    }
}
