/*
 * Runs xUnit checks against one SQLite file that the static constructor copies into the working
 * directory before any test. They cover the bank list's order and IDs, cheque insert and
 * read-back, and a failing statement's return value and log entry.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using CheckPrint;
using Xunit;

public class DatabaseTests
{
    // SqliteHelper looks for the file by this expression; on Linux the backslash is part of the name.
    static DatabaseTests()
    {
        // Overwriting with true restores the shipped file each run, so cheques from earlier runs
        // don't break the Single lookups below.
        File.Copy(Path.Combine(AppContext.BaseDirectory, "SelfCheck.s3db"), Directory.GetCurrentDirectory() + @"\SelfCheck.s3db", true);
    }

    [Fact]
    public void BankGetListsTheShippedBanks()
    {
        string[] names = { "HBL", "SilkBank", "ABL", "HMB", "MeezanBank", "DIB", "MCB", "Standard Charterd Bank", "BOP", "UBL", "Others" };
        var banks = new Bank().get();
        Assert.Equal(names, banks.Select(b => b.Name));
        Assert.Equal(Enumerable.Range(1, 11), banks.Select(b => b.ID));
    }

    [Fact]
    public void InsertedChequesComeBackFromGet()
    {
        var cheque = new Checque { Payee = "ALI RAZA", Amount = 1500.50m, AmountinWords = "One Thousand Five Hundred and Fifty Paisa Only", Bank = 10, Date = "13-12-2026" };
        Assert.Equal(1, cheque.Insert());
        Assert.Equal(1, new Checque { Amount = 7m, Bank = 1, Date = "no payee" }.Insert());

        var stored = new Checque().get();
        var back = stored.Single(c => c.Date == "13-12-2026");
        Assert.Equal(new object[] { "ALI RAZA", 1500.50m, cheque.AmountinWords, 10 }, new object[] { back.Payee, back.Amount, back.AmountinWords, back.Bank });
        Assert.Equal("", stored.Single(c => c.Date == "no payee").Payee);
    }

    [Fact]
    public void FailedStatementReturnsZeroAndIsLogged()
    {
        string log = Directory.GetCurrentDirectory() + @"\ErrorLogs.txt";
        // Deleting the log first means the Contains check sees only this test's message.
        File.Delete(log);
        Assert.True(SqliteHelper.Connect());
        // Connect must succeed first, so the failure comes from the missing table and 0 is the
        // failed statement's result.
        Assert.Equal(0, SqliteHelper.ExecuteNonQuery("insert into Missing (Payee) values(@Payee)", new SQLiteParameter("@Payee", "x")));
        Assert.Contains("no such table: Missing", File.ReadAllText(log));
    }
}
