using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Diagnostics;
using System.IO;
using System.Data;

using EXPB.Resources;
using expensesbook;
using Common;

namespace ExpensesBook.Forms
{
    /// <summary>
    /// Description of MainForm.
    /// </summary>
    internal class MainForm : Form
    {
		private Settings setings;
		private Settings settings;
		private DataExpb dataAccounts;
		private linkData linkAccounts;
		private DataExpb dataTransactions;
		private DataExpb dataReport;
		private DataExpb dataBalance;
		private DataExpb dataEditorCategory;
		private DataExpb dataEditorProject;
		private linkData linkTransactions;
		private linkData linkReport;
		private linkData linkEditorCategory;
		private linkData linkEditorProject;
		private linkData linkBalance;
		private DataExpb dataCategory;
		private linkData linkCategory;
		private DataExpb dataProject;
		private linkData linkProject;
		private DataExpb dataCurrency;
		private linkData linkCurrency;
		private DataExpb dataGroup;
		private linkData linkGroup;
		private ArrayList selectors;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileMenu;
		private System.Windows.Forms.ToolStripMenuItem createDBToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem addExpenseAutomationOrFactPlanningToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem HowToToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem bugReportToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
		private System.Windows.Forms.ToolStripMenuItem contentOfManualToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
		private System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPageStart;
		private System.Windows.Forms.SplitContainer splitContainerStart;
		private expensesbook.expbDataViewControl treeViewAccounts;
		private expensesbook.expbDataViewControl dataGridViewLastTransaction;
		private System.Windows.Forms.TabPage tabPageReport;
		private System.Windows.Forms.SplitContainer splitContainerReport;
		private expensesbook.expbDataViewControl treeViewGroup;
		private System.Windows.Forms.SplitContainer splitContainerDataGridViewCategory;
		private expensesbook.expbDataViewControl dataGridViewReport;
		private System.Windows.Forms.TabControl tabControlReportsGrid;
		private System.Windows.Forms.TabPage tabPageGridReport0;
		private expensesbook.expbDataViewControl dataGridViewReport0;
		private System.Windows.Forms.TabPage tabPageGridReport1;
		private expensesbook.expbDataViewControl dataGridViewReport1;
		private System.Windows.Forms.TabPage tabPageConfig;
		private System.Windows.Forms.TabControl tabControlSettings;
		private System.Windows.Forms.TabPage tabPageAccounts;
		private expensesbook.expbDataViewControl dataGridViewAccounts;
		private System.Windows.Forms.TabPage tabPageCategories;
		private expensesbook.expbDataViewControl treeViewCategory;
		private System.Windows.Forms.TabPage tabPageProjects;
		private expensesbook.expbDataViewControl treeViewProject;
		private System.Windows.Forms.TabPage tabPageCurrency;
		private expensesbook.expbDataViewControl dataGridViewCurrency;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton4r;
		private System.Windows.Forms.ToolStripButton toolStripButton3r;
		private System.Windows.Forms.ToolStripButton toolStripButton2r;
		private System.Windows.Forms.ToolStripButton toolStripButton1r;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		private System.Windows.Forms.ToolStripComboBox toolStripBaseComboBox;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripLabel toolStripLabel4rd;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
		private System.Windows.Forms.ToolStripButton toolStripButtonSearch;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusBalance;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ImageList imageList1;
		private ResourceManager commonResources = new ResourceManager(StringDecoder.Decode(""), typeof(CommonData).Assembly);
		
		public MainForm(Settings settings)
		{
			InitializeComponent();
			selectors = new ArrayList();
			this.settings = settings;
		}
		
