using System;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using System.IO;

namespace bravador
{
    /// <summary>
    /// This function is to manage BRAVADOR operational uptimes and activity in client
    /// </summary>
    class ActivityLogger
    {
        /// <summary>
        /// Loggin Files located under the BRAVADOR App directory
        /// </summary>

        // Constants
        public const string TYPE_UI = "BRAVADOR-UI";
        public const string TYPE_ARGS = "BRAVADOR-ARGS";
        public const string TYPE_PROCESS = "BRAVADOR-PROCESS";
        public const string TYPE_ERROR = "BRAVADOR-ERROR";
        public const string TYPE_RESPONSE = "BRAVADOR-RESPONSE";

        public delegate void GeneralProgramEventHandler(Util.GeneralMessage generalMessage);
        public event GeneralProgramEventHandler generalProgramEvent;

        private string filePath;
        private string actID;

        /// <summary>
        /// Creates an empty file up front, so reading a fresh install returns no lines.
        /// </summary>
        public ActivityLogger()
        {
            filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bravador_activity.log");
            if (!isFileExist())
                File.Create(filePath).Close();
        }

        /// <summary>
        /// Only an instance with an actID can write. The parameterless form is for reading only.
        /// </summary>
        public ActivityLogger(string actID)
        {
            filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bravador_activity.log");
            if (!isFileExist())
                File.Create(filePath).Close();
            this.actID = actID;
        }

        private bool isFileExist()
        {
            return File.Exists(filePath);
        }

        /// <summary>
        /// Subroutine to read the log file. The contents of the log file are expected to contain a
        /// string formatted as JSON data following the schemes :
        /// {
        ///     "type" : "string of log type,
        ///     "message" : escaped string, describing the log message
        /// }
        /// </summary>
        private string[] ReadFile()
        {
            string[] lines = null;
            try
            {
                lines = File.ReadAllLines(filePath);
            }
            catch (Exception ex)
            {
                Util.WriteDebug(ex.Message);
                Util.WriteDebug(ex.StackTrace);
                // The event is raised directly, so a handler must be subscribed before any read or
                // write. On failure this method returns null.
                generalProgramEvent(Util.GeneralMessage.CONFIG_GENERAL_ERROR);
            }
            return lines;
        }

        private void WriteFile(ActivityLog log)
        {
            try
            {
                System.IO.StreamWriter file = new System.IO.StreamWriter(this.filePath, true);
                // Each entry is JSON, encrypted and then Base64-encoded, on one line. Base64 has
                // no line breaks, so a message containing newlines still stays one entry per line.
                file.WriteLine(Util.EncryptString(new JavaScriptSerializer().Serialize(log)));
                file.Close();
            }
            catch (Exception ex)
            {
                Util.WriteDebug(ex.Message);
                Util.WriteDebug(ex.StackTrace);
                generalProgramEvent(Util.GeneralMessage.CONFIG_GENERAL_ERROR);
            }
        }

        /// <summary>
        /// Subroutine to write ActivityLog object log into the corresponding log file.
        /// </summary>
        public void WriteLog(ActivityLog log)
        {
            // Without an actID nothing is written, and only the error event is raised.
            if (actID == null)
            {
                generalProgramEvent(Util.GeneralMessage.CONFIG_GENERAL_ERROR);
                return;
            }

            log.ActID = actID;
            // Uses local time in the current culture's default format, so the stored text depends
            // on machine settings.
            log.ActivityDateTime = DateTime.Now.ToString();
            WriteFile(log);
        }

        /// <summary>
        /// Subroutine to get all log data in the form of ActivityLog type.
        /// </summary>
        public List<ActivityLog> GetLogList()
        {
            List<ActivityLog> logList = new List<ActivityLog>();
            string[] lines = ReadFile();
            if (lines == null)
                return logList;
            // Reversed so the newest entries come first, since writes always append.
            Array.Reverse(lines);

            foreach (string jsonLine in lines)
            {
                // Every line must decrypt and parse. One damaged line throws and stops the whole
                // list.
                logList.Add(new JavaScriptSerializer().Deserialize<ActivityLog>(Util.DecryptString(jsonLine)));
            }

            return logList;
        }
    }
}
