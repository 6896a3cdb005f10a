using System;
using System.Data;
using System.IO;
using expensesbook;
using ExpensesBook.Forms;
using Xunit;

namespace ExpensesBook.Tests
{
    public class DataLayerTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        public DataLayerTests()
        {
            Assert.True(DatabaseSelectForm.CreateBase(file));
        }

        public void Dispose()
        {
            File.Delete(file);
        }

        private DataExpb Open(string view, string table)
        {
            DataExpb data = new DataExpb();
            data.OnErrorOccured += (s, e) => { throw e.ExpbException; };
            data.Open(view, table, file);
            return data;
        }

        [Fact]
        public void RowSavedThroughDataExpbIsFoundAfterReload()
        {
            DataExpb accounts = Open("vAccounts", "Accounts");
            DataRow row = accounts.Table.NewRow();
            row["Name"] = "Карта";
            accounts.Table.Rows.Add(row);
            accounts.Save();

            accounts.Reload();
            DataRow[] found = accounts.Table.Select("Name = 'Карта'");
            Assert.Single(found);
            Assert.IsType<long>(found[0]["ID"]);
        }

        [Fact]
        public void ViewRowIsInsertedUpdatedAndDeletedInItsTable()
        {
            DataExpb transactions = Open("vTransactions", "Transactions");
            DataRow row = transactions.Table.NewRow();
            row["Description"] = "Хлеб";
            row["Total"] = -45.5;
            row["Account"] = 1L;
            row["ID_Currency"] = 1L;
            row["Add_Date"] = new DateTime(2026, 12, 1);
            transactions.Table.Rows.Add(row);
            transactions.Save();
            row = transactions.Table.Rows[0];
            Assert.Equal("Наличные", row["AccountName"]);

            row["Total"] = -50.0;
            transactions.Save();
            Assert.Equal(-50.0, (double)Open("vTransactions", "Transactions").Table.Rows[0]["Total"]);

            transactions.Table.Rows[0].Delete();
            transactions.Save();
            Assert.Equal(0, Open("vTransactions", "Transactions").Table.Rows.Count);
        }

        [Fact]
        public void EncryptedTextKeepsItsLineBreaks()
        {
            Crypt crypt = new Crypt();
            Assert.Equal("пароль\nвторая строка", crypt.DecryptData(crypt.CryptData("пароль\nвторая строка")));
        }

        [Fact]
        public void MissingFileIsReportedAndNotOpened()
        {
            ExpbErrorEventArgs error = null;
            DataExpb data = new DataExpb();
            data.OnErrorOccured += (s, e) => error = e;
            data.Open("vAccounts", "Accounts", file + ".missing");
            Assert.Equal("Не удаётся открыть базу данных", error.Message);
            Assert.Null(data.Table);
        }

        [Fact]
        public void SettingsAreKeptInTheDatabase()
        {
            Settings settings = new Settings(file);
            Assert.Equal(1L, settings.GetInt64("Account"));
            settings.SetInt64("Account", 7);
            settings.SetString("dataBase", file);
            settings.SetBool("start", true);

            Settings again = new Settings(file);
            Assert.Equal(7L, again.GetInt64("Account"));
            Assert.Equal(file, again.GetString("dataBase"));
            Assert.True(again.GetBool("start"));
            Assert.Equal("", again.GetString("never set"));
        }
    }
}
