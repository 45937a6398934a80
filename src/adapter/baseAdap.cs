/*
 * Base class for the SQLite adapters: its constructor fills cStr from the configuration connection
 * string named "con" through util.Connect, and its helpers run SQL text against that database. The
 * helpers report failure differently: getDataTable rethrows, the scalar helpers return 0 or an
 * empty string, and getReader hands back an open reader whose connection closes only when the
 * reader is closed.
 */
using okulZili.utils;
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace okulZili.adapter
{
    class baseAdap : util
    {
        /// <summary>
        /// Empty until the constructor runs, and stays empty if the configuration has no entry
        /// named "con".
        /// </summary>
        public string cStr = String.Empty;
        public baseAdap()
        {
            cStr = Connect("con");
        }

        /// <summary>
        /// The source okulZili.db is a relative path resolved against the process's current
        /// directory; the copy happens only when the target is missing, so an existing database is
        /// never overwritten.
        /// </summary>
        public void testDatabese()
        {
            string mainPath = @"C:\Users\Public\Documents\OkulZili";

            if (!File.Exists(mainPath + @"\okulZili.db"))
            {

                bool isExists = System.IO.Directory.Exists(mainPath);

                if (!isExists)
                    System.IO.Directory.CreateDirectory(mainPath);

                File.Copy("okulZili.db", mainPath + @"\okulZili.db");
            }

        }


        public DataTable getDataTable(string sql)
        {

            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(cStr))
                {
                    DataTable dt = new DataTable();
                    SQLiteCommand cmd = new SQLiteCommand();
                    cmd.CommandText = sql;
                    cmd.Connection = conn;
                    conn.Open();
                    // Load reads the reader to the end, and CloseConnection closes the connection
                    // at that point; the using block covers the path where an exception occurs.
                    dt.Load(cmd.ExecuteReader(CommandBehavior.CloseConnection));
                    conn.Close();
                    return dt;
                }
            }
            catch (Exception ea)
            {
                throw;
            }
        }
        /// <summary>
        /// There is no using here, so the connection stays open until the caller closes the
        /// returned reader.
        /// </summary>
        public SQLiteDataReader getReader(string sql)
        {
            SQLiteConnection conn = new SQLiteConnection(cStr);
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.CommandText = sql;
            cmd.Connection = conn;
            conn.Open();
            SQLiteDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            return reader;

        }
        /// <summary>
        /// Returns the first column of the first row as an int; no rows gives a null scalar, which
        /// converts to 0, and any error also returns 0, so 0 does not tell these cases apart.
        /// </summary>
        public int execuete_scaler(string sql)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(cStr))
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    cmd.CommandText = sql;
                    cmd.Connection = conn;
                    conn.Open();
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
            catch (Exception)
            {
                return 0;
            }

        }
        /// <summary>
        /// With no rows, ExecuteScalar returns null and ToString throws, which is caught and
        /// returned as an empty string, the same as any other error.
        /// </summary>
        public string strExecuete_scaler(string sql)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(cStr))
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    cmd.CommandText = sql;
                    cmd.Connection = conn;
                    conn.Open();
                    return cmd.ExecuteScalar().ToString();
                }
            }
            catch (Exception)
            {
                return "";
            }

        }



    }
}
