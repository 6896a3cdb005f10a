/*
 * Tests adding, editing and deleting transactions through the row editor of the last-transactions
 * view. It also tests the account chosen in the toolbar combo: that account filters the view, is
 * stored in Settings, and survives adding a currency and reopening the database. AddTransaction
 * starts the main window, so whatever the window must see, such as the card from AddCard, has to
 * be written first. Ui.Answer waits for each editor or message box a click opens and answers it.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using expensesbook;
using ExpensesBook.Forms;
using Xunit;

namespace ExpensesBook.Tests
{
    public class TransactionTests : IDisposable
    {
        private readonly Ui ui = new Ui();

        public void Dispose()
        {
            ui.Dispose();
        }

        private void Edit(Form editor, string description, string total)
        {
            ui.Find<TextBox>(editor, "textBoxDescription").Text = description;
            ui.Find<TextBox>(editor, "textBoxTotal").Text = total;
            // OK is pressed only after both text boxes are filled, so these values are the ones
            // submitted.
            ui.Find<Button>(editor, "btnOK").PerformClick();
        }

        private Control AddTransaction(string description, string total)
        {
            Control view = ui.Find<Control>(ui.Start(), "dataGridViewLastTransaction");
            Ui.Answer("frmTransactionRowEditor", f => Edit(f, description, total), () => ui.Click(view, "tsbAdd"));
            return view;
        }

        [Fact]
        public void AddedTransactionIsSavedWithTheEditorsValues()
        {
            AddTransaction("Хлеб", "-45.5");
            DataRow row = ui.Table("vTransactions").Rows[0];
            Assert.Equal("Хлеб", row["Description"]);
            Assert.Equal(-45.5, (double)row["Total"]);
            // Nothing picks a currency or an account, so the new database's defaults, руб. and
            // Наличные, are saved.
            Assert.Equal("руб.", row["CurrencyName"]);
            Assert.Equal("Наличные", row["AccountName"]);
        }

        [Fact]
        public void EditedTransactionIsSavedAndKeepsItsAccount()
        {
            AddCard();
            Control view = AddTransaction("Хлеб", "-45.5");
            Ui.Answer("frmTransactionRowEditor", f =>
            {
                ui.Find<ComboBox>(f, "comboBoxAccounts").SelectedValue = 2L;
                // The account is switched to the card, ID 2, and then cancelled, so the later edit
                // must still save account 1.
                ui.Find<Button>(f, "btnCancel").PerformClick();
            }, () => ui.Click(view, "tsbEdit"));
            Ui.Answer("frmTransactionRowEditor", f => Edit(f, "Молоко", "-80"), () => ui.Click(view, "tsbEdit"));
            DataRow row = ui.Table("Transactions").Rows[0];
            Assert.Equal("Молоко", row["Description"]);
            Assert.Equal(-80.0, (double)row["Total"]);
            Assert.Equal(1L, (long)row["Account"]);
        }

        [Fact]
        public void DeletedTransactionIsGoneAfterItsQuestion()
        {
            Control view = AddTransaction("Хлеб", "-45.5");
            // Delete asks first, and answering Yes removes the only transaction.
            Ui.Answer("MessageBoxForm", f => Ui.Press(f, DialogResult.Yes), () => ui.Click(view, "tsbDelete"));
            Assert.Equal(0, ui.Table("Transactions").Rows.Count);
        }

        [Fact]
        public void SumThatIsNotANumberIsRefusedWithItsMessage()
        {
            string caption = null;
            Control view = ui.Find<Control>(ui.Start(), "dataGridViewLastTransaction");
            Ui.Answer("frmTransactionRowEditor", f =>
            {
                // The nested Answer catches the box raised while the editor is still open. OK with
                // abc must show the caption Исправьте, and Cancel then leaves the table empty.
                Ui.Answer("MessageBoxForm", box => caption = Ui.Press(box, DialogResult.OK), () => Edit(f, "Хлеб", "abc"));
                ui.Find<Button>(f, "btnCancel").PerformClick();
            }, () => ui.Click(view, "tsbAdd"));
            Assert.Equal("Исправьте", caption);
            Assert.Equal(0, ui.Table("Transactions").Rows.Count);
        }

        private void AddCard()
        {
            DataExpb accounts = new DataExpb();
            // Writes a second account, expected to get ID 2, straight to the file without the main
            // window.
            accounts.Open("vAccounts", "Accounts", ui.File);
            DataRow card = accounts.Table.NewRow();
            card["Name"] = "Карта";
            accounts.Table.Rows.Add(card);
            accounts.Save();
        }

        /// <summary>File menu: the database chosen in the select window is opened in the main window</summary>
        private void OpenBase(string file)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)ui.Find<MenuStrip>(ui.Main, "menuStrip1").Items["fileMenu"];
            Ui.Answer("DatabaseSelectForm", f =>
            {
                // Sets the private selectedBase field by reflection and closes the select window
                // with OK, as if this database had been picked.
                typeof(DatabaseSelectForm).GetField("selectedBase", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, file);
                f.DialogResult = DialogResult.OK;
            }, () => menu.DropDownItems["createDBToolStripMenuItem"].PerformClick());
        }

        [Fact]
        public void ChosenAccountFiltersTheTransactionsAndIsRemembered()
        {
            AddCard();
            AddTransaction("Хлеб", "-45.5");

            ToolStripComboBox combo = (ToolStripComboBox)ui.Find<ToolStrip>(ui.Main, "toolStrip1").Items["toolStripBaseComboBox"];
            combo.ComboBox.SelectedValue = 2L;
            DataGridView grid = (DataGridView)ui.Find<expbDataViewControl>(ui.Main, "dataGridViewLastTransaction").AbstractDataView.DisplayDataControl;
            // The transaction is on account 1, so choosing account 2 empties the grid and stores 2
            // under Account in Settings; choosing 1 again shows the transaction.
            Assert.Equal(0, grid.Rows.Count);
            Assert.Equal(2L, new Settings(ui.File).GetInt64("Account"));
            combo.ComboBox.SelectedValue = 1L;
            Assert.Equal(1, grid.Rows.Count);
        }

        [Fact]
        public void TransactionAddedAfterAnAccountIsSavedOnTheShownAccount()
        {
            ui.AddRow(ui.Find<Control>(ui.Start(), "dataGridViewAccounts"), "Карта");
            string shown = null;
            Control view = ui.Find<Control>(ui.Main, "dataGridViewLastTransaction");
            Ui.Answer("frmTransactionRowEditor", f =>
            {
                shown = ui.Find<ComboBox>(f, "comboBoxAccounts").Text;
                Edit(f, "Кофе", "12");
            }, () => ui.Click(view, "tsbAdd"));
            // An account added in the grid must not change the account the editor offers, which
            // stays Наличные and is the one saved.
            Assert.Equal("Наличные", shown);
            Assert.Equal(shown, ui.Table("vTransactions").Rows[0]["AccountName"]);
        }

        [Fact]
        public void ChosenAccountIsKeptWhenACurrencyIsAddedAndAnotherBaseIsOpened()
        {
            AddCard();
            ToolStripComboBox combo = (ToolStripComboBox)ui.Find<ToolStrip>(ui.Start(), "toolStrip1").Items["toolStripBaseComboBox"];
            combo.ComboBox.SelectedValue = 2L;
            ui.AddRow(ui.Find<Control>(ui.Main, "dataGridViewCurrency"), "USD");
            Control view = ui.Find<Control>(ui.Main, "dataGridViewLastTransaction");
            Ui.Answer("frmTransactionRowEditor", f => Edit(f, "Хлеб", "-45.5"), () => ui.Click(view, "tsbAdd"));
            Assert.Equal("Карта", ui.Table("vTransactions").Rows[0]["AccountName"]);

            // Opening another new database and then this one again must bring back account 2, both
            // in the combo and in Settings; disposing other deletes its file.
            using (Ui other = new Ui())
            {
                OpenBase(other.File);
                OpenBase(ui.File);
            }
            Assert.Equal(2L, combo.ComboBox.SelectedValue);
            Assert.Equal(2L, new Settings(ui.File).GetInt64("Account"));
        }
    }
}
