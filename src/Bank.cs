/*
 * Represents a bank row with an ID and a name, and loads every row of the Bank table through
 * SqliteHelper into a list of Bank objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;

namespace CheckPrint
{
    public class Bank
    {
        public int ID
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// Builds a new Bank for each row. If the connection fails or the query errors,
        /// ExecuteTable gives back a table with no rows, so the result is an empty list rather than
        /// null.
        /// </summary>
        public List<Bank> get()
        {
            string query = "select * from [Bank]";
            List<Bank> result = new List<Bank>();
            if (SqliteHelper.Connect())
            {
                DataTable dt = SqliteHelper.ExecuteTable(query);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        Bank b = new Bank();
                        b.ID = Convert.ToInt32(dr["ID"]);
                        b.Name = dr["Name"].ToString();
                        result.Add(b);
                    }
                }
            }
            return result;
        }
    }
}
