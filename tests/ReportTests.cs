/*
 * Tests the report page: its grouped grid, the chart built next to it, and how conditions in the
 * transactions filter panel change both. The constructor writes two categories and four
 * transactions straight into the database before Ui.Start, so the main window loads them. It keeps
 * the filter view in filtered. ShowReport picks a report node and returns the grid it fills,
 * ReportChart returns the chart, and Condition sets a field, an operation and a value in the
 * filter panel.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using expensesbook;
using Xunit;

namespace ExpensesBook.Tests
{
    public class ReportTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        private expbDataViewControl filtered;

        public ReportTests()
        {
            DataExpb categories = new DataExpb();
            categories.Open("vCategories", "Categories", ui.File);
            foreach (string name in new[] { "Еда", "Транспорт" })
            {
                DataRow row = categories.Table.NewRow();
                row["Name"] = name;
                row["ParentID"] = 0L;
                categories.Table.Rows.Add(row);
            }
            categories.Save();
            DataExpb transactions = new DataExpb();
            transactions.Open("vTransactions", "Transactions", ui.File);
            // Each entry gives a description, total, month and category. Category 1 gets -50 and
            // -120, category 2 gets -30 and -250, and months 11 and 12 each get two rows.
            object[][] rows = { new object[] { "Хлеб", -50.0, 11, 1 }, new object[] { "Автобус", -30.0, 11, 2 },
                                new object[] { "Сыр", -120.0, 12, 1 }, new object[] { "Такси", -250.0, 12, 2 } };
            foreach (object[] values in rows)
            {
                DataRow row = transactions.Table.NewRow();
                row["Description"] = values[0];
                row["Total"] = values[1];
                row["Add_Date"] = new DateTime(2026, (int)values[2], 5);
                // The tests expect category 1 to be Еда and category 2 to be Транспорт, the IDs
                // the two new categories receive.
                row["Category"] = values[3];
                row["Project"] = 0;
                row["Account"] = 1L;
                row["ID_Currency"] = 1L;
                transactions.Table.Rows.Add(row);
            }
            transactions.Save();
            ui.Start();
            ui.Find<TabControl>(ui.Main, "tabControl").SelectedIndex = 1;
            // DoEvents lets the report tab page be built before its controls are searched for.
            Application.DoEvents();
            filtered = ui.Find<expbDataViewControl>(ui.Main, "dataGridViewReport");
        }

        public void Dispose()
        {
            ui.Dispose();
        }

        private DataGridView ShowReport(int index)
        {
            TreeView reports = (TreeView)ui.Find<expbDataViewControl>(ui.Main, "treeViewGroup").AbstractDataView.DisplayDataControl;
            // The report nodes sit under the first root node; the tests use index 0 for totals by
            // category and index 1 for totals by month.
            reports.SelectedNode = reports.Nodes[0].Nodes[index];
            return (DataGridView)ui.Find<expbDataViewControl>(ui.Main, "dataGridViewReport0").AbstractDataView.DisplayDataControl;
        }

        private Chart ReportChart()
        {
            return (Chart)ui.Find<expbDataViewControl>(ui.Main, "dataGridViewReport1").AbstractDataView.DisplayDataControl;
        }

        private static double Total(DataGridView grid, string name)
        {
            // First throws when no grid row has this name, which fails the test.
            return (double)grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Name"].Value == name).Cells["Total"].Value;
        }

        private void Condition(string column, string operation, string value)
        {
            ComboBox field = ui.Find<ComboBox>(filtered, "cmbNameFilter");
            // The field list holds ColInfo items, so the one whose ColName matches is selected; a
            // null operation leaves the operation box unchanged.
            field.SelectedItem = field.Items.Cast<ColInfo>().First(c => c.ColName == column);
            if (operation != null)
            {
                ComboBox operations = ui.Find<ComboBox>(filtered, "cmbOperation");
                operations.SelectedItem = operations.Items.Cast<string>().First(o => o == operation);
            }
            ui.Find<TextBox>(filtered, "txtAuxData").Text = value;
        }

        [Fact]
        public void ReportByCategoryShowsTotalsInItsGridAndChart()
        {
            DataGridView grid = ShowReport(0);
            // Еда is -50 + -120 = -170, and Транспорт is -30 + -250 = -280.
            Assert.Equal(-170.0, Total(grid, "Еда"));
            Assert.Equal(-280.0, Total(grid, "Транспорт"));
            Chart chart = ReportChart();
            Assert.Equal(2, chart.Series.Count);
            Assert.Equal("(Еда)", chart.Series[0].Name);
            Assert.Equal(-170.0, chart.Series[0].Points.Single().YValue);
        }

        [Fact]
        public void ReportByMonthChartsEachMonthOnADate()
        {
            DataGridView grid = ShowReport(1);
            // Month 11 holds -50 and -30, giving -80; the month-12 point carries -120 + -250 =
            // -370.
            Assert.Equal(-80.0, Total(grid, "2026-11"));
            Series months = ReportChart().Series.Single();
            Assert.Equal(new DateTime(2026, 12, 1), months.Points[0].XValue);
            Assert.Equal(-370.0, months.Points[1].YValue);
        }

        [Fact]
        public void FilterOnASumChangesTheTransactionsAndTheReport()
        {
            DataGridView grid = ShowReport(0);
            Condition("Total", "<", "-100");
            // Total < -100 keeps only -120 and -250, so two transactions remain and Еда's total in
            // the refetched grid drops to -120.
            Assert.Equal(2, filtered.DataViewExpDB.Count);
            grid = (DataGridView)ui.Find<expbDataViewControl>(ui.Main, "dataGridViewReport0").AbstractDataView.DisplayDataControl;
            Assert.Equal(-120.0, Total(grid, "Еда"));
        }

        [Fact]
        public void ConditionWithAWrongValueIsMarkedAndNotApplied()
        {
            ShowReport(0);
            Condition("Total", "<", "abc");
            // abc is not a number, so the condition is not applied: all four rows stay, and the
            // value box is colored to mark it.
            Assert.Equal(4, filtered.DataViewExpDB.Count);
            Assert.NotEqual(System.Drawing.Color.White, ui.Find<TextBox>(filtered, "txtAuxData").BackColor);
        }

        [Fact]
        public void FilterOnADateChangesTheReport()
        {
            ShowReport(1);
            Condition("Add_Date", ">=", "");
            ui.Find<DateTimePicker>(filtered, "dtpAuxDate").Value = new DateTime(2026, 12, 1);
            Assert.Equal(2, filtered.DataViewExpDB.Count);
            DataGridView grid = (DataGridView)ui.Find<expbDataViewControl>(ui.Main, "dataGridViewReport0").AbstractDataView.DisplayDataControl;
            // Counting from the first day of month 12 leaves only the two month-12 rows, which the
            // month report shows as one row.
            Assert.Equal(1, grid.Rows.Count);
        }

        [Fact]
        public void CategoryPickedInTheSelectorWindowFiltersTheReport()
        {
            ShowReport(0);
            Condition("Category", null, "");
            ui.Find<Button>(filtered, "btnOpenWindow").PerformClick();
            // The selector window is found among the open forms. Choosing Транспорт and pressing
            // tsbSelect must hide it and leave Автобус and Такси, -280 in all, in one report row.
            Form selector = Application.OpenForms.Cast<Form>().First(f => f.Visible && f.GetType().Name == "DataViewForm");
            expbDataViewControl view = selector.Controls.OfType<expbDataViewControl>().First();
            TreeView tree = (TreeView)view.AbstractDataView.DisplayDataControl;
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "Транспорт");
            ui.Click(view, "tsbSelect");
            Assert.False(selector.Visible);
            Assert.Equal(2, filtered.DataViewExpDB.Count);
            DataGridView grid = (DataGridView)ui.Find<expbDataViewControl>(ui.Main, "dataGridViewReport0").AbstractDataView.DisplayDataControl;
            Assert.Equal(-280.0, Total(grid, "Транспорт"));
            Assert.Equal(1, grid.Rows.Count);
        }
    }
}
