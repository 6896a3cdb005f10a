/*
 * Tests the account list and the category tree on the main window. Rows are added through the row
 * dialog, and the saved rows, the toolbar buttons, the tree's context menu and the quick search
 * are then checked. TableSettings edits the database before Ui.Start, so the window reads the
 * changed settings. Tree brings the category tree into view before any row is added to it.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using expensesbook;
using Xunit;

namespace ExpensesBook.Tests
{
    public class ReferenceDataTests : IDisposable
    {
        private readonly Ui ui = new Ui();

        public void Dispose()
        {
            ui.Dispose();
        }

        private DataRow Category(string name)
        {
            // Reads Categories fresh from the file and returns the first row with exactly this
            // name; indexing [0] throws if none matches.
            return ui.Table("Categories").Select("Name = '" + name + "'")[0];
        }

        /// <summary>A category "Еда" with its child "Хлеб", added in the tree</summary>
        private TreeView FoodAndBread()
        {
            expbDataViewControl view;
            TreeView tree = Tree(out view);
            ui.AddRow(view, "Еда");
            // Selecting the root node before the second add makes Хлеб a child of Еда instead of a
            // second root.
            tree.SelectedNode = tree.Nodes[0];
            ui.AddRow(view, "Хлеб");
            return tree;
        }

        private TreeView Tree(out expbDataViewControl view)
        {
            view = ui.Find<expbDataViewControl>(ui.Start(), "treeViewCategory");
            ui.Find<TabControl>(ui.Main, "tabControl").SelectedIndex = 2;
            ui.Find<TabControl>(ui.Main, "tabControlSettings").SelectedIndex = 1;
            // Switching the tab pages and then calling DoEvents lets the tree control be shown
            // before it is read.
            Application.DoEvents();
            return (TreeView)view.AbstractDataView.DisplayDataControl;
        }

        /// <summary>Changes the display settings of a table in the database before the start</summary>
        private void TableSettings(string table, string values)
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + ui.File))
            {
                connection.Open();
                // Only the table name is a parameter; values is spliced into the SET clause as
                // written, so it must be valid SQL such as AddRows = 1, EditRows = 0.
                SQLiteCommand update = new SQLiteCommand("UPDATE TableSettings SET " + values + " WHERE Name = @name", connection);
                update.Parameters.AddWithValue("@name", table);
                update.ExecuteNonQuery();
            }
        }

        [Fact]
        public void AccountAddedInTheRowDialogIsSavedOnceAndOffered()
        {
            expbDataViewControl view = ui.Find<expbDataViewControl>(ui.Start(), "dataGridViewAccounts");
            int changes = 0;
            view.OnDataChanged += (s, e) => changes++;
            ui.AddRow(view, "Карта");
            ui.AddRow(view, "Вклад");
            Assert.Equal(2, changes);
            Assert.Single(ui.Table("Accounts").Select("Name = 'Карта'"));
            ToolStripComboBox combo = (ToolStripComboBox)ui.Find<ToolStrip>(ui.Main, "toolStrip1").Items["toolStripBaseComboBox"];
            // The combo is expected to list three accounts: the two added here plus one the new
            // database already holds.
            Assert.Equal(3, combo.Items.Count);
        }

        [Fact]
        public void ButtonsAndTreeMenuFollowTheTableSettings()
        {
            TableSettings("vAccounts", "AddRows = 1, EditRows = 0, DeleteRows = 0");
            TableSettings("vCategories", "ParentCanSubAdd = 0, ChildCanAdd = 0, ParentTableName = 0, ParentHasChildren = 1, ParentCanEdit = 0, ParentCanDelete = 0");
            expbDataViewControl view;
            TreeView tree = Tree(out view);
            ToolStrip accounts = ui.Find<ToolStrip>(ui.Find<Control>(ui.Main, "dataGridViewAccounts"), "tsTop");
            // With AddRows = 1 and both EditRows and DeleteRows = 0, only the Add button of the
            // accounts toolbar stays available.
            Assert.True(accounts.Items["tsbAdd"].Available);
            Assert.False(accounts.Items["tsbEdit"].Available);
            Assert.False(accounts.Items["tsbDelete"].Available);

            ui.AddRow(view, "Еда");
            // The tree needs a node before its menu can be checked; with ParentCanEdit and
            // ParentCanDelete set to 0, the edit and delete items must be hidden.
            Assert.NotNull(tree.Nodes[0].ContextMenuStrip);
            Assert.False(tree.ContextMenuStrip.Items["ctsEdit"].Available);
            Assert.False(tree.ContextMenuStrip.Items["ctsDelete"].Available);
        }

        [Fact]
        public void TreeItemsAreAddedUnderTheSelectedItemAndMoved()
        {
            TreeView tree = FoodAndBread();
            Assert.Equal((long)Category("Еда")["ID"], (long)Category("Хлеб")["ParentID"]);

            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            ToolStripMenuItem moveTo = (ToolStripMenuItem)tree.ContextMenuStrip.Items["tsAdd"];
            // tsAddItem moves the selected Хлеб to the root, so its ParentID becomes 0 and the
            // root holds two nodes.
            moveTo.DropDownItems["tsAddItem"].PerformClick();
            Assert.Equal(0L, (long)Category("Хлеб")["ParentID"]);
            Assert.Equal(2, tree.Nodes.Count);
        }

        [Fact]
        public void ItemIsNotMovedUnderItselfOrItsChild()
        {
            TreeView tree = FoodAndBread();
            tree.SelectedNode = tree.Nodes[0];
            ToolStripMenuItem moveTo = (ToolStripMenuItem)tree.ContextMenuStrip.Items["tsAdd"];
            // The move menu has one item per category, named c plus that category's ID. Moving Еда
            // to the first entry under its own item must be refused with a box captioned
            // Перемещение, and Еда must stay at the root.
            ToolStripItem under = ((ToolStripMenuItem)moveTo.DropDownItems["c" + Category("Еда")["ID"]]).DropDownItems[0];
            string caption = null;
            Ui.Answer("MessageBoxForm", f => caption = Ui.Press(f, DialogResult.OK), () => under.PerformClick());
            Assert.Equal("Перемещение", caption);
            Assert.Equal(0L, (long)Category("Еда")["ParentID"]);
        }

        [Fact]
        public void QuickSearchSelectsTheFoundItem()
        {
            expbDataViewControl view;
            TreeView tree = Tree(out view);
            ui.AddRow(view, "Еда");
            ui.AddRow(view, "Транспорт");
            ((ToolStripTextBox)ui.Find<ToolStrip>(view, "tsTop").Items["tstbSearch"]).Text = "Тран";
            Assert.Equal("Транспорт", view.AbstractDataView.currentRow["Name"]);
        }
    }
}
