/*
 * Reads and writes control_input, which maps a numbered input to a music file name and a priority,
 * and checks those names against uploadFiles. saveControlInput upserts one row per list entry,
 * numbering inputs by list position from 1 and using checkInputRow to choose between update and
 * insert. getInputList returns the rows as stored, while getInputListWithFileId replaces each
 * music name with the matching uploadFiles id. existAudioFile and
 * clearControlInputForNonexistentRow let callers blank out inputs whose file is no longer in
 * uploadFiles.
 */
using okulZili.dto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace okulZili.adapter
{
    class controlInputAdap : baseAdap
    {
        /// <summary>
        /// True when at least one row has this input number; any exception yields false, which
        /// makes saveControlInput try an insert.
        /// </summary>
        private bool checkInputRow(int inputNum)
        {
            bool result = false;
            try
            {

                using (SQLiteConnection conn = new SQLiteConnection(cStr))
                {
                    SQLiteCommand cmd = new SQLiteCommand();

                    cmd.CommandText = "select count(*) from control_input where inputNumber = @inputNumber";
                    cmd.Connection = conn;
                    cmd.Parameters.Add(new SQLiteParameter("@inputNumber", inputNum));

                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    int count = Convert.ToInt16(cmd.ExecuteScalar());

                    if (count > 0)
                        result = true;
                    else
                        result = false;
                    conn.Close();
                }

            }
            catch (Exception)
            {
            }

            return result;
        }
        public int saveControlInput(List<inputDto> inList)
        {
            int result = 0;
            try
            {
                // The stored inputNumber is i + 1, not the dto's own inputNumber; for example, a
                // three-entry list writes inputs 1, 2 and 3.
                for (int i = 0; i < inList.Count; i++)
                {
                    using (SQLiteConnection conn = new SQLiteConnection(cStr))
                    {
                        string sql = string.Empty;
                        // Because inputNumber is UNIQUE, inserting a number that already exists
                        // would fail, so an existing row is updated instead.
                        if (checkInputRow(i + 1))
                            sql = "update control_input set music = @music,priorty = @priorty where inputNumber = @inputNumber";
                        else
                            sql = "insert into control_input(inputNumber,music,priorty) values(@inputNumber,@music,@priorty)";

                        using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                        {
                            // A null music name is stored as an empty string rather than NULL.
                            cmd.Parameters.Add(new SQLiteParameter("@music", inList[i].music ?? string.Empty));
                            cmd.Parameters.Add(new SQLiteParameter("@priorty", inList[i].priorty));
                            cmd.Parameters.Add(new SQLiteParameter("@inputNumber", (i + 1)));

                            if (conn.State == ConnectionState.Closed)
                            {
                                conn.Open();
                            }

                            result = cmd.ExecuteNonQuery();
                            conn.Close();

                        }

                    }

                    // Stops at the first entry that changed no rows and returns 0; otherwise the
                    // result is the last entry's count, normally 1. An empty list returns 0
                    // without touching the table.
                    if (result == 0)
                    {
                        return result;
                    }
                }
            }
            catch (Exception)
            {
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// Returns every row. On an exception, such as a NULL priorty failing Convert.ToInt16, it
        /// returns only the rows read before that point, possibly none.
        /// </summary>
        public List<inputDto> getInputList()
        {
            List<inputDto> dtoList = new List<inputDto>();
            try
            {
                dtoList.Clear();

                using (SQLiteConnection conn = new SQLiteConnection(cStr))
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    String sql = "Select * from control_input";

                    cmd.CommandText = sql;
                    cmd.Connection = conn;
                    conn.Open();
                    SQLiteDataReader r = cmd.ExecuteReader();

                    while (r.Read())
                    {
                        inputDto dto = new inputDto();
                        dto.inputNumber = Convert.ToInt16(r["inputNumber"]);
                        dto.music = r["music"].ToString();
                        dto.priorty = Convert.ToInt16(r["priorty"]);  

                        dtoList.Add(dto);

                    }

                    conn.Close();
                }

            }
            catch (Exception)
            {
            }
            return dtoList;
        }

        public List<inputDto> getInputListWithFileId()
        {
            List<inputDto> dtoList = new List<inputDto>();
            try
            {
                dtoList.Clear();

                // The join condition sits in WHERE, so only inputs whose music equals an uploaded
                // fileName appear; inputs with empty or unknown names are left out, and a name
                // uploaded twice yields two rows. The alias fileName actually carries
                // uploadFiles.id, which ends up in dto.music.
                string sql = "Select uf.id as fileName, cl.inputNumber, cl.priorty from control_input cl inner join uploadFiles uf where cl.music = uf.fileName ";
 
                SQLiteDataReader r = getReader(sql);

                while (r.Read())
                {
                    inputDto dto = new inputDto();
                    dto.inputNumber = Convert.ToInt16(r["inputNumber"]);
                    dto.music = r["fileName"].ToString();
                    dto.priorty = Convert.ToInt16(r["priorty"]);

                    dtoList.Add(dto);

                }
                // Closing the reader from getReader also closes the connection it opened.
                r.Close();

            }
            catch (Exception)
            {
            }
            return dtoList;
        }

        //tabloda silinmiş bi ses olup olmadığını kontrol ediyor
        public bool existAudioFile(string fileName)
        {
            // Exact name match, with null queried as an empty string; unlike the other methods
            // here, exceptions reach the caller.
            bool result = false;
            using (SQLiteConnection conn = new SQLiteConnection(cStr))
            {
                string sql = "select count(*) as rowCount from uploadFiles where fileName = @fileName";

                using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                {
                    cmd.Parameters.Add(new SQLiteParameter("@fileName", fileName ?? string.Empty));

                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }

                    int count = Convert.ToInt16(cmd.ExecuteScalar());

                    conn.Close();

                    if (count > 0)
                        result = true;
                    else
                        result = false;


                }

            }

            return result;
        }
        //tablodan silinmiş satırı kontrol listesiinden silme
        public void clearControlInputForNonexistentRow(string fileName)
        {
           
                // The input rows are kept and only their music and priorty are cleared, so
                // checkInputRow still finds them and a later save updates them; exceptions reach
                // the caller.
                using (SQLiteConnection conn = new SQLiteConnection(cStr))
                {
                    string sql = "update control_input set music = '', priorty = 0 where music = @fileName";

                    using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                    {
                        cmd.Parameters.Add(new SQLiteParameter("@fileName", fileName ?? string.Empty));

                        if (conn.State == ConnectionState.Closed)
                        {
                            conn.Open();
                        }

                        cmd.ExecuteNonQuery();
                        conn.Close();
                         
                    }

                }
            
        }
    }
}
