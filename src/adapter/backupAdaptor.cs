/*
 * Records the names of the files in a backup folder under the public documents directory, and
 * restores the tasks, uploadFiles and control_input tables from another SQLite database file.
 * writeBackupInfo empties the backup table and then inserts one row per file it found.
 * getReadBackupDatabase opens readers on all three source tables before wiping each local table
 * and refilling it, copying columns by position. It returns 1 on success or 0 on any exception.
 * Every write opens its own connection from the inherited cStr.
 */
using okulZili.dto;
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace okulZili.adapter
{
    class backupAdaptor : baseAdap
    {
        /// <summary>
        /// Any exception, from the file system or the database, is swallowed, so the caller gets no
        /// result or signal; an empty folder leaves the backup table empty.
        /// </summary>
        public void writeBackupInfo()
        {
            try
            {
                string mainPath = @"C:\Users\Public\Documents\OkulZili\backup\";

                bool isExists = System.IO.Directory.Exists(mainPath);

                if (!isExists)
                    System.IO.Directory.CreateDirectory(mainPath);

                // A single dto is reused; each pass overwrites backupName just before uploadBackup
                // reads it, so each inserted row gets that file's name.
                backupDto dto = new backupDto();
               DirectoryInfo TheFolder = new DirectoryInfo(mainPath);

                FileInfo[] fileInfo = TheFolder.GetFiles();

                // Clearing first makes the table mirror the folder's current contents instead of
                // adding a second row for a file already recorded.
                deleteBackup();

                foreach (FileInfo NextBackup in fileInfo)
                {
                    dto.backupName = NextBackup.Name;
                    uploadBackup(dto);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Inserts one backup row with the name bound as a parameter; exceptions propagate to
        /// writeBackupInfo.
        /// </summary>
        private void uploadBackup(backupDto dto)
        {
            using (SQLiteConnection conn = new SQLiteConnection(cStr))
            {

                SQLiteCommand cmd = new SQLiteCommand();
                cmd.CommandText = "INSERT INTO backup  (backupName) VALUES (@backupName)";
               
                cmd.Connection = conn;
               
                cmd.Parameters.Add(new SQLiteParameter("@backupName", dto.backupName));
               
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }

        private void deleteBackup()
        {
            using (SQLiteConnection conn = new SQLiteConnection(cStr))
            {
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.CommandText = "delete from backup";
                cmd.Connection = conn;
                
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }
        /// <summary>
        /// Runs whatever statement text it is given and returns the affected row count; here it is
        /// only called with fixed delete statements.
        /// </summary>
        private int deleteTable(string sql)
        {
            using (SQLiteConnection conn = new SQLiteConnection(cStr))
            {
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.CommandText = sql;
                cmd.Connection = conn;

                conn.Open();
                int nResult = cmd.ExecuteNonQuery();
                conn.Close();
                return nResult;
            }
        }

        /// <summary>
        /// Inserts one tasks row from string values; the remaining tasks columns are left to their
        /// defaults.
        /// </summary>
        private int addRowInTasks(string day, string title, string taskTime, string music, string musicTime, string existMusic)
        {
            using (SQLiteConnection conn = new SQLiteConnection(cStr))
            {

                SQLiteCommand cmd = new SQLiteCommand();
                cmd.CommandText = "insert into tasks(day,title,taskTime,music,musicTime , existMusic ) values(@day,@title,@taskTime,@music,@musicTime , @existMusic)";
                cmd.Connection = conn;

                cmd.Parameters.Add(new SQLiteParameter("@day", day));
                cmd.Parameters.Add(new SQLiteParameter("@title", title));
                cmd.Parameters.Add(new SQLiteParameter("@taskTime", taskTime));
                cmd.Parameters.Add(new SQLiteParameter("@music", music));
                cmd.Parameters.Add(new SQLiteParameter("@musicTime", musicTime));
                cmd.Parameters.Add(new SQLiteParameter("@existMusic", existMusic));

                conn.Open();
                int nResult = cmd.ExecuteNonQuery();
                conn.Close();

                return nResult;
            }
        }
        private int addRowInUploadFiles(string fileName, string fileTime, string currentTimeStamp)
        {
            using (SQLiteConnection conn = new SQLiteConnection(cStr))
            {

                SQLiteCommand cmd = new SQLiteCommand();
                cmd.CommandText = "insert into uploadFiles(fileName,fileTime,currentTimeStamp) values(@fileName,@fileTime,@currentTimeStamp)";
                cmd.Connection = conn;

                cmd.Parameters.Add(new SQLiteParameter("@fileName", fileName));
                cmd.Parameters.Add(new SQLiteParameter("@fileTime", fileTime));
                cmd.Parameters.Add(new SQLiteParameter("@currentTimeStamp", currentTimeStamp));

                conn.Open();
                int nResult = cmd.ExecuteNonQuery();
                conn.Close();

                return nResult;
            }
        }
        private int addRowControlInputs(string inputNumber , string music, string priorty)
        {
            using (SQLiteConnection conn = new SQLiteConnection(cStr))
            {

                SQLiteCommand cmd = new SQLiteCommand();
                cmd.CommandText = "insert into control_input(inputNumber,music,priorty) values(@inputNumber,@music,@priorty)";
                cmd.Connection = conn;

                cmd.Parameters.Add(new SQLiteParameter("@inputNumber", inputNumber));
                cmd.Parameters.Add(new SQLiteParameter("@music", music));
                cmd.Parameters.Add(new SQLiteParameter("@priorty", priorty));

                conn.Open();
                int nResult = cmd.ExecuteNonQuery();
                conn.Close();

                return nResult;
            }
        }

        /// <summary>
        /// Closing the returned reader also closes its connection because of CloseConnection, so
        /// the caller owns the reader and must close it.
        /// </summary>
        public SQLiteDataReader getReaderBackup(string sql, string path)
        {
            SQLiteConnection conn = new SQLiteConnection(path);
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.CommandText = sql;
            cmd.Connection = conn;
            conn.Open();
            SQLiteDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            return reader;

        }
        public int getReadBackupDatabase(string filePath)
        {
            // For example, filePath D:\b.db gives the connection string "Data Source
            // =D:\b.db;Version = 3".
            string connStr = "Data Source =" + filePath + ";Version = 3";
            try
            {
                //yedeğin üç tablosu da okunabilmeden mevcut tablolar silinmez
                SQLiteDataReader tasksReader = getReaderBackup("select * from tasks", connStr);
                SQLiteDataReader filesReader = getReaderBackup("select * from uploadFiles", connStr);
                SQLiteDataReader inputsReader = getReaderBackup("select * from control_input", connStr);

                // Indexes 1 to 6 skip column 0 (id), so restored rows get new local ids; they rely
                // on the backup's tasks columns following the CREATE TABLE order day, title,
                // taskTime, music, musicTime, existMusic. The longMusic columns are not copied.
                deleteTable("delete from tasks");
                while (tasksReader.Read())
                {
                    addRowInTasks(tasksReader[1].ToString(), tasksReader[2].ToString(), tasksReader[3].ToString(), tasksReader[4].ToString(), tasksReader[5].ToString(), tasksReader[6].ToString());
                }
                tasksReader.Close();
                // Columns 1 to 3 are fileName, fileTime and currentTimeStamp, so the stored
                // timestamp is copied rather than reset to the current time.
                deleteTable("delete from uploadFiles");
                while (filesReader.Read())
                {
                    addRowInUploadFiles(filesReader[1].ToString(), filesReader[2].ToString(), filesReader[3].ToString());
                }
                filesReader.Close();
                // Each delete and insert commits on its own connection, so an exception in this
                // table returns 0 after tasks and uploadFiles have already been replaced.
                deleteTable("delete from control_input");
                while (inputsReader.Read())
                {
                    addRowControlInputs(inputsReader[1].ToString(), inputsReader[2].ToString(), inputsReader[3].ToString());
                }
                inputsReader.Close();
            }
            catch (Exception)
            {
                // Any failure, such as an unreadable file or a missing table in the backup, yields
                // 0; if it happens while the three readers are being opened, no local table has
                // been touched yet.
                return 0;
            }
            return 1;
        }
    }
}
