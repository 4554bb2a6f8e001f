/*
 * Wraps one static SQLite connection to SelfCheck.s3db in the working directory. Callers run
 * Connect first, which opens the connection that every other method uses; each execute method then
 * builds a command or adapter on that shared connection. Failures are caught, appended as a
 * timestamped line to ErrorLogs.txt in the current directory, and turned into a plain return value
 * (false, 0, null or a table) instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace CheckPrint
{
    public class SqliteHelper
    {
        //DataBase Variable
        static SQLiteConnection con;

        // Database file path
        static string dbPath = Directory.GetCurrentDirectory() + @"\SelfCheck.s3db";

        // Connection string
        static string conString = @"Data Source=" + dbPath + ";Version=3;";

        // Database connect Metohd
        public static bool Connect()
        {
            // Each call replaces the shared connection with a new one, and the return value tells
            // callers whether that one opened.
            con = new SQLiteConnection(conString);
            try
            {
                con.Open();
                return true;
            }
            catch (Exception ex)
            {
                string errPath = Directory.GetCurrentDirectory() + @"\ErrorLogs.txt";
                // A logged line has the form ( time ) ( SQLite Connection ) ( message ), one line
                // per failure.
                string details = "( " + DateTime.Now + " ) ( SQLite Connection ) ( " + ex.Message + " )" + Environment.NewLine;
                File.AppendAllText(errPath, details);
                return false;
            }
        }
        // Database Disconnect Metohd
        public static bool Disconnect()
        {
            try
            {
                // If Connect was never called, con is null; the resulting exception is logged and
                // reported as false.
                con.Close();
                return true;
            }
            catch (Exception ex)
            {
                string errPath = Directory.GetCurrentDirectory() + @"\ErrorLogs.txt";
                string details = "( " + DateTime.Now + " ) ( SQLite Disconnect ) ( " + ex.Message + " )" + Environment.NewLine;
                File.AppendAllText(errPath, details);
                return false;
            }
        }

        // Execute Query
        public static int ExecuteNonQuery(string query)
        {
            SQLiteCommand cmd = new SQLiteCommand(query, con);
            cmd.CommandType = CommandType.Text;
            try
            {
                // Returns the number of rows changed. 0 also comes back when the statement throws,
                // so callers cannot tell a failure from a statement that changed nothing.
                using (cmd) return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string errPath = Directory.GetCurrentDirectory() + @"\ErrorLogs.txt";
                string details = "( " + DateTime.Now + " ) ( SQLite ExecuteNonQuery ) ( " + ex.Message + " )" + Environment.NewLine;
                File.AppendAllText(errPath, details);
                return 0;
            }
        }

        // Execute Query with parameters
        public static int ExecuteNonQuery(string query, params SQLiteParameter[] parameters)
        {
            SQLiteCommand cmd = new SQLiteCommand(query, con);
            cmd.CommandType = CommandType.Text;
            // A caller that passes null explicitly skips adding parameters. A call with only the
            // query text binds to the overload above instead.
            if (parameters != null)
            {
                cmd.Parameters.AddRange(parameters);
            }
            try
            {
                using (cmd) return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string errPath = Directory.GetCurrentDirectory() + @"\ErrorLogs.txt";
                string details = "( " + DateTime.Now + " ) ( SQLite ExecuteNonQuery ) ( " + ex.Message + " )" + Environment.NewLine;
                File.AppendAllText(errPath, details);
                return 0;
            }
        }

        // Retrieve single value
        public static Object ExecuteScalar(string query)
        {
            SQLiteCommand cmd = new SQLiteCommand(query, con);
            cmd.CommandType = CommandType.Text;
            try
            {
                // Gives the first column of the first row, or null on failure.
                using (cmd) return cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                string errPath = Directory.GetCurrentDirectory() + @"\ErrorLogs.txt";
                string details = "( " + DateTime.Now + " ) ( SQLite ExecuteScalar ) ( " + ex.Message + " )" + Environment.NewLine;
                File.AppendAllText(errPath, details);
                return null;
            }
        }

        // Retrieve data
        public static DataTable ExecuteTable(string query)
        {
            DataTable dt = new DataTable();
            try
            {
                SQLiteDataAdapter da = new SQLiteDataAdapter(query, con);
                // On failure the same table is returned, so callers that read Rows.Count never get
                // null.
                using (da) da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                string errPath = Directory.GetCurrentDirectory() + @"\ErrorLogs.txt";
                string details = "( " + DateTime.Now + " ) ( SQLite ExecuteTable ) ( " + ex.Message + " )" + Environment.NewLine;
                File.AppendAllText(errPath, details);
                return dt;
            }
        }
    }
}
