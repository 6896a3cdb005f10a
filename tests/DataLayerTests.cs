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

        public void Dispose()
        {
            File.Delete(file);
        }

        [Fact]
        public void RowSavedThroughDataExpbIsFoundAfterReload()
        {
            Assert.True(DatabaseSelectForm.CreateBase(file));
            DataExpb accounts = new DataExpb();
            accounts.Open("vAccounts", "Accounts", file);
            DataRow row = accounts.Table.NewRow();
            row["Name"] = "Наличные";
            accounts.Table.Rows.Add(row);
            accounts.Save();

            accounts.Reload();
            DataRow[] found = accounts.Table.Select("Name = 'Наличные'");
            Assert.Single(found);
            Assert.IsType<long>(found[0]["ID"]);
        }
    }
}
