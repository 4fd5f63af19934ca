using System;
using System.Collections.Generic;
using System.IO;
using log4net;

namespace TalvoLio.Helpers.ContentDownload
{
    /// <summary>
    /// Rewrites a JAD descriptor in place on the local file system, using the local path of the
    /// given URI.
    /// </summary>
    public class JadFile
    {
        #region Logger

        private static readonly ILog log = LogManager.GetLogger(typeof(JadFile));
        #endregion

        #region Public Methods

        /// <summary>
        /// Updates the MIDlet-Jar-URL: key to newJarUri value in jadFile.
        /// Sets MIDlet-Install-Notify: key to notifyUri value in jadFile when updateInstallNotify is set.
        /// </summary>
        /// <param name="jadUri">URI of jad file on server.</param>
        /// <param name="jarUri">URI of jar file on server.</param>
        /// <param name="notifyUri">URI of the reward page.</param>
        /// <param name="errorDescription">Preamble of exception info to be logged.</param>
        public static void UpdateJadProperties(Uri jadUri, Uri jarUri, Uri notifyUri,
                                                string errorDescription, bool updateInstallNotify)
        {
            // Each step gates the next. A parse failure or a missing MIDlet-Jar-URL returns before
            // the file is opened for writing, so the file stays untouched. A failure to add the
            // notify key is only logged, and the file is still rewritten without it.
            Dictionary<string, string> jadFileContentDictionary;

            //Go through the given jad file and create Dictionary <key,value> of it
            if (!CreateDictionaryFromJadFile(jadUri, out jadFileContentDictionary, errorDescription))
                return;
            //Update MIDlet-Jar-URL: key in jadFileContentDictionary with jarUri
            if (!UpdateKeyInDictionary_MIDletJarURL(jadFileContentDictionary, jarUri, errorDescription))
                return;
            //Update MIDlet-Install-Notify: key in jadFileContentDictionary with notifyUri
            if (updateInstallNotify)
                AddNewKeyInDictionary_MIDletInstallNotify(jadFileContentDictionary, notifyUri, errorDescription);
            //Update given jadFile with jadFileContentDictionary
            UpdateJadFile(jadUri, jadFileContentDictionary, errorDescription);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Parses a given jadUri and creates a Dictionary of 
        /// JAD keys and values.
        /// </summary>
        /// <param name="jadUri">URI of jad file on server.</param>
        /// <param name="jadFileContentDictionary"></param>
        /// <param name="errorDescription">Preamble of exception info to be logged.</param>
        /// <returns></returns>
        private static bool CreateDictionaryFromJadFile(Uri jadUri, out Dictionary<string, string> jadFileContentDictionary, string errorDescription)
        {
            jadFileContentDictionary = new Dictionary<string, string>();
            try
            {

                string[] fileRows;
                // Blank lines vanish because both CR and LF are separators and empty entries are
                // removed, so the rewritten file has no empty lines.
                using (StreamReader jadReader = new StreamReader(jadUri.LocalPath))
                    fileRows = jadReader.ReadToEnd().Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string fileRow in fileRows)
                {
                    // Splits at the first colon only, so a value such as a URL keeps its own
                    // colons. A non-empty line without a colon makes IndexOf return -1. Substring
                    // then throws, and the whole update is abandoned.
                    string property = fileRow.Substring(0, fileRow.IndexOf(':')).Trim();
                    // When a key repeats, the first value wins and later ones are dropped from the
                    // rewritten file.
                    if (jadFileContentDictionary.ContainsKey(property) == false)
                        jadFileContentDictionary.Add(property, fileRow.Substring(fileRow.IndexOf(':') + 1).Trim());
                }
            }
            catch (Exception ex)
            {
                log.Error(errorDescription, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Locates 'MIDlet-Jar-URL: ' key in the given Dictionary of 
        /// JAD keys and values and updates the value of that key to given URI.
        /// </summary>
        /// <param name="jadFileContentDictionary"></param>
        /// <param name="jarUri">URI of jar file on server.</param>
        /// <param name="errorDescription">Preamble of exception info to be logged.</param>
        /// <returns></returns>
        private static bool UpdateKeyInDictionary_MIDletJarURL(Dictionary<string, string> jadFileContentDictionary, Uri jarUri, string errorDescription)
        {
            try
            {
                // Remove followed by Add replaces the value. The key may then be enumerated in a
                // different position, so output order can differ from the source file.
                if (jadFileContentDictionary.Remove("MIDlet-Jar-URL"))
                {
                    jadFileContentDictionary.Add("MIDlet-Jar-URL", jarUri.AbsoluteUri.ToString());
                }
                else
                {
                    throw new Exception("Key \"MIDlet-Jar-URL: \" not found in given jad file.");
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) log.Error("Inner Exception", ex.InnerException);
                log.Error(string.Format("{0}\nNew MIDlet-Jar-URL: {1}", errorDescription, jarUri.AbsoluteUri), ex);
                return false;
            }
            return true;
        }

        private static void AddNewKeyInDictionary_MIDletInstallNotify(Dictionary<string, string> jadFileContentDictionary, Uri notifyUri, string errorDescription)
        {
            try
            {
                // Adds the key when absent. When present it is removed and re-added, so any
                // existing notify URL is always replaced.
                if (jadFileContentDictionary.ContainsKey("MIDlet-Install-Notify") == false ||
                    jadFileContentDictionary.Remove("MIDlet-Install-Notify"))
                {
                    jadFileContentDictionary.Add("MIDlet-Install-Notify", notifyUri.AbsoluteUri.ToString());
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) log.Error("Inner Exception", ex.InnerException);
                log.ErrorFormat("{0}\n\nUnable to add MIDlet-Install-Notify key", errorDescription, ex);
            }
        }

        /// <summary>
        /// Updates the existing jadFile on server based on the contents of given Dictionary of 
        /// JAD keys and values.
        /// </summary>
        /// <param name="jadUri">URI of jad file on server.</param>
        /// <param name="dictionary"></param>
        /// <param name="errorDescription">Preamble of exception info to be logged.</param>
        /// <returns></returns>
        private static bool UpdateJadFile(Uri jadUri, Dictionary<string, string> dictionary, string errorDescription)
        {
            try
            {
                // Truncates and rewrites the whole file. Lines are written as "Key: Value" with
                // one space and the platform newline, in dictionary enumeration order.
                using (StreamWriter jadWriter = new StreamWriter(jadUri.LocalPath))
                {
                    foreach (KeyValuePair<string, string> kvp in dictionary)
                        jadWriter.WriteLine(kvp.Key + ": " + kvp.Value);
                }
            }
            catch (Exception ex)
            {
                log.Error(errorDescription, ex);
                return false;
            }
            return true;
        }

        #endregion

    }
}
