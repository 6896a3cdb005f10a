/*
 * Tests the expense import dialog, opened from the File menu, which reads an SQLite table, lets
 * its columns be assigned to transaction fields and imports the rows into the book. The
 * constructor writes the source database with five rows, the last without an amount. InDialog
 * opens the dialog on a named table of that database, runs the test's steps and closes the dialog.
 * Import clicks the import button and answers the message boxes that follow. The dialog's controls
 * are private fields, so Field reads them by reflection.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ExpensesBook.Tests
{
    public class ImportTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private readonly string source = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        public ImportTests()
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + source))
            {
                connection.Open();
                // Sub and ExpenseSub hold colon-joined names such as Еда:Фрукты, which the first
                // test expects to end up as a child category of Еда.
                new SQLiteCommand("CREATE TABLE Expenses (Supplier TEXT, Day DATETIME, Concept TEXT, Amount DOUBLE, Kind TEXT, Sub TEXT, ExpenseSub TEXT)", connection).ExecuteNonQuery();
                object[][] rows = {
                    new object[] { "Магазин", new DateTime(2026, 10, 1), "Яблоки", -10.5, "EUR", "Еда:Фрукты", "Дом" },
                    new object[] { "Магазин", new DateTime(2026, 10, 2), "Груши", -7.0, "EUR", "Еда:Фрукты", "Дом" },
                    new object[] { "Вокзал", new DateTime(2026, 10, 3), "Автобус", -2.0, "USD", "Транспорт", "Работа:Поездки" },
                    new object[] { "Вокзал", new DateTime(2026, 11, 4), "Поезд", -30.0, "USD", "Транспорт", "Работа:Поездки" },
                    new object[] { "Магазин", new DateTime(2026, 11, 5), "Без суммы", DBNull.Value, "EUR", "Еда", "Дом" } };
                foreach (object[] row in rows)
                {
                    // The parameters are named @1 to @7 in column order, which matches the i + 1
                    // used below.
                    SQLiteCommand insert = new SQLiteCommand("INSERT INTO Expenses VALUES (@1, @2, @3, @4, @5, @6, @7)", connection);
                    for (int i = 0; i < row.Length; i++)
                    {
                        insert.Parameters.AddWithValue("@" + (i + 1), row[i]);
                    }
                    insert.ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
            ui.Dispose();
            File.Delete(source);
        }

        private static T Field<T>(Form dialog, string name)
        {
            // GetField returns null for a name the dialog type lacks, and GetValue on that null
            // then throws NullReferenceException, which fails the test.
            return (T)dialog.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        private static void Assign(Form dialog, string column, string button)
        {
            ListBox columns = Field<ListBox>(dialog, "lst_columns");
            // IndexOf gives -1 for a column that was not read, which clears the selection before
            // the assign button is clicked.
            columns.SelectedIndex = columns.Items.IndexOf(column);
            Field<Button>(dialog, button).PerformClick();
        }

        private static string[] Import(Form dialog, params DialogResult[] answers)
        {
            // Returns the captions of the boxes answered in turn; an entry stays null when fewer
            // boxes show than answers are given.
            return Ui.Boxes(() => Field<Button>(dialog, "btn_import").PerformClick(), answers);
        }

        private void InDialog(Action<Form> act, string table = "Expenses")
        {
            ui.Start();
            ToolStripMenuItem file = (ToolStripMenuItem)ui.Find<MenuStrip>(ui.Main, "menuStrip1").Items["fileMenu"];
            Ui.Answer("BalanceDialog", dialog =>
            {
                // Fills in the source file and table, then reads that table's columns, so
                // lst_columns is filled before act assigns any of them.
                Field<TextBox>(dialog, "txt_mdb_location").Text = source;
                Field<TextBox>(dialog, "txt_mdb_general").Text = table;
                Field<Button>(dialog, "btn_read_mdb").PerformClick();
                act(dialog);
                // Closing the dialog ends its modal loop, so the menu click returns and Answer can
                // finish.
                dialog.Close();
            }, () => file.DropDownItems["addExpenseAutomationOrFactPlanningToolStripMenuItem"].PerformClick());
        }

        [Fact]
        public void TableIsImportedIntoTheBookAndTheBadRowIsListed()
        {
            string[] info = null;
            InDialog(dialog =>
            {
                // The seven entries are the columns of the Expenses table made in the constructor.
                Assert.Equal(7, Field<ListBox>(dialog, "lst_columns").Items.Count);
                Assign(dialog, "Supplier", "btn_assign_proveedor");
                Assign(dialog, "Day", "btn_assign_fecha");
                Assign(dialog, "Concept", "btn_assign_concepto");
                Assign(dialog, "Amount", "btn_assign_importe");
                Assign(dialog, "Kind", "btn_assign_categoria");
                Assign(dialog, "Sub", "btn_assign_subcategoria");
                Assign(dialog, "ExpenseSub", "btn_assign_gasto_subcategoria");
                // Yes answers the first box and OK the second; the second box's caption is the one
                // checked.
                Assert.Equal("Импорт расходов", Import(dialog, DialogResult.Yes, DialogResult.OK)[1]);
                info = Field<ListBox>(dialog, "lst_info").Items.Cast<string>().ToArray();
            });
            // The row with a DBNull amount is listed under this message, and only the other four
            // rows become transactions.
            Assert.Contains("Неверная сумма: ", info);
            DataTable transactions = ui.Table("vTransactions");
            Assert.Equal(4, transactions.Rows.Count);
            DataRow train = transactions.Select("Description = 'Поезд'")[0];
            Assert.Equal(-30.0, (double)train["Total"]);
            Assert.Equal("Вокзал", train["AccountName"]);
            Assert.Equal("USD", train["CurrencyName"]);
            Assert.Equal("Транспорт", train["CategoryName"]);
            Assert.Equal("Работа:Поездки", train["ProjectName"]);
            DataTable categories = ui.Table("Categories");
            long food = (long)categories.Select("Name = 'Еда'")[0]["ID"];
            // The colon-joined name is stored as a child of the Еда category.
            Assert.Equal(food, (long)categories.Select("Name = 'Еда:Фрукты'")[0]["ParentID"]);
        }

        [Fact]
        public void WholeSumsAnotherSeparatorAndUnassignedColumnsAreImported()
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + source))
            {
                connection.Open();
                // Whole copies Expenses without Kind and ExpenseSub. It casts Amount to INTEGER,
                // so -10.5 becomes -10 and the missing amount stays NULL, and it writes / in place
                // of : in Sub.
                new SQLiteCommand("CREATE TABLE Whole (Supplier TEXT, Day DATETIME, Concept TEXT, Amount INTEGER, Sub TEXT); "
                    + "INSERT INTO Whole SELECT Supplier, Day, Concept, CAST(Amount AS INTEGER), replace(Sub, ':', '/') FROM Expenses", connection).ExecuteNonQuery();
            }
            string[] info = null;
            InDialog(dialog =>
            {
                Assign(dialog, "Supplier", "btn_assign_proveedor");
                Assign(dialog, "Day", "btn_assign_fecha");
                Assign(dialog, "Concept", "btn_assign_concepto");
                Assign(dialog, "Amount", "btn_assign_importe");
                Assign(dialog, "Sub", "btn_assign_subcategoria");
                // Kind and ExpenseSub have no column to assign, and the separator box is set to /
                // to match the rewritten Sub names.
                Field<TextBox>(dialog, "txt_separator").Text = "/";
                Import(dialog, DialogResult.Yes, DialogResult.OK);
                info = Field<ListBox>(dialog, "lst_info").Items.Cast<string>().ToArray();
            }, "Whole");
            // Only the NULL amount is refused, so four rows are imported and Яблоки carries the
            // truncated -10.
            Assert.Single(info, i => i.StartsWith("Неверная сумма"));
            DataTable transactions = ui.Table("vTransactions");
            Assert.Equal(4, transactions.Rows.Count);
            DataRow apples = transactions.Select("Description = 'Яблоки'")[0];
            Assert.Equal(-10.0, (double)apples["Total"]);
            Assert.Equal("Еда/Фрукты", apples["CategoryName"]);
            DataTable categories = ui.Table("Categories");
            Assert.Equal((long)categories.Select("Name = 'Еда'")[0]["ID"], (long)categories.Select("Name = 'Еда/Фрукты'")[0]["ParentID"]);
        }

        [Fact]
        public void ColumnsAreCheckedBeforeTheImport()
        {
            // Makes four attempts, each expected to stop at a single box captioned Импорт
            // расходов: with no columns assigned, with Concept as the date, with Day as the date,
            // and with Day plus Amount.
            string[] captions = new string[4];
            InDialog(dialog =>
            {
                captions[0] = Import(dialog, DialogResult.OK)[0];
                Assign(dialog, "Concept", "btn_assign_fecha");
                captions[1] = Import(dialog, DialogResult.OK)[0];
                Field<Button>(dialog, "btn_clear_fecha").PerformClick();
                Assign(dialog, "Day", "btn_assign_fecha");
                captions[2] = Import(dialog, DialogResult.OK)[0];
                Assign(dialog, "Amount", "btn_assign_importe");
                captions[3] = Import(dialog, DialogResult.OK)[0];
            });
            Assert.All(captions, c => Assert.Equal("Импорт расходов", c));
            // None of the four attempts may write a transaction.
            Assert.Equal(0, ui.Table("Transactions").Rows.Count);
        }
    }
}
