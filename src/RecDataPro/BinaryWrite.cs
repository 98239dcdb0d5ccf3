/*
 * Stores byte buffers on disk and reads a file back into a byte array. The simplest path appends
 * to a single file. The directory path spreads bytes over numbered data files that are listed in
 * text index files (.pos). Each index file holds a start-time string on its first line and one
 * "number filename" line per data file, and the last such line names the file that receives new
 * bytes. findCurrentIndexFile chooses the index whose first line matches the given start time, or
 * a free name for a new one, and createIndexAndDataFile starts an index with its first data file.
 * The public methods catch every exception and report failure by returning false.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.IO;

namespace RecDataPro
{
    public static class BinaryWrite
    {
        /// <summary>
        /// Appends the whole buffer to the file, creating the file first if it is absent. Any
        /// exception, such as a bad path or a null buffer, yields false. The FileStream is closed
        /// when the BinaryWriter is disposed.
        /// </summary>
        public static bool SaveBinary(string inputPath, byte[] inputByte)
        {
            try
            {
                FileStream fs;
                if (File.Exists(inputPath))
                {
                    fs = new FileStream(inputPath, FileMode.Append);
                }
                else
                    fs = new FileStream(inputPath, FileMode.Create);

                using (BinaryWriter bw = new BinaryWriter(fs))
                {
                    bw.Write(inputByte);
                }
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// inputPath is treated as a directory. maxFileSize is in megabytes (1048576 bytes each)
        /// and caps each data file. inputStartTime picks the index file the bytes belong to. A
        /// missing directory is created, together with a first index named
        /// &lt;dir&gt;\&lt;dirname&gt;_1.pos.
        /// </summary>
        public static bool SaveBinary(string inputPath, byte[] inputByte, double maxFileSize, DateTime inputStartTime)
        {
            try
            {
                string name = Path.GetFileName(inputPath);
                if (Directory.Exists(inputPath))
                {
                    string[] indexFiles = Directory.GetFiles(inputPath, "*.pos");
                    if (indexFiles.Length == 0)
                    {
                        string updateIndexFileName = inputPath + "\\" + Path.GetFileName(inputPath) + "_1.pos";
                        createIndexAndDataFile(updateIndexFileName, inputByte, inputStartTime);
                    }
                    else
                    {
                        string updateIndexFileName = "";
                        // On false, updateIndexFileName holds a name_i.pos path that does not
                        // exist yet, and it is used below to start a new index.
                        if (findCurrentIndexFile(inputPath, inputStartTime, ref updateIndexFileName))
                        {
                            string[] indexFileDetail = File.ReadAllLines(updateIndexFileName);
                            int index = 0;
                            string currentDataFile = "";
                            // Starts at 1 to skip the start-time line. The last non-empty line
                            // wins, so index and currentDataFile end up as the newest data file's
                            // number and path. With no entry lines they stay 0 and "", and
                            // creating "" then throws, so the method returns false.
                            for (int i = 1; i < indexFileDetail.Length; i++)
                            {
                                if (indexFileDetail[i] != "")
                                {
                                    index = int.Parse(indexFileDetail[i].Split(' ')[0]);
                                    currentDataFile = Path.GetDirectoryName(indexFiles[0]) + "\\" + indexFileDetail[i].Split(' ')[1];
                                }
                            }
                            if (File.Exists(currentDataFile))
                            {
                                FileInfo fi = new FileInfo(currentDataFile);
                                // Example with maxFileSize 1: a file of 1,048,000 bytes plus 1,000
                                // new bytes reaches 1,049,000, which is at least 1,048,576.
                                // splitAt is then 576, so 576 bytes fill the current file and the
                                // other 424 start the next one.
                                if (fi.Length + inputByte.Length >= maxFileSize * 1048576)
                                {
                                    // Math.Max keeps splitAt at 0 when the file is already over
                                    // the cap, so all the bytes go to the new file.
                                    int splitAt = (int)Math.Max(0, maxFileSize * 1048576 - fi.Length);
                                    using (BinaryWriter bw = new BinaryWriter(new
                                        FileStream(currentDataFile, FileMode.Append)))
                                    {
                                        bw.Write(inputByte, 0, splitAt);
                                    }
                                    // The new file takes the index file's name plus the next
                                    // number. For example, rec_1.pos with index 1 gives
                                    // rec_1_2.dat, which follows the _1.dat name
                                    // createIndexAndDataFile gives the first file.
                                    string filename = inputPath + "\\" + Path.GetFileNameWithoutExtension(updateIndexFileName) +
                                        "_" + (index + 1).ToString() + ".dat";
                                    File.Create(filename).Close();
                                    // The entry is appended to the index, so the next call reads
                                    // this file as the newest one and keeps writing to it.
                                    using (StreamWriter sw = new StreamWriter(updateIndexFileName, true))
                                    {
                                        sw.WriteLine((index + 1).ToString() + " " + Path.GetFileName(filename));
                                    }
                                    using (BinaryWriter bw = new BinaryWriter(new
                                        FileStream(filename, FileMode.Append)))
                                    {
                                        bw.Write(inputByte, splitAt,
                                           inputByte.Length - splitAt);
                                    }
                                }
                                else
                                {
                                    using (BinaryWriter bw = new BinaryWriter(new
                                        FileStream(currentDataFile, FileMode.Append)))
                                    {
                                        bw.Write(inputByte);
                                    }
                                }
                            }
                            else
                            {
                                // The index names a data file that is not on disk. It is created
                                // empty and takes the whole buffer, without a size check.
                                string filename = currentDataFile;
                                File.Create(filename).Close();
                                using (BinaryWriter bw = new BinaryWriter(new
                                        FileStream(filename, FileMode.Append)))
                                {
                                    bw.Write(inputByte);
                                }
                            }
                        }
                        else
                        {
                            createIndexAndDataFile(updateIndexFileName, inputByte, inputStartTime);
                        }
                    }
                }
                else
                {
                    Directory.CreateDirectory(inputPath);
                    createIndexAndDataFile(inputPath + "\\" + Path.GetFileName(inputPath) + "_1.pos", inputByte, inputStartTime);
                }
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Reads the file one byte at a time into a list, then copies the list into a new array.
        /// When the file is absent or reading throws, it returns false and leaves outputByte
        /// unchanged.
        /// </summary>
        public static bool ReadBinary(string inputPath, ref byte[] outputByte)
        {
            try
            {
                byte[] tempbyte = new byte[0];
                List<byte> test = new List<byte>();
                FileStream fs;
                if (File.Exists(inputPath))
                    fs = new FileStream(inputPath, FileMode.Open, FileAccess.Read);
                else
                    return false;

                using (BinaryReader br = new BinaryReader(fs))
                {
                    // The loop is bounded by the stream length, so every byte is read as-is.
                    while (br.BaseStream.Position < br.BaseStream.Length)
                    {
                        test.Add(br.ReadByte());
                    }
                }

                tempbyte = new byte[test.Count];
                for (int i = 0; i < test.Count; i++)
                {
                    tempbyte[i] = test[i];
                }

                outputByte = tempbyte;
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Creates the index file and its first data file, &lt;index name&gt;_1.dat, beside it;
        /// both are truncated if they already exist. It writes the start-time line and the entry "1
        /// &lt;data file&gt;", then writes the buffer into the data file. The start time is written
        /// with DateTime.ToString, the same form findCurrentIndexFile compares against.
        /// </summary>
        private static void createIndexAndDataFile(string inputIndexFile, byte[] inputByte, DateTime inputStartTime)
        {
            string indexFilePath = inputIndexFile;
            string dataFilePath = Path.GetDirectoryName(inputIndexFile) + "\\" + Path.GetFileNameWithoutExtension(inputIndexFile) + "_1.dat";
            File.Create(indexFilePath).Close();
            File.Create(dataFilePath).Close();
            using (StreamWriter sw = new StreamWriter(indexFilePath))
            {
                sw.WriteLine(inputStartTime.ToString());
                sw.WriteLine("1 " + Path.GetFileName(dataFilePath));
            }
            using (BinaryWriter bw = new BinaryWriter(new FileStream(dataFilePath, FileMode.Append)))
            {
                bw.Write(inputByte);
            }
        }

        /// <summary>
        /// Returns true with the path of the first .pos file whose first line equals
        /// inputDateTime.ToString(). Otherwise it tries &lt;dir&gt;\&lt;dirname&gt;_1.pos, _2 and
        /// so on until one does not exist (with _1 and _2 present it yields _3), then returns
        /// false. An empty .pos file makes str[0] throw, and the caller's catch turns that into
        /// false.
        /// </summary>
        private static bool findCurrentIndexFile(string inputDirectory, DateTime inputDateTime, ref string updateIndexFileName)
        {
            string name = Path.GetFileNameWithoutExtension(inputDirectory);
            int i = 1;
            string[] indexFiles = Directory.GetFiles(inputDirectory, "*.pos");
            for (int j = 0; j < indexFiles.Length; j++)
            {
                string[] str = File.ReadAllLines(indexFiles[j]);
                if (inputDateTime.ToString() == str[0])
                {
                    updateIndexFileName = indexFiles[j];
                    return true;
                }
            }
            while (true)
            {
                updateIndexFileName = inputDirectory + "\\" + name + "_" + i + ".pos";
                // Asked of the file system: Mono lists the index files with '/', so they never
                // equal this backslash path, and the first index would be overwritten.
                if (!File.Exists(updateIndexFileName))
                    break;
                i++;
            }
            return false;
        }
    }
}
