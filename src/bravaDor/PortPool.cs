/*
 * Hands out ports from a semicolon-separated list, so that each running process holds a different
 * one. Claims are recorded as port=processID entries joined by semicolons on the single line of a
 * file in the application directory, written through Util.EncryptString. Each GetAvailablePort
 * call first drops the entries of processes that are no longer running. It then picks the first
 * listed port not yet claimed and adds a claim for the caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace bravador
{
    public class PortPool
    {
        /// <summary>
        /// Static, so all instances share one path; every constructor sets it to the same file.
        /// </summary>
        private static string filePath;

        public PortPool()
        {
            filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bravador_pool.config");
        }

        /// <summary>
        /// Example: with pool "8001;8002;8003" and a stored claim "8001=1200" for a live process
        /// 1200, 8001 is skipped and 8002 is returned. The file then becomes "8001=1200;8002="
        /// followed by currentProcessID. When every listed port is claimed, null is returned and
        /// the existing claims are written back unchanged.
        /// </summary>
        public string GetAvailablePort(string poolString, int currentProcessID)
        {
            string availablePortString = null;
            string newPoolData = "";
            string[] poolStrings = poolString.Split(';');

            //clean up  as needed 
            RecyclePoolData();
            string existingPool = ReadPoolData();

            if (poolStrings.Length == 0)
            {
                //invalid port pools
                return null;
            }

            if (existingPool == null)
            {
                // Reached only when no line could be read from the file; the first listed port is
                // claimed without looking further.
                availablePortString = poolStrings[0];
                string newPoolString = availablePortString + "=" + currentProcessID;
                //no existing pool, return default port
                WritePoolData(newPoolString);
            }
            else
            {
                List<string> usedPorts = new List<string>();
                //acquire available port;
                string[] poolStrings2 = Util.DecryptString(existingPool).Split(';');
                foreach (string poolString2 in poolStrings2)
                {
                    // Only the text before '=' is compared, so a claim matches a requested port by
                    // exact text alone; "8001" and " 8001" differ.
                    string[] partString = poolString2.Split('=');
                    usedPorts.Add(partString[0]);
                    if (!newPoolData.Equals(""))
                    {
                        newPoolData += ";";
                    }
                    newPoolData += poolString2;
                }

                // List order sets priority: the earliest unclaimed port wins.
                foreach (string port in poolStrings)
                {
                    //at this point we dont care if the emv app is running or not, because that could result in two emv app instances running using same port
                    //list of port is already recycled we can assume this port is available to run, hence no need to check
                    if (!usedPorts.Contains(port))
                    {
                        availablePortString = port;
                        break;
                    }
                }

                if (availablePortString != null)
                {
                    //assigned new port, add to port pool
                    if (!newPoolData.Equals(""))
                    {
                        newPoolData += ";";
                    }
                    newPoolData += availablePortString + "=" + currentProcessID;
                }

                //assign new pool
                WritePoolData(newPoolData);
            }

            return availablePortString;
        }

        /// <summary>
        /// Keeps only entries whose ID names a live process. An entry with no '=', a non-numeric
        /// ID, or an ID that GetProcessById cannot find throws inside the try. It then counts as
        /// not running and is dropped. The result is written back even when it is empty.
        /// </summary>
        private void RecyclePoolData()
        {
            string existingPool = ReadPoolData();
            string poolString = "";
            if (existingPool != null)
            {
                bool isRunning = false;
                string[] poolStrings = Util.DecryptString(existingPool).Split(';');
                foreach (string poolString2 in poolStrings)
                {
                    string[] partString = poolString2.Split('=');
                    //check if process for the port is still running
                    try
                    {
                        isRunning = !Process.GetProcessById(int.Parse(partString[1])).HasExited;
                    }
                    catch (Exception)
                    {
                        isRunning = false;
                    }

                    if (isRunning)
                    {
                        if (!poolString.Equals(""))
                        {
                            poolString += ";";
                        }
                        poolString += poolString2;
                    }
                }
            }
            //recycle and update the port pool;
            WritePoolData(poolString);
        }

        /// <summary>
        /// Returns only the first line, or null when the file is missing, unreadable or has no
        /// lines.
        /// </summary>
        private string ReadPoolData()
        {
            string[] lines = null;

            try
            {
                if (File.Exists(filePath))
                {
                    lines = File.ReadAllLines(filePath);
                }
            }
            catch (Exception e)
            {
                Util.WriteDebug(e.Message);
                Util.WriteDebug(e.StackTrace);
            }
            
            if (lines != null && lines.Length >= 1)
            {
                return lines[0];
            }

            return null;
        }

        /// <summary>
        /// Overwrites the whole file (append is false). Errors are only logged, so a caller cannot
        /// tell that a claim was not saved.
        /// </summary>
        private void WritePoolData(string poolData)
        {
            try
            {
                StreamWriter sw = new StreamWriter(filePath, false);
                sw.WriteLine(Util.EncryptString(poolData));
                sw.Close();
            }
            catch (Exception e)
            {
                Util.WriteDebug(e.Message);
                Util.WriteDebug(e.StackTrace);
            }
        }

        private void DeletePoolData()
        {
            File.Delete(filePath);
        }
    }
}
