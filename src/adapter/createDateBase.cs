/*
 * Creates the SQLite database file under the public documents folder and the uploadFiles, tasks,
 * backup and control_input tables. main runs the steps in order: it creates the file first, then
 * each table through createTable over the connection string inherited from baseAdap. createTable
 * returns 0 on any error, and main ignores its results, so a table that already exists is skipped
 * without notice.
 */
using System;
using System.Data.SQLite;
using System.IO;
namespace okulZili.adapter
{
   class createDateBase:baseAdap
    {
        public  createDateBase()
        {
        }
        
        public void main()
        {
            createDataBase();
            createUploadFileTbl();
            createTaskTbl(); 
            createBuckupTable(); 
            createControlInputTable();
        }
        
       

        public int createDataBase()
        {
            string mainPath = @"C:\Users\Public\Documents\OkulZili";

            bool isExists = System.IO.Directory.Exists(mainPath);

            if (!isExists)
                System.IO.Directory.CreateDirectory(mainPath);

            // File.Create truncates an existing file to zero bytes, so running main on an existing
            // install erases the database; SQLite treats the empty file as a new database.
            FileStream x = File.Create(mainPath+ @"\okulZili.db");
            x.Close();
            return 1;
        }
         
        /// <summary>
        /// Runs one statement and returns ExecuteNonQuery's result, or 0 on any exception.
        /// </summary>
        public int createTable(string sql)
        {

            try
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
            catch (Exception e)
            {
                return 0;
            }
        }
        /// <summary>
        /// main does not call this method.
        /// </summary>
        public int createTestTbl()
        {
            int result = createTable("CREATE TABLE xyz (id integer NOT NULL PRIMARY KEY AUTOINCREMENT, nameee  text);");
            return result;
        }

        private void createUploadFileTbl()
        {
            createTable("CREATE TABLE uploadFiles (id integer NOT NULL PRIMARY KEY AUTOINCREMENT, fileName text, fileTime text, currentTimeStamp  timestamp DEFAULT CURRENT_TIMESTAMP);");
        }

        private void createTaskTbl()
        {
            createTable("CREATE TABLE tasks (id integer NOT NULL PRIMARY KEY AUTOINCREMENT, day text, title text, taskTime  text, music text, musicTime  text,existMusic integer,  longMusicName text , longMusicMunite integer , longMusicSecond integer, createTime  timestamp DEFAULT CURRENT_TIMESTAMP);");
        }

        private void createBuckupTable()
        {
            createTable("CREATE TABLE backup (id  integer NOT NULL PRIMARY KEY AUTOINCREMENT, backupName  text );");
        }

        private void createControlInputTable()
        {
            // The UNIQUE constraint on inputNumber is why saveControlInput updates existing
            // numbers instead of inserting them again; music has no declared type.
            createTable("CREATE TABLE control_input (id INTEGER PRIMARY KEY AUTOINCREMENT, inputNumber INT UNIQUE, music, priorty INT);");
        }
    }
}
