/*
 * Keeps the uploadFiles table in line with the audio folder. It checks whether a name is already
 * recorded, inserts a name with its duration text, and deletes rows whose file no longer exists on
 * disk. Each command in this class opens and closes its own connection.
 */
using okulZili.dto;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace okulZili.adapter
{
    class uploadFileAdap : baseAdap
    {
        //dosya daha önce yüklenmiş mi kontrol ediyor
        public bool existAudioFile(string fileName)
        {
            // The .wav suffix is added here, so callers pass the bare name; "zil" matches the row
            // "zil.wav". Doubling quotes keeps a name such as ders'in inside the SQL literal.
            string sql = "select count(*) from uploadFiles where fileName = '" + (fileName + ".wav").Replace("'", "''") + "'";
            return execuete_scaler(sql) > 0;
        }

        public int uploadFile(uploadFileDto dto)
        {
            using (SQLiteConnection conn = new SQLiteConnection(cStr))
            {
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.CommandText = "INSERT INTO uploadFiles (fileName, fileTime) VALUES (@fileName, @fileTime)";
                cmd.Connection = conn;

                cmd.Parameters.Add(new SQLiteParameter("@fileName", dto.fileName));
                cmd.Parameters.Add(new SQLiteParameter("@fileTime", dto.fileTime));

                conn.Open();
                // ExecuteNonQuery returns the affected row count, so 1 means the row was added.
                int nResult = cmd.ExecuteNonQuery();
                conn.Close();

                return nResult;
            }
        }

        //klasörde bulunmayan ses dosyalarının satırlarını siliyor
        public void writeFileInfo()
        {
            string audioPath = "C:\\Users\\Public\\Documents\\OkulZili\\audioFiles\\";

            // The whole row list is loaded before any delete runs, so removing rows does not
            // disturb the loop.
            foreach (DataRow row in getDataTable("select fileName from uploadFiles").Rows)
            {
                string fileName = row["fileName"].ToString();
                // The stored name is appended directly to the folder path, so it must already
                // include its extension.
                if (File.Exists(audioPath + fileName))
                    continue;

                using (SQLiteConnection conn = new SQLiteConnection(cStr))
                {
                    SQLiteCommand cmd = new SQLiteCommand("delete from uploadFiles where fileName = @fileName", conn);
                    cmd.Parameters.Add(new SQLiteParameter("@fileName", fileName));
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
        }
    }
}