		private void init()
		{
			FileInfo dataBaseFile = new FileInfo(settings.GetString(StringDecoder.Decode("")));
			if (!dataBaseFile.Exists)
			{
				MessageBox.Show(commonResources.GetString(StringDecoder.Decode("")), commonResources.GetString(StringDecoder.Decode("")), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			this.Text = StringDecoder.Decode("") + dataBaseFile.Name + StringDecoder.Decode("");
			
			dataGridViewAccounts.AbstractDataView = new expbDataGridView();
			dataAccounts = new DataExpb();
			dataAccounts.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataAccounts.Open(StringDecoder.Decode(""), StringDecoder.Decode(""), settings.GetString(StringDecoder.Decode("")));
			linkAccounts = new linkData(dataGridViewAccounts, dataAccounts);
			linkAccounts.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkAccounts.InitLink();
			toolStripBaseComboBox.ComboBox.DataSource = dataAccounts.DataViewExpDB;
			toolStripBaseComboBox.ComboBox.DisplayMember = StringDecoder.Decode("");
			toolStripBaseComboBox.ComboBox.ValueMember = StringDecoder.Decode("");
			toolStripBaseComboBox.ComboBox.SelectedValue = setings.GetInt64(StringDecoder.Decode(""));
			
			treeViewCategory.AbstractDataView = new expbDataTreeView();
			dataCategory = new DataExpb();
			dataCategory.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataCategory.Open(StringDecoder.Decode(""), StringDecoder.Decode(""), settings.GetString(StringDecoder.Decode("")));
			dataCategory.OnDataUpdated += new DataExpb.DataUpdated(DataCategoryUpdated);
			linkCategory = new linkData(treeViewCategory, dataCategory);
			linkCategory.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkCategory.InitLink();
			
			treeViewProject.AbstractDataView = new expbDataTreeView();
			dataProject = new DataExpb();
			dataProject.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataProject.OnDataUpdated += new DataExpb.DataUpdated(DataProjectUpdated);
			dataProject.Open(StringDecoder.Decode(""), StringDecoder.Decode(""), settings.GetString(StringDecoder.Decode("")));
			linkProject = new linkData(treeViewProject, dataProject);
			linkProject.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkProject.InitLink();
			
			dataGridViewCurrency.AbstractDataView = new expbDataGridView();
			dataCurrency = new DataExpb();
			dataCurrency.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataCurrency.OnDataUpdated += new DataExpb.DataUpdated(DataCurrencyUpdated);
			dataCurrency.Open(StringDecoder.Decode(""), StringDecoder.Decode(""), settings.GetString(StringDecoder.Decode("")));
			linkCurrency = new linkData(dataGridViewCurrency, dataCurrency);
			linkCurrency.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkCurrency.InitLink();
			
			initBalance();
			
			dataGridViewLastTransaction.AbstractDataView = new expbDataGridView();
			dataGridViewLastTransaction.AbstractRowEditor = createTransactionEditor();
			dataTransactions = new DataExpb();
			dataTransactions.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataTransactions.OnDataUpdated += new DataExpb.DataUpdated(DataTransactionsUpdated);
			dataTransactions.Open(StringDecoder.Decode(""), StringDecoder.Decode(""), settings.GetString(StringDecoder.Decode("")));
			if (toolStripBaseComboBox.ComboBox.SelectedValue != null)
			{
				dataTransactions.StartFilter = StringDecoder.Decode("") + toolStripBaseComboBox.ComboBox.SelectedValue.ToString();
			}
			linkTransactions = new linkData(dataGridViewLastTransaction, dataTransactions);
			linkTransactions.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkTransactions.InitLink();
			dataGridViewLastTransaction.Init();
			
			DataGridViewColumn linkColumn = new DataGridViewImageColumn();
			linkColumn.Width = 25;
			linkColumn.DisplayIndex = 3;
			linkColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			linkColumn.Name = StringDecoder.Decode("");
			linkColumn.HeaderText = StringDecoder.Decode("");
			linkColumn.ToolTipText = commonResources.GetString(StringDecoder.Decode(""));
			((expbDataGridView)dataGridViewLastTransaction.AbstractDataView).AddColumn(linkColumn);
			DataGridView transactionsGrid = (DataGridView)dataGridViewLastTransaction.AbstractDataView.DisplayDataControl;
			transactionsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			transactionsGrid.CellClick += new DataGridViewCellEventHandler(TransactionsCellClick);
			transactionsGrid.CellPainting += new DataGridViewCellPaintingEventHandler(TransactionsCellPainting);
			transactionsGrid.Columns[StringDecoder.Decode("")].DefaultCellStyle.BackColor = Params.ButtomLinkCellColor;
			transactionsGrid.Columns[StringDecoder.Decode("")].DefaultCellStyle.Font = Params.TransactionNameFont;
			transactionsGrid.Columns[StringDecoder.Decode("")].DefaultCellStyle.BackColor = Params.ButtomLinkCellColor;
			transactionsGrid.Columns[StringDecoder.Decode("")].Visible = false;
			transactionsGrid.Columns[StringDecoder.Decode("")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			transactionsGrid.Columns[StringDecoder.Decode("")].Width = 100;
			transactionsGrid.Columns[StringDecoder.Decode("")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			transactionsGrid.Columns[StringDecoder.Decode("")].Width = 150;
			transactionsGrid.Columns[StringDecoder.Decode("")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			transactionsGrid.Columns[StringDecoder.Decode("")].Width = 150;
			transactionsGrid.Columns[StringDecoder.Decode("")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			transactionsGrid.Columns[StringDecoder.Decode("")].Width = 50;
			transactionsGrid.Columns[StringDecoder.Decode("")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			transactionsGrid.Columns[StringDecoder.Decode("")].Width = 150;
			transactionsGrid.Columns[StringDecoder.Decode("")].DefaultCellStyle.Font = Params.TransactionValueFont;
			transactionsGrid.Columns[StringDecoder.Decode("")].DefaultCellStyle.ForeColor = Params.ExpendValueColor;
			
			treeViewGroup.AbstractDataView = new expbDataTreeView();
			dataGroup = new DataExpb();
			dataGroup.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataGroup.Open(StringDecoder.Decode(""), StringDecoder.Decode(""), settings.GetString(StringDecoder.Decode("")));
			linkGroup = new linkData(treeViewGroup, dataGroup);
			linkGroup.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkGroup.InitLink();
			treeViewGroup.OnCurrentRowChanged += new expbAbstractDataView.CurrentRowChanged(GroupCurrentRowChanged);
			
			dataGridViewReport.AbstractDataView = new expbDataGridView();
			dataReport = new DataExpb(dataGroup.CONN);
			dataReport.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataReport.Table = dataTransactions.Table;
			dataGridViewReport.OnFilterChanged += new expbDataViewControl.FilterChanged(ReportFilterChanged);
			linkReport = new linkData(dataGridViewReport, dataReport);
			linkReport.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkReport.InitLink();
			
			DataGridViewColumn reportLinkColumn = new DataGridViewImageColumn();
			reportLinkColumn.Width = 25;
			reportLinkColumn.DisplayIndex = 3;
			reportLinkColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			reportLinkColumn.Name = StringDecoder.Decode("");
			reportLinkColumn.HeaderText = StringDecoder.Decode("");
			reportLinkColumn.ToolTipText = commonResources.GetString(StringDecoder.Decode(""));
			((expbDataGridView)dataGridViewReport.AbstractDataView).AddColumn(reportLinkColumn);
			DataGridView reportGrid = (DataGridView)dataGridViewReport.AbstractDataView.DisplayDataControl;
			reportGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			reportGrid.CellClick += new DataGridViewCellEventHandler(TransactionsCellClick);
			reportGrid.CellPainting += new DataGridViewCellPaintingEventHandler(TransactionsCellPainting);
			reportGrid.Columns[StringDecoder.Decode("")].DefaultCellStyle.BackColor = Params.ButtomLinkCellColor;
			reportGrid.Columns[StringDecoder.Decode("")].DefaultCellStyle.Font = Params.TransactionNameFont;
			reportGrid.Columns[StringDecoder.Decode("")].DefaultCellStyle.BackColor = Params.ButtomLinkCellColor;
			reportGrid.Columns[StringDecoder.Decode("")].Visible = false;
			reportGrid.Columns[StringDecoder.Decode("")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			reportGrid.Columns[StringDecoder.Decode("")].Width = 100;
			reportGrid.Columns[StringDecoder.Decode("")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			reportGrid.Columns[StringDecoder.Decode("")].Width = 150;
			reportGrid.Columns[StringDecoder.Decode("")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			reportGrid.Columns[StringDecoder.Decode("")].Width = 150;
			reportGrid.Columns[StringDecoder.Decode("")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			reportGrid.Columns[StringDecoder.Decode("")].Width = 50;
			reportGrid.Columns[StringDecoder.Decode("")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			reportGrid.Columns[StringDecoder.Decode("")].Width = 150;
			reportGrid.Columns[StringDecoder.Decode("")].DefaultCellStyle.Font = Params.TransactionValueFont;
			reportGrid.Columns[StringDecoder.Decode("")].DefaultCellStyle.ForeColor = Params.ExpendValueColor;
			dataGridViewReport.SetAddEnable(false);
			dataGridViewReport.SetDeleteEnable(false);
			dataGridViewReport.SetEditEnable(false);
			dataGridViewReport.SetFilterEnable(true);
			dataGridViewReport.SetQuickFind(false);
			dataGridViewReport.SetSelectButton(false);
			dataGridViewReport.SetShowFilter(true);
			dataGridViewReport.SetShowToolbar(true);
			dataGridViewReport.ColInfoByName(StringDecoder.Decode("")).isSelectable = true;
			dataGridViewReport.ColInfoByName(StringDecoder.Decode("")).Visible = true;
			dataGridViewReport.Init();
			dataGridViewReport.OnCurrentRowChanged += new expbAbstractDataView.CurrentRowChanged(ReportCurrentRowChanged);
			
			dataGridViewReport1.Visible = false;
			
			RowSelectorAdapter projectSelector = new RowSelectorAdapter();
			projectSelector.Bind(dataProject, StringDecoder.Decode(""));
			selectors.Add(projectSelector);
			RowSelectorAdapter categorySelector = new RowSelectorAdapter();
			categorySelector.Bind(dataCategory, StringDecoder.Decode(""));
			selectors.Add(categorySelector);
			dataGridViewLastTransaction.Selectors = selectors;
			dataGridViewReport.Selectors = selectors;
			applyAccountFilter();
		}
		
		private void colorValueCell(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			double value = (double)grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
			if (value >= 0d)
			{
				grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Params.IncomeValueColor;
			}
			else
			{
				grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Params.ExpendValueColor;
			}
		}
		
		private void paintLinkCell(object sender, DataGridViewCellPaintingEventArgs e)
		{
			e.Paint(e.CellBounds, DataGridViewPaintParts.All);
			Brush brush = new SolidBrush(Params.ButtomLinkCellColor);
			DataGridView grid = (DataGridView)sender;
			int width = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Size.Width - 1;
			int height = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Size.Height - 1;
			e.Graphics.FillRectangle(brush, e.CellBounds.Left, e.CellBounds.Top, width, height);
			e.Graphics.DrawImage(imageList1.Images[StringDecoder.Decode("")], e.CellBounds.Left + 3, e.CellBounds.Top + 3);
			e.Handled = true;
		}
		
		private void initBalance()
		{
			treeViewAccounts.AbstractDataView = new expbDataGridView();
			dataBalance = new DataExpb();
			dataBalance.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataBalance.Open(StringDecoder.Decode(""), StringDecoder.Decode(""), settings.GetString(StringDecoder.Decode("")));
			linkBalance = new linkData(treeViewAccounts, dataBalance);
			linkBalance.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkBalance.InitLink();
			DataGridView balanceGrid = (DataGridView)treeViewAccounts.AbstractDataView.DisplayDataControl;
			balanceGrid.Columns[StringDecoder.Decode("")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			balanceGrid.Columns[StringDecoder.Decode("")].Width = 50;
			balanceGrid.Columns[StringDecoder.Decode("")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			balanceGrid.Columns[StringDecoder.Decode("")].Width = 150;
			balanceGrid.Columns[StringDecoder.Decode("")].DefaultCellStyle.Font = Params.TransactionValueFont;
			balanceGrid.Columns[StringDecoder.Decode("")].DefaultCellStyle.ForeColor = Params.ExpendValueColor;
			balanceGrid.CellPainting += new DataGridViewCellPaintingEventHandler(BalanceCellPainting);
		}
		
		private void showReport(DataRow row)
		{
			if (row == null)
			{
				return;
			}
			if (row[StringDecoder.Decode("")].ToString() == StringDecoder.Decode(""))
			{
				dataGridViewReport0.Visible = false;
				return;
			}
			string query = row[StringDecoder.Decode("")].ToString();
			if (dataGridViewReport.FilterSQLite != StringDecoder.Decode(""))
			{
				query = query.Replace(StringDecoder.Decode(""), StringDecoder.Decode("") + dataGridViewReport.FilterSQLite.Replace(StringDecoder.Decode(""), StringDecoder.Decode("")));
			}
			else
			{
				query = query.Replace(StringDecoder.Decode(""), StringDecoder.Decode(""));
			}
			dataGridViewReport0.Visible = true;
			dataGridViewReport0.AbstractDataView = new expbDataGridView();
			DataExpbReportQuery reportQuery = new DataExpbReportQuery();
			reportQuery.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			reportQuery.Open(query, settings.GetString(StringDecoder.Decode("")));
			linkData reportLink = new linkData(dataGridViewReport0, reportQuery);
			reportLink.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			reportLink.InitLink();
			try
			{
				DataGridView grid = (DataGridView)dataGridViewReport0.AbstractDataView.DisplayDataControl;
				grid.Columns[StringDecoder.Decode("")].DefaultCellStyle.Font = Params.TransactionValueFont;
				grid.Columns[StringDecoder.Decode("")].DefaultCellStyle.ForeColor = Params.ExpendValueColor;
				grid.Columns[StringDecoder.Decode("")].Width = 150;
				grid.Columns[StringDecoder.Decode("")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				grid.Columns[StringDecoder.Decode("")].Width = 50;
				grid.Columns[StringDecoder.Decode("")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				grid.CellPainting += new DataGridViewCellPaintingEventHandler(ReportCellPainting);
				grid.Columns[0].DefaultCellStyle.BackColor = Params.ButtomLinkCellColor;
				grid.Columns[0].DefaultCellStyle.Font = Params.TransactionNameFont;
				DataGridViewColumn linkColumn = new DataGridViewImageColumn();
				linkColumn.Width = 25;
				linkColumn.DisplayIndex = 1;
				linkColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				linkColumn.Name = StringDecoder.Decode("");
				linkColumn.HeaderText = StringDecoder.Decode("");
				linkColumn.ToolTipText = commonResources.GetString(StringDecoder.Decode(""));
				((expbDataGridView)dataGridViewReport0.AbstractDataView).AddColumn(linkColumn);
				grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				grid.CellClick += new DataGridViewCellEventHandler(ReportCellClick);
				grid.CellPainting += new DataGridViewCellPaintingEventHandler(ReportCellPainting);
			}
			catch
			{
			}
			dataGridViewReport1.Visible = true;
			GraphSettings graphSettings = new GraphSettings();
			graphSettings.columnsName = row[StringDecoder.Decode("")].ToString().Split(StringDecoder.Decode("").ToCharArray());
			graphSettings.XColumnName = row[StringDecoder.Decode("")].ToString();
			graphSettings.YColumnName = row[StringDecoder.Decode("")].ToString();
			graphSettings.SeriesPrefix = row[StringDecoder.Decode("")].ToString();
			graphSettings.IsValueShownAsLabel = (bool)row[StringDecoder.Decode("")];
			try
			{
				graphSettings.chartType = (int)row[StringDecoder.Decode("")];
			}
			catch
			{
			}
			dataGridViewReport1.AbstractDataView = new expbDataGraphView(graphSettings);
			linkData graphLink = new linkData(dataGridViewReport1, reportQuery);
			graphLink.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			graphLink.InitLink();
		}
		
		private ExpbTransactionRowEditor createTransactionEditor()
		{
			ExpbTransactionRowEditor editor = new ExpbTransactionRowEditor();
			dataEditorCategory = new DataExpb();
			dataEditorCategory.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataEditorCategory.Open(StringDecoder.Decode(""), StringDecoder.Decode(""), settings.GetString(StringDecoder.Decode("")));
			editor.expbDataViewControlCategory.AbstractDataView = new expbDataTreeView();
			linkEditorCategory = new linkData(editor.expbDataViewControlCategory, dataEditorCategory);
			linkEditorCategory.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkEditorCategory.InitLink();
			dataEditorProject = new DataExpb();
			dataEditorProject.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataEditorProject.Open(StringDecoder.Decode(""), StringDecoder.Decode(""), settings.GetString(StringDecoder.Decode("")));
			editor.expbDataViewControlProject.AbstractDataView = new expbDataTreeView();
			linkEditorProject = new linkData(editor.expbDataViewControlProject, dataEditorProject);
			linkEditorProject.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkEditorProject.InitLink();
			editor.ComboBoxCurrency.DataSource = dataCurrency.DataViewExpDB.Table;
			editor.ComboBoxCurrency.DisplayMember = StringDecoder.Decode("");
			editor.ComboBoxCurrency.ValueMember = StringDecoder.Decode("");
			editor.ComboBoxCurrency.SelectedValue = setings.GetInt64(StringDecoder.Decode(""));
			editor.ComboBoxCurrency.SelectedValueChanged += new EventHandler(ComboBoxCurrencySelectedValueChanged);
			editor.ComboBoxAccounts.DataSource = dataAccounts.DataViewExpDB.Table;
			editor.ComboBoxAccounts.DisplayMember = StringDecoder.Decode("");
			editor.ComboBoxAccounts.ValueMember = StringDecoder.Decode("");
			ToolStripBaseComboBoxSelectedIndexChanged(this, new EventArgs());
			return editor;
		}
		
		private void applyAccountFilter()
		{
			if (toolStripBaseComboBox.ComboBox.SelectedValue == null || dataTransactions == null)
			{
				return;
			}
			dataTransactions.StartFilter = StringDecoder.Decode("") + toolStripBaseComboBox.ComboBox.SelectedValue.ToString();
			((ExpbTransactionRowEditor)dataGridViewLastTransaction.AbstractRowEditor).ComboBoxAccounts.SelectedValue = toolStripBaseComboBox.ComboBox.SelectedValue;
			setings.SetInt64(StringDecoder.Decode(""), (long)toolStripBaseComboBox.ComboBox.SelectedValue);
		}
		
		private void ReportCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			int valueIndex = grid.Columns[StringDecoder.Decode("")].Index;
			int linkIndex = grid.Columns[StringDecoder.Decode("")].Index;
			if (e.ColumnIndex == valueIndex && e.RowIndex >= 0)
			{
				colorValueCell(sender, e);
			}
			if (e.ColumnIndex == linkIndex && e.RowIndex >= 0)
			{
				paintLinkCell(sender, e);
			}
		}
		
		private void DataTransactionsUpdated(object sender, EventArgs e)
		{
			initBalance();
		}
		
		private void MainFormLoad(object sender, EventArgs e)
		{
			setings = new Settings(settings.GetString(StringDecoder.Decode("")));
			init();
		}
		
		private void TransactionsCellClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			int linkIndex = grid.Columns[StringDecoder.Decode("")].Index;
			if (e.ColumnIndex == linkIndex && e.RowIndex >= 0)
			{
				Search.SearchPrice(grid.Rows[e.RowIndex].Cells[StringDecoder.Decode("")].Value.ToString());
			}
		}
		
		private void ReportCellClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			int linkIndex = grid.Columns[StringDecoder.Decode("")].Index;
			if (e.ColumnIndex == linkIndex && e.RowIndex >= 0)
			{
				Search.SearchPrice(grid.Rows[e.RowIndex].Cells[0].Value.ToString());
			}
		}
		
		private void BalanceCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			int valueIndex = ((DataGridView)sender).Columns[StringDecoder.Decode("")].Index;
			if (e.ColumnIndex == valueIndex && e.RowIndex >= 0)
			{
				colorValueCell(sender, e);
			}
		}
		
		private void TransactionsCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			int linkIndex = grid.Columns[StringDecoder.Decode("")].Index;
			int valueIndex = grid.Columns[StringDecoder.Decode("")].Index;
			if (e.ColumnIndex == valueIndex && e.RowIndex >= 0)
			{
				colorValueCell(sender, e);
			}
			if (e.ColumnIndex == linkIndex && e.RowIndex >= 0)
			{
				paintLinkCell(sender, e);
			}
		}
		
		private void ReportFilterChanged(object sender, ExpbFilterEventArgs e)
		{
			showReport(treeViewGroup.AbstractDataView.currenRow);
		}
		
		private void GroupCurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
		{
			showReport(e.CurrentRow);
		}
		
		private void ReportCurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
		{
		}
		
		private void DataProjectUpdated(object sender, EventArgs e)
		{
			dataGridViewLastTransaction.AbstractRowEditor = createTransactionEditor();
		}
		
		private void DataCurrencyUpdated(object sender, EventArgs e)
		{
			dataGridViewLastTransaction.AbstractRowEditor = createTransactionEditor();
		}
		
		private void DataCategoryUpdated(object sender, EventArgs e)
		{
			dataGridViewLastTransaction.AbstractRowEditor = createTransactionEditor();
		}
		
		private void ComboBoxCurrencySelectedValueChanged(object sender, EventArgs e)
		{
			setings.SetInt64(StringDecoder.Decode(""), (long)((ComboBox)sender).SelectedValue);
		}
		
		private void DataErrorOccured(object sender, ExpbErrorEventArgs e)
		{
			MessageBox.Show(e.ExpbException.Message.ToString(), e.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		
		private void SettingsToolStripMenuItem1Click(object sender, EventArgs e)
		{
		}
		
		private void DataGridViewAccountsLoad(object sender, EventArgs e)
		{
		}
		
		private void ToolStripButton2rClick(object sender, EventArgs e)
		{
		}
		
		private void ToolStripBaseComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			applyAccountFilter();
		}
		
		private void ToolStripBaseComboBoxClick(object sender, EventArgs e)
		{
		}
		
		private void addExpenseAutomationOrFactPlanningToolStripMenuItem_Click(object sender, EventArgs e)
        {
			try
			{
				BalanceDialog frm = new BalanceDialog(dataAccounts, dataCurrency, dataCategory, dataProject, dataTransactions);
				frm.ShowDialog();
			}
			catch
			{
			}
        } 
		
		private void createDBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DatabaseSelectForm frm = new DatabaseSelectForm();
			frm.ShowDialog();
			if (frm.SelectedBase != "")
            {
                settings.SetString("dataBase", frm.SelectedBase);                
				settings.SetBool("start", false);
				settings.Save(); 
				setings = new Settings(settings.GetString("configPath"));
				init();
            }
        }
		
		private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
			AboutForm frm = new AboutForm();
			frm.ShowDialog();
        }  
		
		private void HowToToolStripMenuItem_Click(object sender, EventArgs e)
        {
			Process.Start(Params.HowToPath);
        }		
		
		private void bugReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
			Process.Start(Params.ForumPath);
        }  
		
		private void contentOfManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
			Process.Start(Params.DownloadsPath);
        }  		
		
		private void MenuStartDropDownOpened(object sender, EventArgs e)
		{
			itemHoverEnter(sender);
		}
		
		private void itemHoverEnter(object sender)
		{
			((ToolStripMenuItem)sender).ForeColor = Color.FromArgb(0, 232, 151, 0);
		}
		
		private void MenuStartDropDownClosed(object sender, EventArgs e)
		{
		}
		
		private void ToolStripButtonSearchClick(object sender, EventArgs e)
		{
			if (toolStripTextBox2.Text != StringDecoder.Decode(""))
			{
				Search.SearchAll(toolStripTextBox2.Text);
			}
		}
		
		private void ToolStripTextBox2KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13 && toolStripTextBox2.Text != StringDecoder.Decode(""))
			{
				Search.SearchAll(toolStripTextBox2.Text);
			}
		}
		
		/// <summary>
		///  уничтожение объекта формы в памяти
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			//ставим названия переменных для текущего интерфейса
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			expensesbook.expbDataGridView expbDataGridView1 = new expensesbook.expbDataGridView();
			expensesbook.expbSimpleEditor expbSimpleEditor1 = new expensesbook.expbSimpleEditor();
			expensesbook.expbDataGridView expbDataGridView2 = new expensesbook.expbDataGridView();
			expensesbook.expbSimpleEditor expbSimpleEditor2 = new expensesbook.expbSimpleEditor();
			expensesbook.expbDataGridView expbDataGridView3 = new expensesbook.expbDataGridView();
			expensesbook.expbSimpleEditor expbSimpleEditor3 = new expensesbook.expbSimpleEditor();
			expensesbook.expbDataGridView expbDataGridView4 = new expensesbook.expbDataGridView();
			expensesbook.expbSimpleEditor expbSimpleEditor4 = new expensesbook.expbSimpleEditor();
			expensesbook.expbDataGridView expbDataGridView5 = new expensesbook.expbDataGridView();
			expensesbook.expbSimpleEditor expbSimpleEditor5 = new expensesbook.expbSimpleEditor();
			expensesbook.expbDataGridView expbDataGridView6 = new expensesbook.expbDataGridView();
			expensesbook.expbSimpleEditor expbSimpleEditor6 = new expensesbook.expbSimpleEditor();
			expensesbook.expbDataGridView expbDataGridView7 = new expensesbook.expbDataGridView();
			expensesbook.expbSimpleEditor expbSimpleEditor7 = new expensesbook.expbSimpleEditor();
			expensesbook.expbDataGridView expbDataGridView8 = new expensesbook.expbDataGridView();
			expensesbook.expbSimpleEditor expbSimpleEditor8 = new expensesbook.expbSimpleEditor();
			expensesbook.expbDataGridView expbDataGridView9 = new expensesbook.expbDataGridView();
			expensesbook.expbSimpleEditor expbSimpleEditor9 = new expensesbook.expbSimpleEditor();
			expensesbook.expbDataGridView expbDataGridView10 = new expensesbook.expbDataGridView();
			expensesbook.expbSimpleEditor expbSimpleEditor10 = new expensesbook.expbSimpleEditor();
			//Создание контролов 
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.createDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.addExpenseAutomationOrFactPlanningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HowToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bugReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
			this.contentOfManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageStart = new System.Windows.Forms.TabPage();
			this.splitContainerStart = new System.Windows.Forms.SplitContainer();
			this.treeViewAccounts = new expensesbook.expbDataViewControl();
			this.dataGridViewLastTransaction = new expensesbook.expbDataViewControl();
			this.tabPageReport = new System.Windows.Forms.TabPage();
			this.splitContainerReport = new System.Windows.Forms.SplitContainer();
			this.treeViewGroup = new expensesbook.expbDataViewControl();
			this.splitContainerDataGridViewCategory = new System.Windows.Forms.SplitContainer();
			this.dataGridViewReport = new expensesbook.expbDataViewControl();
			this.tabControlReportsGrid = new System.Windows.Forms.TabControl();
			this.tabPageGridReport0 = new System.Windows.Forms.TabPage();
			this.dataGridViewReport0 = new expensesbook.expbDataViewControl();
			this.tabPageGridReport1 = new System.Windows.Forms.TabPage();
			this.dataGridViewReport1 = new expensesbook.expbDataViewControl();
			this.tabPageConfig = new System.Windows.Forms.TabPage();
			this.tabControlSettings = new System.Windows.Forms.TabControl();
			this.tabPageAccounts = new System.Windows.Forms.TabPage();
			this.dataGridViewAccounts = new expensesbook.expbDataViewControl();
			this.tabPageCategories = new System.Windows.Forms.TabPage();
			this.treeViewCategory = new expensesbook.expbDataViewControl();
			this.tabPageProjects = new System.Windows.Forms.TabPage();
			this.treeViewProject = new expensesbook.expbDataViewControl();
			this.tabPageCurrency = new System.Windows.Forms.TabPage();
			this.dataGridViewCurrency = new expensesbook.expbDataViewControl();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton4r = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3r = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2r = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton1r = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripBaseComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel4rd = new System.Windows.Forms.ToolStripLabel();
			this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripButtonSearch = new System.Windows.Forms.ToolStripButton();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusBalance = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.menuStrip1.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPageStart.SuspendLayout();
			this.splitContainerStart.Panel1.SuspendLayout();
			this.splitContainerStart.Panel2.SuspendLayout();
			this.splitContainerStart.SuspendLayout();
			this.tabPageReport.SuspendLayout();
			this.splitContainerReport.Panel1.SuspendLayout();
			this.splitContainerReport.Panel2.SuspendLayout();
			this.splitContainerReport.SuspendLayout();
			this.splitContainerDataGridViewCategory.Panel1.SuspendLayout();
			this.splitContainerDataGridViewCategory.Panel2.SuspendLayout();
			this.splitContainerDataGridViewCategory.SuspendLayout();
			this.tabControlReportsGrid.SuspendLayout();
			this.tabPageGridReport0.SuspendLayout();
			this.tabPageGridReport1.SuspendLayout();
			this.tabPageConfig.SuspendLayout();
			this.tabControlSettings.SuspendLayout();
			this.tabPageAccounts.SuspendLayout();
			this.tabPageCategories.SuspendLayout();
			this.tabPageProjects.SuspendLayout();
			this.tabPageCurrency.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(51,51,51);
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileMenu,
			this.helpToolStripMenuItem});
			resources.ApplyResources(this.menuStrip1, "menuStrip1");
			this.menuStrip1.Name = "menuStrip1";
			// 
			// fileMenu
			// 
			this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.createDBToolStripMenuItem,
			this.toolStripMenuItem7,
			this.toolStripMenuItem1,
			this.addExpenseAutomationOrFactPlanningToolStripMenuItem,
			this.toolStripMenuItem3,
			this.toolStripMenuItem6});
			resources.ApplyResources(this.fileMenu, "fileMenu");
			this.fileMenu.ForeColor = System.Drawing.Color.FromArgb(232,151,0);
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.DropDownClosed += new System.EventHandler(this.MenuStartDropDownClosed);
			this.fileMenu.DropDownOpened += new System.EventHandler(this.MenuStartDropDownOpened);
			// 
			// createDBToolStripMenuItem
			// 
			resources.ApplyResources(this.createDBToolStripMenuItem, "createDBToolStripMenuItem");
			this.createDBToolStripMenuItem.Name = "createDBToolStripMenuItem";
			this.createDBToolStripMenuItem.Click += new System.EventHandler(this.createDBToolStripMenuItem_Click);
			// 
			// toolStripMenuItem7
			// 
			resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.SettingsToolStripMenuItem1Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			// 
			// addExpenseAutomationOrFactPlanningToolStripMenuItem
			// 
			resources.ApplyResources(this.addExpenseAutomationOrFactPlanningToolStripMenuItem, "addExpenseAutomationOrFactPlanningToolStripMenuItem");
			this.addExpenseAutomationOrFactPlanningToolStripMenuItem.Name = "addExpenseAutomationOrFactPlanningToolStripMenuItem";
			this.addExpenseAutomationOrFactPlanningToolStripMenuItem.Click += new System.EventHandler(this.addExpenseAutomationOrFactPlanningToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
			// 
			// toolStripMenuItem6
			// 
			resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Click += new System.EventHandler(this.ExitToolStripMenuItemClick);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.HowToToolStripMenuItem,
			this.bugReportToolStripMenuItem,
			this.toolStripMenuItem11,
			this.contentOfManualToolStripMenuItem,
			this.toolStripMenuItem12,
			this.aboutUsToolStripMenuItem});
			resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
			this.helpToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(232,151,0);
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			// 
			// HowToToolStripMenuItem
			// 
			resources.ApplyResources(this.HowToToolStripMenuItem, "HowToToolStripMenuItem");
			this.HowToToolStripMenuItem.Name = "HowToToolStripMenuItem";
			this.HowToToolStripMenuItem.Click += new System.EventHandler(this.HowToToolStripMenuItem_Click);
			// 
			// bugReportToolStripMenuItem
			// 
			resources.ApplyResources(this.bugReportToolStripMenuItem, "bugReportToolStripMenuItem");
			this.bugReportToolStripMenuItem.Name = "bugReportToolStripMenuItem";
			this.bugReportToolStripMenuItem.Click += new System.EventHandler(this.bugReportToolStripMenuItem_Click);
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			resources.ApplyResources(this.toolStripMenuItem11, "toolStripMenuItem11");
			// 
			// contentOfManualToolStripMenuItem
			// 
			resources.ApplyResources(this.contentOfManualToolStripMenuItem, "contentOfManualToolStripMenuItem");
			this.contentOfManualToolStripMenuItem.Name = "contentOfManualToolStripMenuItem";
			this.contentOfManualToolStripMenuItem.Click += new System.EventHandler(this.contentOfManualToolStripMenuItem_Click);
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			resources.ApplyResources(this.toolStripMenuItem12, "toolStripMenuItem12");
			// 
			// aboutUsToolStripMenuItem
			// 
			resources.ApplyResources(this.aboutUsToolStripMenuItem, "aboutUsToolStripMenuItem");
			this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
			this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
			// 
			// tabControl
			// 
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.Controls.Add(this.tabPageStart);
			this.tabControl.Controls.Add(this.tabPageReport);
			this.tabControl.Controls.Add(this.tabPageConfig);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			// 
			// tabPageStart
			// 
			this.tabPageStart.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageStart.Controls.Add(this.splitContainerStart);
			resources.ApplyResources(this.tabPageStart, "tabPageStart");
			this.tabPageStart.Name = "tabPageStart";
			// 
			// splitContainerStart
			// 
			resources.ApplyResources(this.splitContainerStart, "splitContainerStart");
			this.splitContainerStart.Name = "splitContainerStart";
			// 
			// splitContainerStart.Panel1
			// 
			this.splitContainerStart.Panel1.Controls.Add(this.treeViewAccounts);
			// 
			// splitContainerStart.Panel2
			// 
			this.splitContainerStart.Panel2.Controls.Add(this.dataGridViewLastTransaction);
			// 
			// treeViewAccounts
			// 
			expbDataGridView1.currenRow = null;
			expbDataGridView1.DataSource = null;
			expbDataGridView1.dvExpbData = null;
			expbDataGridView1.dvSet = null;
			expbDataGridView1.FilterCurrentRow = null;
			this.treeViewAccounts.AbstractDataView = expbDataGridView1;
			expbSimpleEditor1.row = null;
			this.treeViewAccounts.AbstractRowEditor = expbSimpleEditor1;
			this.treeViewAccounts.BackColor = System.Drawing.SystemColors.Control;
			this.treeViewAccounts.DataSource = null;
			this.treeViewAccounts.DataViewExpDB = null;
			resources.ApplyResources(this.treeViewAccounts, "treeViewAccounts");
			this.treeViewAccounts.Name = "treeViewAccounts";
			this.treeViewAccounts.Selectors = (System.Collections.ArrayList)resources.GetObject("treeViewAccounts.Selectors");
			// 
			// dataGridViewLastTransaction
			// 
			expbDataGridView2.currenRow = null;
			expbDataGridView2.DataSource = null;
			expbDataGridView2.dvExpbData = null;
			expbDataGridView2.dvSet = null;
			expbDataGridView2.FilterCurrentRow = null;
			this.dataGridViewLastTransaction.AbstractDataView = expbDataGridView2;
			expbSimpleEditor2.row = null;
			this.dataGridViewLastTransaction.AbstractRowEditor = expbSimpleEditor2;
			this.dataGridViewLastTransaction.BackColor = System.Drawing.SystemColors.Control;
			this.dataGridViewLastTransaction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dataGridViewLastTransaction.DataSource = null;
			this.dataGridViewLastTransaction.DataViewExpDB = null;
			resources.ApplyResources(this.dataGridViewLastTransaction, "dataGridViewLastTransaction");
			this.dataGridViewLastTransaction.Name = "dataGridViewLastTransaction";
			this.dataGridViewLastTransaction.Selectors = (System.Collections.ArrayList)resources.GetObject("dataGridViewLastTransaction.Selectors");
			// 
			// tabPageReport
			// 
			this.tabPageReport.Controls.Add(this.splitContainerReport);
			resources.ApplyResources(this.tabPageReport, "tabPageReport");
			this.tabPageReport.Name = "tabPageReport";
			this.tabPageReport.UseVisualStyleBackColor = true;
			// 
			// splitContainerReport
			// 
			this.splitContainerReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.splitContainerReport, "splitContainerReport");
			this.splitContainerReport.Name = "splitContainerReport";
			// 
			// splitContainerReport.Panel1
			// 
			this.splitContainerReport.Panel1.Controls.Add(this.treeViewGroup);
			// 
			// splitContainerReport.Panel2
			// 
			this.splitContainerReport.Panel2.Controls.Add(this.splitContainerDataGridViewCategory);
			// 
			// treeViewGroup
			// 
			expbDataGridView3.currenRow = null;
			expbDataGridView3.DataSource = null;
			expbDataGridView3.dvExpbData = null;
			expbDataGridView3.dvSet = null;
			expbDataGridView3.FilterCurrentRow = null;
			this.treeViewGroup.AbstractDataView = expbDataGridView3;
			expbSimpleEditor3.row = null;
			this.treeViewGroup.AbstractRowEditor = expbSimpleEditor3;
			this.treeViewGroup.BackColor = System.Drawing.SystemColors.Control;
			this.treeViewGroup.DataSource = null;
			this.treeViewGroup.DataViewExpDB = null;
			resources.ApplyResources(this.treeViewGroup, "treeViewGroup");
			this.treeViewGroup.Name = "treeViewGroup";
			this.treeViewGroup.Selectors = (System.Collections.ArrayList)resources.GetObject("treeViewGroup.Selectors");
			// 
			// splitContainerDataGridViewCategory
			// 
			this.splitContainerDataGridViewCategory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.splitContainerDataGridViewCategory, "splitContainerDataGridViewCategory");
			this.splitContainerDataGridViewCategory.Name = "splitContainerDataGridViewCategory";
			// 
			// splitContainerDataGridViewCategory.Panel1
			// 
			this.splitContainerDataGridViewCategory.Panel1.Controls.Add(this.dataGridViewReport);
			// 
			// splitContainerDataGridViewCategory.Panel2
			// 
			this.splitContainerDataGridViewCategory.Panel2.Controls.Add(this.tabControlReportsGrid);
			// 
			// dataGridViewReport
			// 
			expbDataGridView4.currenRow = null;
			expbDataGridView4.DataSource = null;
			expbDataGridView4.dvExpbData = null;
			expbDataGridView4.dvSet = null;
			expbDataGridView4.FilterCurrentRow = null;
			this.dataGridViewReport.AbstractDataView = expbDataGridView4;
			expbSimpleEditor4.row = null;
			this.dataGridViewReport.AbstractRowEditor = expbSimpleEditor4;
			this.dataGridViewReport.BackColor = System.Drawing.SystemColors.Control;
			this.dataGridViewReport.DataSource = null;
			this.dataGridViewReport.DataViewExpDB = null;
			resources.ApplyResources(this.dataGridViewReport, "dataGridViewReport");
			this.dataGridViewReport.Name = "dataGridViewReport";
			this.dataGridViewReport.Selectors = (System.Collections.ArrayList)resources.GetObject("dataGridViewReport.Selectors");
			// 
			// tabControlReportsGrid
			// 
			this.tabControlReportsGrid.Controls.Add(this.tabPageGridReport0);
			this.tabControlReportsGrid.Controls.Add(this.tabPageGridReport1);
			resources.ApplyResources(this.tabControlReportsGrid, "tabControlReportsGrid");
			this.tabControlReportsGrid.Name = "tabControlReportsGrid";
			this.tabControlReportsGrid.SelectedIndex = 0;
			// 
			// tabPageGridReport0
			// 
			this.tabPageGridReport0.Controls.Add(this.dataGridViewReport0);
			resources.ApplyResources(this.tabPageGridReport0, "tabPageGridReport0");
			this.tabPageGridReport0.Name = "tabPageGridReport0";
			this.tabPageGridReport0.UseVisualStyleBackColor = true;
			// 
			// dataGridViewReport0
			// 
			expbDataGridView5.currenRow = null;
			expbDataGridView5.DataSource = null;
			expbDataGridView5.dvExpbData = null;
			expbDataGridView5.dvSet = null;
			expbDataGridView5.FilterCurrentRow = null;
			this.dataGridViewReport0.AbstractDataView = expbDataGridView5;
			expbSimpleEditor5.row = null;
			this.dataGridViewReport0.AbstractRowEditor = expbSimpleEditor5;
			this.dataGridViewReport0.BackColor = System.Drawing.SystemColors.Control;
			this.dataGridViewReport0.DataSource = null;
			this.dataGridViewReport0.DataViewExpDB = null;
			resources.ApplyResources(this.dataGridViewReport0, "dataGridViewReport0");
			this.dataGridViewReport0.Name = "dataGridViewReport0";
			this.dataGridViewReport0.Selectors = (System.Collections.ArrayList)resources.GetObject("dataGridViewReport0.Selectors");
			// 
			// tabPageGridReport1
			// 
			this.tabPageGridReport1.Controls.Add(this.dataGridViewReport1);
			resources.ApplyResources(this.tabPageGridReport1, "tabPageGridReport1");
			this.tabPageGridReport1.Name = "tabPageGridReport1";
			this.tabPageGridReport1.UseVisualStyleBackColor = true;
			// 
			// dataGridViewReport1
			// 
			expbDataGridView6.currenRow = null;
			expbDataGridView6.DataSource = null;
			expbDataGridView6.dvExpbData = null;
			expbDataGridView6.dvSet = null;
			expbDataGridView6.FilterCurrentRow = null;
			this.dataGridViewReport1.AbstractDataView = expbDataGridView6;
			expbSimpleEditor6.row = null;
			this.dataGridViewReport1.AbstractRowEditor = expbSimpleEditor6;
			this.dataGridViewReport1.BackColor = System.Drawing.SystemColors.Control;
			this.dataGridViewReport1.DataSource = null;
			this.dataGridViewReport1.DataViewExpDB = null;
			resources.ApplyResources(this.dataGridViewReport1, "dataGridViewReport1");
			this.dataGridViewReport1.Name = "dataGridViewReport1";
			this.dataGridViewReport1.Selectors = (System.Collections.ArrayList)resources.GetObject("dataGridViewReport1.Selectors");
			// 
			// tabPageConfig
			// 
			this.tabPageConfig.Controls.Add(this.tabControlSettings);
			resources.ApplyResources(this.tabPageConfig, "tabPageConfig");
			this.tabPageConfig.Name = "tabPageConfig";
			this.tabPageConfig.UseVisualStyleBackColor = true;
			// 
			// tabControlSettings
			// 
			this.tabControlSettings.Controls.Add(this.tabPageAccounts);
			this.tabControlSettings.Controls.Add(this.tabPageCategories);
			this.tabControlSettings.Controls.Add(this.tabPageProjects);
			this.tabControlSettings.Controls.Add(this.tabPageCurrency);
			resources.ApplyResources(this.tabControlSettings, "tabControlSettings");
			this.tabControlSettings.Multiline = true;
			this.tabControlSettings.Name = "tabControlSettings";
			this.tabControlSettings.SelectedIndex = 0;
			// 
			// tabPageAccounts
			// 
			this.tabPageAccounts.Controls.Add(this.dataGridViewAccounts);
			resources.ApplyResources(this.tabPageAccounts, StringDecoder.Decode(""));
			this.tabPageAccounts.Name = StringDecoder.Decode("");
			this.tabPageAccounts.UseVisualStyleBackColor = true;
			// 
			// dataGridViewAccounts
			// 
			expbDataGridView7.currenRow = null;
			expbDataGridView7.DataSource = null;
			expbDataGridView7.dvExpbData = null;
			expbDataGridView7.dvSet = null;
			expbDataGridView7.FilterCurrentRow = null;
			this.dataGridViewAccounts.AbstractDataView = expbDataGridView7;
			expbSimpleEditor7.row = null;
			this.dataGridViewAccounts.AbstractRowEditor = expbSimpleEditor7;
			this.dataGridViewAccounts.BackColor = System.Drawing.SystemColors.Control;
			this.dataGridViewAccounts.DataSource = null;
			this.dataGridViewAccounts.DataViewExpDB = null;
			resources.ApplyResources(this.dataGridViewAccounts, StringDecoder.Decode(""));
			this.dataGridViewAccounts.Name = StringDecoder.Decode("");
			this.dataGridViewAccounts.Selectors = (System.Collections.ArrayList)resources.GetObject(StringDecoder.Decode(""));
			this.dataGridViewAccounts.Load += new System.EventHandler(this.DataGridViewAccountsLoad);
			// 
			// tabPageCategories
			// 
			this.tabPageCategories.Controls.Add(this.treeViewCategory);
			resources.ApplyResources(this.tabPageCategories, StringDecoder.Decode(""));
			this.tabPageCategories.Name = StringDecoder.Decode("");
			this.tabPageCategories.UseVisualStyleBackColor = true;
			// 
			// treeViewCategory
			// 
			expbDataGridView8.currenRow = null;
			expbDataGridView8.DataSource = null;
			expbDataGridView8.dvExpbData = null;
			expbDataGridView8.dvSet = null;
			expbDataGridView8.FilterCurrentRow = null;
			this.treeViewCategory.AbstractDataView = expbDataGridView8;
			expbSimpleEditor8.row = null;
			this.treeViewCategory.AbstractRowEditor = expbSimpleEditor8;
			this.treeViewCategory.BackColor = System.Drawing.SystemColors.Control;
			this.treeViewCategory.DataSource = null;
			this.treeViewCategory.DataViewExpDB = null;
			resources.ApplyResources(this.treeViewCategory, "treeViewCategory");
			this.treeViewCategory.Name = "treeViewCategory";
			this.treeViewCategory.Selectors = (System.Collections.ArrayList)resources.GetObject("treeViewCategory.Selectors");
			// 
			// tabPageProjects
			// 
			this.tabPageProjects.Controls.Add(this.treeViewProject);
			resources.ApplyResources(this.tabPageProjects, StringDecoder.Decode(""));
			this.tabPageProjects.Name = StringDecoder.Decode("");
			this.tabPageProjects.UseVisualStyleBackColor = true;
			// 
			// treeViewProject
			// 
			expbDataGridView9.currenRow = null;
			expbDataGridView9.DataSource = null;
			expbDataGridView9.dvExpbData = null;
			expbDataGridView9.dvSet = null;
			expbDataGridView9.FilterCurrentRow = null;
			this.treeViewProject.AbstractDataView = expbDataGridView9;
			expbSimpleEditor9.row = null;
			this.treeViewProject.AbstractRowEditor = expbSimpleEditor9;
			this.treeViewProject.BackColor = System.Drawing.SystemColors.Control;
			this.treeViewProject.DataSource = null;
			this.treeViewProject.DataViewExpDB = null;
			resources.ApplyResources(this.treeViewProject, "treeViewProject");
			this.treeViewProject.Name = "treeViewProject";
			this.treeViewProject.Selectors = (System.Collections.ArrayList)resources.GetObject("treeViewProject.Selectors");
			// 
			// tabPageCurrency
			// 
			this.tabPageCurrency.Controls.Add(this.dataGridViewCurrency);
			resources.ApplyResources(this.tabPageCurrency, "tabPageCurrency");
			this.tabPageCurrency.Name = "tabPageCurrency";
			this.tabPageCurrency.UseVisualStyleBackColor = true;
			// 
			// dataGridViewCurrency
			// 
			expbDataGridView10.currenRow = null;
			expbDataGridView10.DataSource = null;
			expbDataGridView10.dvExpbData = null;
			expbDataGridView10.dvSet = null;
			expbDataGridView10.FilterCurrentRow = null;
			this.dataGridViewCurrency.AbstractDataView = expbDataGridView10;
			expbSimpleEditor10.row = null;
			this.dataGridViewCurrency.AbstractRowEditor = expbSimpleEditor10;
			this.dataGridViewCurrency.BackColor = System.Drawing.SystemColors.Control;
			this.dataGridViewCurrency.DataSource = null;
			this.dataGridViewCurrency.DataViewExpDB = null;
			resources.ApplyResources(this.dataGridViewCurrency, "dataGridViewCurrency");
			this.dataGridViewCurrency.Name = "dataGridViewCurrency";
			this.dataGridViewCurrency.Selectors = (System.Collections.ArrayList)resources.GetObject("dataGridViewCurrency.Selectors");
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(102,102,102);
			this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButton4r,
			this.toolStripButton3r,
			this.toolStripButton2r,
			this.toolStripButton1r,
			this.toolStripSeparator1,
			this.toolStripButton4,
			this.toolStripButton3,
			this.toolStripButton2,
			this.toolStripButton1,
			this.toolStripSeparator2,
			this.toolStripLabel3,
			this.toolStripBaseComboBox,
			this.toolStripSeparator5,
			this.toolStripLabel4rd,
			this.toolStripTextBox2,
			this.toolStripButtonSearch});
			this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			// 
			// toolStripButton4r
			// 
			this.toolStripButton4r.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButton4r, "toolStripButton4r");
			this.toolStripButton4r.Name = "toolStripButton4r";
			// 
			// toolStripButton3r
			// 
			this.toolStripButton3r.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButton3r, "toolStripButton3r");
			this.toolStripButton3r.Name = "toolStripButton3r";
			// 
			// toolStripButton2r
			// 
			this.toolStripButton2r.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButton2r, "toolStripButton2r");
			this.toolStripButton2r.Name = "toolStripButton2r";
			this.toolStripButton2r.Click += new System.EventHandler(this.ToolStripButton2rClick);
			// 
			// toolStripButton1r
			// 
			this.toolStripButton1r.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButton1r, "toolStripButton1r");
			this.toolStripButton1r.Name = "toolStripButton1r";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
			this.toolStripButton4.Name = "toolStripButton4";
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
			this.toolStripButton3.Name = "toolStripButton3";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
			this.toolStripButton2.Name = "toolStripButton2";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
			this.toolStripButton1.Name = "toolStripButton1";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.ForeColor = System.Drawing.Color.White;
			this.toolStripLabel3.Name = "toolStripLabel3";
			resources.ApplyResources(this.toolStripLabel3, "toolStripLabel3");
			// 
			// toolStripBaseComboBox
			// 
			this.toolStripBaseComboBox.Name = "toolStripBaseComboBox";
			resources.ApplyResources(this.toolStripBaseComboBox, "toolStripBaseComboBox");
			this.toolStripBaseComboBox.SelectedIndexChanged += new System.EventHandler(this.ToolStripBaseComboBoxSelectedIndexChanged);
			this.toolStripBaseComboBox.Click += new System.EventHandler(this.ToolStripBaseComboBoxClick);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
			// 
			// toolStripLabel4rd
			// 
			this.toolStripLabel4rd.ForeColor = System.Drawing.Color.White;
			this.toolStripLabel4rd.Name = "toolStripLabel4rd";
			resources.ApplyResources(this.toolStripLabel4rd, "toolStripLabel4rd");
			// 
			// toolStripTextBox2
			// 
			this.toolStripTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.toolStripTextBox2.Name = "toolStripTextBox2";
			resources.ApplyResources(this.toolStripTextBox2, "toolStripTextBox2");
			this.toolStripTextBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ToolStripTextBox2KeyPress);
			// 
			// toolStripButtonSearch
			// 
			this.toolStripButtonSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButtonSearch, "toolStripButtonSearch");
			this.toolStripButtonSearch.Name = "toolStripButtonSearch";
			this.toolStripButtonSearch.Click += new System.EventHandler(this.ToolStripButtonSearchClick);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusBalance,
			this.toolStripStatusLabel1});
			resources.ApplyResources(this.statusStrip, "statusStrip");
			this.statusStrip.Name = "statusStrip";
			// 
			// toolStripStatusBalance
			// 
			this.toolStripStatusBalance.Name = "toolStripStatusBalance";
			resources.ApplyResources(this.toolStripStatusBalance, "toolStripStatusBalance");
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			this.imageList1.Images.SetKeyName(4, "");
			this.imageList1.Images.SetKeyName(5, "");
			this.imageList1.Images.SetKeyName(6, "");
			// 
			// MainForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.Load += new System.EventHandler(this.MainFormLoad);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tabPageStart.ResumeLayout(false);
			this.splitContainerStart.Panel1.ResumeLayout(false);
			this.splitContainerStart.Panel2.ResumeLayout(false);
			this.splitContainerStart.ResumeLayout(false);
			this.tabPageReport.ResumeLayout(false);
			this.splitContainerReport.Panel1.ResumeLayout(false);
			this.splitContainerReport.Panel2.ResumeLayout(false);
			this.splitContainerReport.ResumeLayout(false);
			this.splitContainerDataGridViewCategory.Panel1.ResumeLayout(false);
			this.splitContainerDataGridViewCategory.Panel2.ResumeLayout(false);
			this.splitContainerDataGridViewCategory.ResumeLayout(false);
			this.tabControlReportsGrid.ResumeLayout(false);
			this.tabPageGridReport0.ResumeLayout(false);
			this.tabPageGridReport1.ResumeLayout(false);
			this.tabPageConfig.ResumeLayout(false);
			this.tabControlSettings.ResumeLayout(false);
			this.tabPageAccounts.ResumeLayout(false);
			this.tabPageCategories.ResumeLayout(false);
			this.tabPageProjects.ResumeLayout(false);
			this.tabPageCurrency.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private void ExitToolStripMenuItemClick(object sender, EventArgs e)
		{
			Close();
		}
    }
}
