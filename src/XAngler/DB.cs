/*
 * Static helpers around System.Data.SQLite for a database kept in a DataBase folder beside the
 * executing assembly, with copies in a Backup folder there. CreateConnection opens the file and
 * records its name, and the backup methods copy a live connection's main database into another
 * file with the SQLite online backup API. The query helpers mostly report failure through return
 * values (-1, null, false or a message) and the shared lastError field rather than by throwing. A
 * static flag records whether the last file targeted by CreateConnection or a backup method was
 * new.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace XAngler
{
    public static class DB
    {
        /// <summary>
        /// CreateConnection and both backup methods set this to true when their target file did not
        /// exist beforehand; BackupOverwrite also sets it to true after deleting an old copy.
        /// czyUtworzona reads it.
        /// </summary>
        private static bool utworzona = true;
        public static bool czyUtworzona()
        {
            return utworzona;
        }

        public static string Backup(SQLiteConnection conn)
        {
            try
            {
                // The name is the database's base name, an underscore, a fourteen-digit local
                // timestamp to the second and ".db", so two backups within one second share a
                // name.
                string plikdest = System.IO.Path.GetFileNameWithoutExtension(conn.FileName) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".db";
                string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                if (!Directory.Exists(path + "\\Backup"))
                {
                    try
                    {
                        Directory.CreateDirectory(path + "\\Backup");
                    }
                    catch (Exception ex)
                    {
                        return "Nie można utworzyć katalogu " + path + "\\Backup" + ",powód  " + ex.Message;
                    }
                }
                path = path + "\\Backup\\" + plikdest;
                if (!File.Exists(path))
                {
                    utworzona = true;
                }
                else
                {
                    // An existing file of that name is not removed; the backup below writes into
                    // it.
                    utworzona = false;
                }
                // Opening this connection creates the target file, and BackupDatabase then copies
                // every page of the source "main" schema in one step (-1), with no progress
                // callback and no retry delay.
                using (SQLiteConnection cs = new SQLiteConnection("Data Source=" + path + "; Version = 3; New = True; Compress = True; datetimeformat=CurrentCulture;"))
                {
                    cs.Open();
                    conn.BackupDatabase(cs, "main", "main", -1, null, 0);
                }
                // Every outcome, failure included, comes back as a message string, and nothing is
                // thrown.
                return "Kopia zapasowa utworzona pod nazwą " + plikdest;
            }
            catch (Exception ex)
            {
                return "Nie udało się utworzyć kopii zapasowej, powód  " + ex.Message;
            }
        }
        public static bool BackupOverwrite(SQLiteConnection conn, out string fileName)
        {
            // This stays empty only if creating the Backup folder fails. It is set to the full
            // target path before the copy, so a later failure still reports that path.
            fileName = "";
            try
            {
                // Unlike Backup, the copy keeps the database's own file name, so each call
                // replaces the previous copy.
                string plikdest = System.IO.Path.GetFileName(conn.FileName);
                string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                if (!Directory.Exists(path + "\\Backup"))
                {
                    try
                    {
                        Directory.CreateDirectory(path + "\\Backup");
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }

                }
                path = path + "\\Backup\\" + plikdest;
                fileName = path;
                if (!File.Exists(path))
                {
                    utworzona = true;
                }
                else
                {
                    try
                    {
                        // The old copy is deleted first; if that fails, the method returns false
                        // without copying.
                        File.Delete(path);
                    }
                    catch { return false; }
                    utworzona = true;
                }
                using (SQLiteConnection cs = new SQLiteConnection("Data Source=" + path + "; Version = 3; New = True; Compress = True; datetimeformat=CurrentCulture;"))
                {
                    cs.Open();
                    conn.BackupDatabase(cs, "main", "main", -1, null, 0);
                }
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Holds the name passed to the last CreateConnection whose Open succeeded. It is null
        /// until then, and getFileName returns it.
        /// </summary>
        private static string FileName;
        public static SQLiteConnection CreateConnection(string fileName = "XAngler.db")
        {
            string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            if (!Directory.Exists(path + "\\DataBase"))
            {
                try
                {
                    Directory.CreateDirectory(path + "\\DataBase");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Nie można utworzyć katalogu " + path + "\\DataBase" + ",powód  " + ex.Message);
                    // Null is returned only when the DataBase folder cannot be created.
                    return null;
                }
            }
            path = path + "\\DataBase\\" + fileName;
            if (!File.Exists(path))
                utworzona = true;
            else
                utworzona = false;
            SQLiteConnection sql_con = new SQLiteConnection("Data Source=" + path + "; Version = 3; New = True; Compress = True; datetimeformat=CurrentCulture;");

            try
            {
                sql_con.Open();
                FileName = fileName;
            }
            catch (Exception ex)
            {
                // If Open fails, the error is shown and the unopened connection is still returned,
                // while FileName keeps its previous value.
                MessageBox.Show(ex.Message);
            }

            return sql_con;
        }

        public static string getFileName()
        {
            return FileName;
        }

        public static int CreateTable(SQLiteConnection conn, string sql)
        {
            try
            {
                // The statement runs as given, so any SQL is accepted. Success returns 0; failure
                // returns -1 after the message is appended to Logi.log and stored in lastError.
                SQLiteCommand crdb = conn.CreateCommand();
                crdb.CommandText = sql;
                crdb.ExecuteNonQuery();
                return 0;
            }
            catch (Exception e)
            {
                Logi.log = Logi.log + e.Message + "\r\n";
                lastError = e.Message;
                return -1;
            }
        }

        public static void getTableStructure(SQLiteConnection openConnection, string tableName)
        {
            try
            {
                var tables = openConnection.GetSchema("Tables");
                var columns = openConnection.GetSchema("Columns");

                foreach (DataRow row in tables.Rows)
                {
                    string tName = row["TABLE_NAME"].ToString();
                    // int.Parse throws if TABLE_ID is missing or not numeric, and the empty catch
                    // below swallows that and any other error.
                    int tableID = int.Parse(row["TABLE_ID"].ToString());
                    string tableType = row["TABLE_TYPE"].ToString();
                    string definition = row["TABLE_DEFINITION"].ToString();
                    string schema = row["TABLE_SCHEMA"].ToString();
                }
            }
            catch
            {
            }
        }
        public static bool tableAlreadyExists(SQLiteConnection openConnection, string tableName)
        {
            // The name is bound as a parameter. SQLite compares text case-sensitively by default,
            // so "Seasons" does not match a table named seasons.
            string query = "SELECT name FROM sqlite_master WHERE type='table' AND name=@name;";
            if (openConnection.State == ConnectionState.Open)
            {
                SQLiteCommand command = new SQLiteCommand(query, openConnection);
                command.Parameters.AddWithValue("@name", tableName);
                SQLiteDataReader row = command.ExecuteReader();
                // Any matching row means the table exists, and the reader is closed on both paths
                // before returning.
                if (row.HasRows)
                {
                    row.Close();
                    return true;
                }
                else
                {
                    row.Close();
                    return false;
                }
            }
            else
            {
                // Unlike the other helpers, this one rejects a closed connection with an exception
                // instead of opening it.
                throw new ArgumentException("Data.ConnectionState must be open");
            }
        }
        public static int ExecuteNonQuery(SQLiteConnection conn, string sql)
        {
            try
            {
                // A closed connection is reopened here, for example after ReadData has closed it.
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                var command = conn.CreateCommand();
                command.CommandText = sql;
                // Returns the count that ExecuteNonQuery reports, or -1 with lastError set when
                // anything fails.
                return command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                lastError = e.Message;
                return -1;
            }
        }
        public static DataTable Sql2DataTable(SQLiteConnection conn, string sql)
        {
            try
            {
                if (conn.State != ConnectionState.Open)
                {
                    try
                    {
                        // An Open failure is ignored here; the Fill below then fails, and the
                        // method returns null with lastError set.
                        conn.Open();

                    }
                    catch { }
                }
                DataTable rt = new DataTable();
                SQLiteCommand cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(rt);
                return rt;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
            }
            return null;
        }
        /// <summary>
        /// Like Sql2DataTable, with the values passed as parameters @p0, @p1, ...
        /// </summary>
        public static DataTable Sql2DataTable(SQLiteConnection conn, string sql, params object[] wartosci)
        {
            // This overload does not open the connection. A call with no values binds to the
            // two-argument overload instead, since C# prefers the non-params form.
            try
            {
                SQLiteCommand cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                for (int i = 0; i < wartosci.Length; i++)
                {
                    // Each value binds to @p plus its index, so (conn, "SELECT * FROM seasons
                    // WHERE year=@p0", 2023) binds 2023 to @p0. A null becomes DBNull.Value so
                    // that it is sent as SQL NULL.
                    cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
                }
                DataTable rt = new DataTable();
                new SQLiteDataAdapter(cmd).Fill(rt);
                return rt;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
            }
            return null;
        }
        public static void InsertData(SQLiteConnection conn)
        {
            try
            {
                SQLiteCommand cmd = conn.CreateCommand();
                cmd.CommandText = "INSERT INTO competition_kinds(id,name) values (1,'Feeder');";
                // Both statements share one command and run in order without an explicit
                // transaction, so if the second fails the first row stays inserted and the error
                // goes to lastError and Logi.log.
                cmd.CommandText = cmd.CommandText + "insert into seasons(id,name,year) values (1,'FEEDER 2023',2023);";
                
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                Logi.log = Logi.log + ex.Message + "\r\n";
            }
        }

        public static void ReadData(SQLiteConnection conn)
        {
            try
            {
                SQLiteCommand cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT * FROM SampleTable";
                using (SQLiteDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        // GetString reads the first column as text; a non-text value throws, and
                        // the catch then skips the Close below.
                        Console.WriteLine(rdr.GetString(0));
                    }
                }
                // On success the connection is left closed, so later callers must reopen it.
                // ExecuteNonQuery and the two-argument Sql2DataTable reopen it; the others do not.
                conn.Close();
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
            }
        }
        /// <summary>
        /// Holds the message of the most recent failure caught by several helpers. No method clears
        /// it on success, so it can be stale.
        /// </summary>
        public static string lastError = "";
    }
}
