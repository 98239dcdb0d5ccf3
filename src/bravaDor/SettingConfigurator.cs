/*
 * Keeps three settings (server IP, a port list and an ID) in a dictionary mirrored to an encrypted
 * file in the application directory. init must run before any other call: it loads defaults,
 * writes them out if the file is absent, and then reads the file over them. Each save rewrites the
 * whole file from the dictionary. File and parsing errors are caught, passed to WriteDebug and
 * reported through generalProgramEvent. That event is raised without a null check, so a handler
 * must be attached before init.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace bravador
{
    /// <summary>
    /// This class is to manage settings configuration
    /// </summary>
    class SettingConfigurator
    {
        /// <summary>
        /// Configuration Setting Key Constants
        /// </summary>
        public const string SERVER_IP = "serverip";
        public const string SERVER_PORT = "serverport";
        public const string ACT_ID = "actid";

        /// <summary>
        /// Configuration Setting File Name
        /// </summary>
        const string CONFIG_FILE_NAME = "bravador_settings.config";

        /// <summary>
        /// Configuration Setting Default Value
        /// </summary>
        public const string SERVER_IP_DEFAULT = "Auto";
        /// <summary>
        /// Ten ports separated by semicolons, stored as one string value.
        /// </summary>
        public const string SERVER_PORT_DEFAULT = "20000;20001;20002;20003;20004;20005;20006;20007;20008;20009";
        public const string ACT_ID_DEFAULT = "1";

        public delegate void GeneralProgramEventHandler(Util.GeneralMessage generalMessage);
        public event GeneralProgramEventHandler generalProgramEvent;

        /// <summary>
        /// Open the config file by reading the data inside the BRAVADOR App directory.
        /// </summary>
        public void init()
        {
            // This runs before the existence check because WriteConfigFile needs configPath and
            // the defaults. A missing file is therefore created with exactly these default
            // entries.
            InitConfigData();

            if (!IsConfigFileExist())
                WriteConfigFile();

            ReadConfigFile();
        }

        private bool IsConfigFileExist()
        {
            return File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONFIG_FILE_NAME));
        }

        private string configPath;
        private Dictionary<string, string> configDictionary;
        /// <summary>
        /// Resets the dictionary to the three defaults on every call. Only keys added here are ever
        /// read from or saved to the file.
        /// </summary>
        private void InitConfigData()
        {
            try
            {
                configPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONFIG_FILE_NAME);
                configDictionary = new Dictionary<string, string>();
                configDictionary.Add(SERVER_IP, SERVER_IP_DEFAULT);
                configDictionary.Add(SERVER_PORT, SERVER_PORT_DEFAULT);
                configDictionary.Add(ACT_ID, ACT_ID_DEFAULT);
            }
            catch (Exception ex)
            {
                Util.WriteDebug(ex.Message);
                Util.WriteDebug(ex.StackTrace);
                generalProgramEvent(Util.GeneralMessage.CONFIG_GENERAL_ERROR);
            }
        }

        private void ReadConfigFile()
        {
            try
            {
                // READ a complete file into memory and close the file immediately.
                byte[] byteArray = File.ReadAllBytes(configPath);

                // Convert byte array into a string
                string configFileData = Util.DecryptString(new UnicodeEncoding().GetString(byteArray));

                ReadConfigSetting(configFileData);
            }
            catch (Exception ex)
            {
                Util.WriteDebug(ex.Message);
                Util.WriteDebug(ex.StackTrace);
                generalProgramEvent(Util.GeneralMessage.CONFIG_GENERAL_ERROR);
            }
        }

        private void ReadConfigSetting(string configData)
        {
            try
            {
                // The text is split on Environment.NewLine. The final newline written by
                // GetConfigString yields an empty last entry, which matches no key and is skipped.
                string[] allConfigData = configData.Split(new[] { Environment.NewLine }, StringSplitOptions.None);

                foreach (string singleConfig in allConfigData)
                {
                    // Only the text between the first and second "=" is kept as the value. Lines
                    // with unknown keys are ignored. A known key with no "=" throws on
                    // keyAndValue[1]; the throw is caught, and lines already applied stay applied.
                    string[] keyAndValue = singleConfig.Split('=');
                    if (configDictionary.ContainsKey(keyAndValue[0]))
                        configDictionary[keyAndValue[0]] = keyAndValue[1];
                }
            }
            catch (Exception ex)
            {
                Util.WriteDebug(ex.Message);
                Util.WriteDebug(ex.StackTrace);
                generalProgramEvent(Util.GeneralMessage.CONFIG_GENERAL_ERROR);
            }
        }

        private void WriteConfigFile()
        {
            try
            {
                // writing into file
                FileStream stream = new FileStream(configPath, FileMode.Create, FileAccess.Write);

                Byte[] info = new UnicodeEncoding().GetBytes(Util.EncryptString(GetConfigString()));

                // Add some information to the file.
                stream.Write(info, 0, info.Length);
                stream.Close();
            }
            catch (Exception ex)
            {
                Util.WriteDebug(ex.Message);
                Util.WriteDebug(ex.StackTrace);
                generalProgramEvent(Util.GeneralMessage.CONFIG_GENERAL_ERROR);
            }
        }

        private string GetConfigString()
        {
            string stringData = "";

            try
            {
                foreach (KeyValuePair<string, string> entry in configDictionary)
                {
                    // Produces one "key=value" line per entry, each ending in a newline, in the
                    // dictionary's enumeration order.
                    stringData += entry.Key + "=" + entry.Value + Environment.NewLine;
                }
            }
            catch (Exception ex)
            {
                Util.WriteDebug(ex.Message);
                Util.WriteDebug(ex.StackTrace);
                generalProgramEvent(Util.GeneralMessage.CONFIG_GENERAL_ERROR);
            }

            return stringData;
        }

        /// <summary>
        /// Subroutine to get config string data corresponding to the selected configKey
        /// Accepted Key(string) : SERVER_IP, SERVER_PORT, ACT_ID
        /// </summary>
        public string getConfigData(string key)
        {
            // Returns null for any key outside the three constants. Before init, the dictionary is
            // null and this call throws.
            if (configDictionary.ContainsKey(key))
                return configDictionary[key];
            return null;
        }

        /// <summary>
        /// Subroutine to save config string data corresponding to the selected configKey
        /// Accepted configKey : SERVER_IP, SERVER_PORT, ACT_ID
        /// </summary>
        public void saveConfigData(string key, string value)
        {
            // A known key updates memory and immediately rewrites the whole file. An unknown key
            // changes nothing and raises CONFIG_INVALID_ERROR instead.
            if (configDictionary.ContainsKey(key))
            {
                configDictionary[key] = value;
                WriteConfigFile();
            }
            else
            {
                generalProgramEvent(Util.GeneralMessage.CONFIG_INVALID_ERROR);
            }
        }
    }
}
