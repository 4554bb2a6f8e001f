/*
 * Holds one cheque's payee, amount in figures and in words, bank id, date and account-only flag,
 * and moves cheques to and from the Cheque table through SqliteHelper. Insert writes the current
 * object's values as bound parameters, and get reads every row back into new objects. Both methods
 * open the shared connection with Connect before running their query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;

namespace CheckPrint
{
    public class Checque
    {
        #region Properties

        public int ID
        {
            get;
            set;
        }
        // Pay 
        public string Payee
        {
            get;
            set;
        }
        // Amount =>Text
        public string AmountinWords
        {
            get;
            set;
        }
        // Bank id
        public int Bank
        {
            get;
            set;
        }
        // Amount Decimal value
        public decimal Amount
        {
            get;
            set;
        }
        // Date String
        public string Date
        {
            get;
            set;
        }
        // Acount only
        public bool AcOnly
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Returns the affected row count from ExecuteNonQuery: 1 when a row is added, and 0 when
        /// either the connection or the statement fails, since SqliteHelper logs both failures and
        /// maps them to 0. Only five columns are written, so ID and AcOnly are not part of the
        /// insert. Null strings are stored as empty strings.
        /// </summary>
        public int Insert()
        {
            int result = 0;
            // insert into query.
            string query = @"insert into Cheque (Payee,Amount,AmountinWords,Bank,Date) values(@Payee,@Amount,@AmountinWords,@Bank,@Date)";

            // check connection of database.
            if (SqliteHelper.Connect())
            {
                // if connection is true then perform insert and return value of respect query.
                result = SqliteHelper.ExecuteNonQuery(query,
                    new SQLiteParameter("@Payee", this.Payee ?? string.Empty),
                    new SQLiteParameter("@Amount", this.Amount),
                    new SQLiteParameter("@AmountinWords", this.AmountinWords ?? string.Empty),
                    new SQLiteParameter("@Bank", this.Bank),
                    new SQLiteParameter("@Date", this.Date ?? string.Empty));
            }
            return result;
        }

        public List<Checque> get()
        {
            string query = "select * from Cheque";
            List<Checque> result = new List<Checque>();
            if (SqliteHelper.Connect())
            {
                DataTable dt = SqliteHelper.ExecuteTable(query);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        Checque c = new Checque();
                        // Convert accepts the stored integer and real values as they come back
                        // from SQLite. A NULL in ID, Amount or Bank would throw here, while NULL
                        // text columns become empty strings through ToString.
                        c.ID = Convert.ToInt32(dr["ID"]);
                        c.Payee = dr["Payee"].ToString();
                        c.Amount = Convert.ToDecimal(dr["Amount"]);
                        c.AmountinWords = dr["AmountinWords"].ToString();
                        c.Bank = Convert.ToInt32(dr["Bank"]);
                        c.Date = dr["Date"].ToString();
                        result.Add(c);
                    }
                }
            }

            return result;
        }
    }
}
