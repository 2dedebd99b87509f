using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using log4net;

namespace Dallatia.Electrical.LT.Common.Utilities.IO
{
    /// <summary>
    /// THIS CLASS IS USED FOR RETRIVING THE FILE CONTENTS
    /// </summary>
    public class CLFileUtil
    {
        // LOGGER OBJECT
        protected static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// STATIC METHOD TO GET THE CONTENTS OF THE SPECIFIED FILE 
        /// </summary>
        /// <param name="aInputFile"> THE FILE LOCATION OF WHICH THE CONTENTS ARE TO BE RETRIVED </param>
        /// <returns> THE CONTENTS OF THE SPECIFIED FILE </returns> 

        public static string ReadString(string aInputFile)
        {
            try
            {
                if (File.Exists(aInputFile))
                {
                    // FileShare.Read lets other readers open the file at the same time but blocks
                    // writers while it is read.
                    using (FileStream tInputFileStream = new FileStream(aInputFile, FileMode.Open, FileAccess.Read,
                        FileShare.Read))
                    {
                        // The reader detects a byte order mark and otherwise decodes as UTF-8.
                        using (StreamReader tStreamReader = new StreamReader(tInputFileStream))
                        {
                            return tStreamReader.ReadToEnd();
                        }
                    }
                }
                // Reached only when the file does not exist; the exception carries the path.
                throw new System.IO.FileNotFoundException("File does not exist", aInputFile);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// STATIC METHOD TO GET THE CONTENTS OF THE SPECIFIED FILE 
        /// </summary>
        /// <param name="aInputFile">THE FILE LOCATION OF WHICH THE CONTENTS ARE TO BE RETRIVED</param>
        /// <returns>THE CONTENTS OF THE SPECIFIED FILE </returns>

        public static List<string> ReadStrings(string aInputFile)
        {
            try
            {
                List<string> tStringList = new List<string>();
                if (File.Exists(aInputFile))
                {
                    using (FileStream tInputFileStream = new FileStream(aInputFile, FileMode.Open,
                                                                  FileAccess.Read, FileShare.Read))
                    {
                        // ReadLine strips the line ends. An empty file gives an empty list, and a
                        // final line end adds no empty entry.
                        using (StreamReader tStreamReader = new StreamReader(tInputFileStream))
                        {
                            // IF THE TREAMREADER WAS SUCCESSFULLY CREATED
                            // READ DATA LINE BY LINE TILL END OF THE FILE
                            while (tStreamReader.EndOfStream == false)
                            {
                                // ADD EACH LINE READ TO THE STRING LIST
                                tStringList.Add(tStreamReader.ReadLine());
                            }
                            // AFTER READING ALL THE LINES IN THE FILE CLOSE THE STREAM
                            tStreamReader.Close();
                        }
                        tInputFileStream.Close();
                    }
                }
                else
                {
                    // Unlike ReadString, this exception carries no file name.
                    throw new FileNotFoundException();
                }
                return tStringList;
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// STATIC METHOD TO WRITE THE GIVEN CONTENTS TO THE SPECIFIED FILE 
        /// </summary>
        /// <param name="aFileName">THE FILE LOCATION TO WHICH THE CONTENTS ARE TO BE WRITTEN</param>
        /// <param name="aData">THE DATA THAT IS TO BE WRITTEN TO THE FILE</param>
        public static void WriteString(string aFileName, string aData, bool aCreateDirectory)
        {
            try
            {
                if (log.IsInfoEnabled)
                    log.Info("Method Start");
                // A bare file name has an empty directory part and is written to the current
                // directory.
                if (Path.GetDirectoryName(aFileName) != "" && !Directory.Exists(Path.GetDirectoryName(aFileName)))
                {
                    if (aCreateDirectory)
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(aFileName));
                    }
                    else
                    {
                        throw new DirectoryNotFoundException();
                    }
                }

                // FileMode.Create replaces an existing file, cutting it to zero length first.
                // FileShare.None keeps others from opening it until the write is done.
                using (FileStream tOutputFileStream = new FileStream(aFileName, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    // The default StreamWriter writes UTF-8 without a byte order mark. A null
                    // aData leaves an empty file.
                    using (StreamWriter tStreamWriter = new StreamWriter(tOutputFileStream))
                    {
                        // USE THE WRITE METHOD TO WRITE THE CONTENTS TO THE FILE
                        tStreamWriter.Write(aData);
                        tStreamWriter.Flush();

                        // CLOSE THE STREAM AND FILE
                        tStreamWriter.Close();
                    }
                    tOutputFileStream.Close();
                }
            }
            catch (Exception tException)
            {
                // The exception is logged here and rethrown unchanged, so callers still see the
                // original failure.
                log.Error(tException);
                throw;
            }
            finally
            {
                if (log.IsInfoEnabled)
                    log.Info("Method End");
            }
        }


    }

}
