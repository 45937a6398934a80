/*
 * Stores scheduled tasks in the tasks table, one row per day and time with a title and optional
 * music. Each method opens its own connection from cStr. addScheduledTask and deleteScheduledTask
 * are the write primitives, and copyTask combines them to replace one day's tasks with a copy of
 * another day's. rowControl tells whether a day already has a task at a given time.
 */
using okulZili.dto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace okulZili.adapter
{
    class scheduledTaskAdap : baseAdap
    {
        public scheduledTaskAdap()
        {
        }
        /// <summary>
        /// ifnull makes an empty table return 0 instead of NULL; the value is the highest id, not a
        /// row count.
        /// </summary>
        public int getLastId()
        {
            using (SQLiteConnection conn = new SQLiteConnection(cStr))
            {
                SQLiteCommand cmd = new SQLiteCommand();

                cmd.CommandText = "select ifnull(max(id), 0) from tasks";
                cmd.Connection = conn;

                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                int  count = Convert.ToInt32(cmd.ExecuteScalar());

                conn.Close();

                return count;
            }
        }
        /// <summary>
        /// Only six columns are bound; the longMusic columns stay NULL and createTime takes its
        /// default. Returns the affected row count, 1 on success, and exceptions reach the caller.
        /// </summary>
        public int addScheduledTask(scheduledTaskDto dto)
        {
            using (SQLiteConnection conn = new SQLiteConnection(cStr))
            {

                SQLiteCommand cmd = new SQLiteCommand();
                cmd.CommandText = "INSERT INTO tasks (day,title,music,musicTime,existMusic,taskTime) VALUES (@day, @title, @music,@musicTime,@existMusic,@taskTime)";
                cmd.Connection = conn;

                cmd.Parameters.Add(new SQLiteParameter("@day", dto.day));
                cmd.Parameters.Add(new SQLiteParameter("@title", dto.title));

                cmd.Parameters.Add(new SQLiteParameter("@music", dto.music));
                cmd.Parameters.Add(new SQLiteParameter("@musicTime", dto.musicTime));
                cmd.Parameters.Add(new SQLiteParameter("@existMusic", dto.existsMusic));

                cmd.Parameters.Add(new SQLiteParameter("@taskTime", dto.taskTime));
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                int nResult = cmd.ExecuteNonQuery();
                conn.Close();

                return nResult;
            }
        }

        /// <summary>
        /// Removes every task on the given day and returns how many were removed.
        /// </summary>
        public int deleteScheduledTask(string day)
        {
            using (SQLiteConnection conn = new SQLiteConnection(cStr))
            {
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.CommandText = "delete from tasks where day = @day";
               
                cmd.Connection = conn;
                cmd.Parameters.Add(new SQLiteParameter("@day", day));
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                int nResult = cmd.ExecuteNonQuery();
                conn.Close();

                return nResult;
            }
        }

        /// <summary>
        /// Returns 1 if any task matches both the day and the time, otherwise 0; null arguments are
        /// queried as empty strings, and the ORDER BY has no effect on a count.
        /// </summary>
        public int rowControl(string day, string taskTime)
        {
            SQLiteConnection conn = new SQLiteConnection(cStr);
            String sql = "Select count(*) from tasks where day = @day and taskTime = @taskTime order by taskTime";

            SQLiteCommand cmd = new SQLiteCommand();

            cmd.CommandText = sql;
            cmd.Connection = conn;
            cmd.Parameters.Add(new SQLiteParameter("@day", day ?? string.Empty));
            cmd.Parameters.Add(new SQLiteParameter("@taskTime", taskTime ?? string.Empty));

            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            int count = Convert.ToInt16(cmd.ExecuteScalar());
            conn.Close();

            if (count > 0)
            {
                
                return 1;
            }
            else
            {
                return 0;
            }
        }
        public int copyTask(string day1, string day2)
        {
            // Copying a day onto itself returns 0 without reading or writing anything.
            if (day1 == day2)
            {
                return 0;
            }

            try
            {
                // All source rows are read into memory before any write, so the target day can be
                // cleared and refilled; reader indexes 2 to 5 follow the CREATE TABLE order title,
                // taskTime, music, musicTime.
                string sql = "Select * from tasks where day = @day order by taskTime";
                SQLiteConnection conn = new SQLiteConnection(cStr);
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                cmd.Parameters.Add(new SQLiteParameter("@day", day1 ?? string.Empty));
                conn.Open();
                 SQLiteDataReader reader =  cmd.ExecuteReader();
                 List<scheduledTaskDto> dtoList = new List<scheduledTaskDto>();
                while (reader.Read())
                {
                    scheduledTaskDto dto = new scheduledTaskDto();
                    dto.day = day2;
                    dto.title = reader[2].ToString();
                    dto.taskTime = reader[3].ToString();
                    dto.music = reader[4].ToString();
                    dto.musicTime = reader[5].ToString();
                    String p = reader["existMusic"].ToString();
                    // A NULL existMusic reads as an empty string and becomes 0; for example, "1"
                    // becomes 1.
                    if (p == null || p=="")
                        dto.existsMusic = 0;
                    else
                    dto.existsMusic = Convert.ToInt16(p);
                    

                    dtoList.Add(dto);
                }
                reader.Close();
                conn.Close();

                // A source day with no tasks returns 0 and leaves the target day as it was.
                if (dtoList.Count < 1)
                {
                    return 0;
                }

                //ikinci günün görevleri, birinci günün görevleri okunduktan sonra silinir
                deleteScheduledTask(day2);

                // Each insert uses its own connection; an exception partway returns 0 with the
                // target day partly filled. Otherwise the method returns 1 without checking each
                // insert's count.
                for (int i = 0; i < dtoList.Count; i++)
                {
                    addScheduledTask(dtoList[i]);

                }

            }
            catch (Exception)
            {
                return 0;
            }

            return 1;
        }


        /// <summary>
        /// Deletes tasks matching both the time and the day; returns the number removed, or 0 when
        /// nothing matched or an error occurred.
        /// </summary>
        public int deleteSelectedTask(String time, String day)
        {
            int nResult = 0;

            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(cStr))
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    cmd.CommandText = "delete from tasks where taskTime = @taskTime and day = @day";
                    cmd.Connection = conn;
                    cmd.Parameters.Add(new SQLiteParameter("@taskTime", time));
                    cmd.Parameters.Add(new SQLiteParameter("@day", day));
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    nResult = cmd.ExecuteNonQuery();
                    conn.Close();
                }

            }
            catch (Exception)
            {
            }

            return nResult;
        }

    }
}
