/*
 * Moves the program's database and audio files between a fixed public documents folder and backup
 * folders. dataBackup writes a timestamped folder holding a data subfolder with a copy of the
 * database and an audioFiles subfolder with every sound file. applyBackup checks for that same
 * layout, has backupAdaptor check the database, then copies the audio files back. getBackup
 * overwrites the live database with a chosen file. dataBackup and getBackup catch exceptions and
 * return false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SQLite;


using System.IO;
using System.IO.Ports;
using System.Data;               // ADO.NET definitions
using System.Xml;                // standard XML support
using System.DirectoryServices;

namespace okulZili.utils
{
    class backup
    {
        /// <summary>
        /// Yedek Veriyi uygular
        /// -1 yedek bulunamadı
        /// -2 data bulunamadı
        /// -3 ses dosyalar bulanamadi
        /// -4 veri tabanı bulunamdı
        ///  -5 veri tabanında sıkıntı
        ///  1 başarılı
        /// </summary>
        /// <param name="backupPath"></param>
        /// <returns></returns>
        public int applyBackup(string backupPath)
        {
            // Fixed location of the live data; it ends in a backslash, so file names are appended
            // directly.
            string curentAppDataPath = "C:\\Users\\Public\\Documents\\OkulZili\\";

            // The checks run in order and the first missing item decides the code, e.g. a folder
            // with data but without audioFiles returns -3 before the database file is looked for.
            if (!Directory.Exists(backupPath))
                return -1;

            if (!Directory.Exists(backupPath + "\\data"))
                return -2;

            if (!Directory.Exists(backupPath + "\\audioFiles"))
                return -3;

            if (!File.Exists(backupPath + "\\data\\okulZili.db"))
                return -4;

            // The database is checked before any audio file is copied, so any result other than 1
            // returns -5 with the live audio folder unchanged.
            adapter.backupAdaptor backup=new adapter.backupAdaptor();
            int result= backup.getReadBackupDatabase(backupPath + "\\data\\okulZili.db");
            if (result != 1)
                return -5;

            // Get information about the source directory
            var dir = new DirectoryInfo(backupPath + "\\audioFiles");
            FileInfo[] files = dir.GetFiles();

            foreach (FileInfo file in files)
            {
                string targetFilePath = Path.Combine(curentAppDataPath + "\\audioFiles", file.Name);
                // A file whose name already exists in the live audio folder is skipped, not
                // overwritten, so only missing sounds are added.
                if (!File.Exists(targetFilePath))
                    file.CopyTo(targetFilePath);
            
            }
            return 1;
        }
        public bool dataBackup(string folderPathstr)
        {
            try
            {
                string curentAppDataPath = "C:\\Users\\Public\\Documents\\OkulZili\\";

                // The folder name is built from the current time without zero padding, e.g. month
                // 3, day 7, 9:05:02 gives dorsavik_ followed by the year and then _3_7_9_5_2.
                string fileName = "dorsavik_" + DateTime.Now.Year.ToString() + "_" + DateTime.Now.Month.ToString() + "_" + DateTime.Now.Day.ToString() + "_" + DateTime.Now.Hour.ToString() + "_" + DateTime.Now.Minute.ToString()+"_"+DateTime.Now.Second.ToString();
                string FullPathFolOlu = folderPathstr + "\\" + fileName;
                
                // A new folder gets fresh data and audioFiles subfolders. The else branch below
                // empties an existing folder of the same name first, so two backups in the same
                // second replace each other instead of mixing.
                if (!Directory.Exists(FullPathFolOlu))
                {
                    Directory.CreateDirectory(FullPathFolOlu);
                    if (!Directory.Exists(FullPathFolOlu + "\\data"))
                        Directory.CreateDirectory(FullPathFolOlu + "\\data");
                    else
                        Directory.Delete(FullPathFolOlu + "\\data",true);

                    if (!Directory.Exists(FullPathFolOlu + "\\audioFiles"))
                        Directory.CreateDirectory(FullPathFolOlu + "\\audioFiles");
                    else
                        Directory.Delete(FullPathFolOlu + "\\audioFiles",true);
                   
                    // CopyTo without overwrite is enough for the database and every audio file
                    // because the target folders were just created empty.
                    File.Copy(curentAppDataPath+"okulZili.db", FullPathFolOlu + "\\data\\okulZili.db");
                    // Get information about the source directory
                    var dir = new DirectoryInfo(curentAppDataPath + "\\audioFiles");
                    FileInfo[] files = dir.GetFiles();
                    
                    foreach (FileInfo file in files)
                    {
                        string targetFilePath = Path.Combine(FullPathFolOlu + "\\audioFiles", file.Name);
                        file.CopyTo(targetFilePath);
                    }
                }
                else
                {
                    // Deleting and recreating leaves the folder empty, so the subfolder checks
                    // below always take their create branch.
                    Directory.Delete(FullPathFolOlu, true);
                    Directory.CreateDirectory(FullPathFolOlu);
                    if (!Directory.Exists(FullPathFolOlu + "\\data"))
                        Directory.CreateDirectory(FullPathFolOlu + "\\data");
                    else
                        Directory.Delete(FullPathFolOlu + "\\data", true);
                    if (!Directory.Exists(FullPathFolOlu + "\\audioFiles"))
                        Directory.CreateDirectory(FullPathFolOlu + "\\audioFiles");
                    else
                        Directory.Delete(FullPathFolOlu + "\\audioFiles", true);
                    File.Copy(curentAppDataPath + "okulZili.db", FullPathFolOlu + "\\data\\okulZili.db");
                    // Get information about the source directory
                    var dir = new DirectoryInfo(curentAppDataPath + "\\audioFiles");
                    FileInfo[] files = dir.GetFiles();
                    
                    foreach (FileInfo file in files)
                    {
                        string targetFilePath = Path.Combine(FullPathFolOlu + "\\audioFiles", file.Name);
                        file.CopyTo(targetFilePath);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure, such as a missing live database, returns false; folders and files
                // copied before the failure stay in place.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Restores only the database: the selected file becomes okulZili.db in the live folder,
        /// copied fresh when none exists and overwritten otherwise. Audio files are untouched, and
        /// any copy error returns false.
        /// </summary>
        public bool getBackup(string selectedFile)
        {
            try
            {
                string curentAppDataPath = "C:\\Users\\Public\\Documents\\OkulZili\\";

                if (!File.Exists(curentAppDataPath + "okulZili.db"))
                {
                    File.Copy(selectedFile, curentAppDataPath + "okulZili.db");
                }
                else
                {
                    try
                    {
                        File.Copy(selectedFile, curentAppDataPath + "okulZili.db", true);
                    }
                    catch (System.Exception ex)
                    {
                        return false;
                    }
                }

               

            }
            catch (System.Exception ex)
            {
                return false;
            }
            return true;
        }
    }
}
