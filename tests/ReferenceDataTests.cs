using System;
using System.Data;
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
            return ui.Table("Categories").Select("Name = '" + name + "'")[0];
        }

        /// <summary>A category "Еда" with its child "Хлеб", added in the tree</summary>
        private TreeView FoodAndBread()
        {
            expbDataViewControl view;
            TreeView tree = Tree(out view);
            ui.AddRow(view, "Еда");
            tree.SelectedNode = tree.Nodes[0];
            ui.AddRow(view, "Хлеб");
            return tree;
        }

        private TreeView Tree(out expbDataViewControl view)
        {
            view = ui.Find<expbDataViewControl>(ui.Start(), "treeViewCategory");
            ui.Find<TabControl>(ui.Main, "tabControl").SelectedIndex = 2;
            ui.Find<TabControl>(ui.Main, "tabControlSettings").SelectedIndex = 1;
            Application.DoEvents();
            return (TreeView)view.AbstractDataView.DisplayDataControl;
        }

        [Fact]
        public void AccountAddedInTheRowDialogIsSavedAndOffered()
        {
            ui.AddRow(ui.Find<Control>(ui.Start(), "dataGridViewAccounts"), "Карта");
            Assert.Single(ui.Table("Accounts").Select("Name = 'Карта'"));
            ToolStripComboBox combo = (ToolStripComboBox)ui.Find<ToolStrip>(ui.Main, "toolStrip1").Items["toolStripBaseComboBox"];
            Assert.Equal(2, combo.Items.Count);
        }

        [Fact]
        public void TreeItemsAreAddedUnderTheSelectedItemAndMoved()
        {
            TreeView tree = FoodAndBread();
            Assert.Equal((long)Category("Еда")["ID"], (long)Category("Хлеб")["ParentID"]);

            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            ToolStripMenuItem moveTo = (ToolStripMenuItem)tree.ContextMenuStrip.Items["tsAdd"];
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
            Assert.Equal("Транспорт", view.AbstractDataView.currenRow["Name"]);
        }
    }
}
