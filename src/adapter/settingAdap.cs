/*
 * Reads and writes the setting table, where each row holds a value keyed by an integer type. The
 * class does not inherit baseAdap; each call creates one to get the connection string and readers.
 * saveData checks whether a row of the given type exists and then updates or inserts through
 * saveValue.
 */
using okulZili.dto;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace okulZili.adapter
{
    class settingAdap
    {

        /// <summary>
        /// Returns a dto with default fields when no row matches or an error occurs; if several
        /// rows share the type, the last one read wins.
        /// </summary>
        public settingDto getData(int type)
        {
            settingDto dto = new settingDto();

            try
            {

                baseAdap dao= new baseAdap();
                // The type is built into the SQL text; for example, type 3 gives "Select * from
                // setting where type='3'".
                String sql = "Select * from setting where type='"+ type + "'";
                
                SQLiteDataReader r = dao.getReader(sql);

                while (r.Read())
                {
                    dto.id = Convert.ToInt16(r["id"]);
                    dto.type = Convert.ToInt16(r["type"]);
                    dto.value =r["value"].ToString();


                }
            }
            catch (Exception)
            {
            }

          

            return dto;
        }

        /// <summary>
        /// Rows come back in ascending id order; an exception returns only the rows read before it.
        /// </summary>
        public List<settingDto> getAllData()
        {
            List<settingDto> dtoList = new List<settingDto>();

            try
            {
                dtoList.Clear();
                
                baseAdap dao = new baseAdap();
                String sql = "Select * from setting order by id asc";

                SQLiteDataReader r = dao.getReader(sql);

                while (r.Read())
                {
                    settingDto dto= new settingDto();
                    dto.id = Convert.ToInt16(r["id"]);
                    dto.type = Convert.ToInt16(r["type"]);
                    dto.value = r["value"].ToString();

                    dtoList.Add(dto);


                }

            }
            catch (Exception)
            {
            }

             
            return dtoList;
        }

        public void saveData(settingDto inDto)
        {
            try
            {
                // Stays 0 when no row matches or reading fails, which sends saveData to the insert
                // branch.
                int rowCount = 0;

                baseAdap dao = new baseAdap();
                String sql = "Select * from setting where type=" + inDto.type;

                SQLiteDataReader r = dao.getReader(sql);
                try
                {
                    while (r.Read())
                    {
                        rowCount = 1;

                    }
                }catch{

                }

                if (rowCount == 1)
                {
                    sql = "update setting set value = @value  where type = @type ";

                    saveValue(dao.cStr, sql, inDto);
                }
                else
                {
                   
                    sql = "insert into setting (value,type) values(@value,@type)";

                    saveValue(dao.cStr, sql, inDto);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Binds the type as text and runs the update or insert through ExecuteScalar, whose return
        /// value is discarded.
        /// </summary>
        private void saveValue(string cStr, string sql, settingDto inDto)
        {
            using (SQLiteConnection conn = new SQLiteConnection(cStr))
            {
                using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                {
                    cmd.Parameters.Add(new SQLiteParameter("@value", inDto.value ?? string.Empty));
                    cmd.Parameters.Add(new SQLiteParameter("@type", inDto.type.ToString()));
                    conn.Open();
                    cmd.ExecuteScalar();
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Removes every setting; execuete_scaler swallows any error, so a failure passes silently.
        /// </summary>
        public void deleteAllData()
        {
            baseAdap dao = new baseAdap();
            string sql = "delete from setting;";
            dao.execuete_scaler(sql);
            
        }
    }
}
