/*
 * Builds the main window of an expense book and wires database-backed data objects to the view
 * controls on its tabs. MainFormLoad builds per-database settings and calls init. init checks that
 * the database file exists, then opens one DataExpb per table and binds each to its view control
 * through a linkData. Update events from those objects rebuild the balance view or the transaction
 * row editor. Choosing a group row or changing the report filter re-runs showReport, which builds
 * a table and a graph from one query. Switching databases closes the open data objects and runs
 * init again on the same controls.
 */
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
		/// <summary>
		/// Built in MainFormLoad from the settings value that init checks as a file. Holds the
		/// stored account and currency selections, so it must exist before init or
		/// createTransactionEditor reads it.
		/// </summary>
		private Settings baseSettings;
		/// <summary>
		/// Settings object passed in by the caller. It supplies the value that every Open call and
		/// the file check in init use, and createDBToolStripMenuItem_Click rewrites it.
		/// </summary>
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
		/// <summary>
		/// One list of RowSelectorAdapter objects shared by the transaction and report controls.
		/// init clears and refills it in place, so both controls keep the same instance across
		/// reloads.
		/// </summary>
		private ArrayList selectors;
		/// <summary>
		/// Owns components created with it, such as imageList1, and is disposed in Dispose.
		/// </summary>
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
		/// <summary>
		/// Localized strings come from the resources of the assembly that holds CommonData. The
		/// base name is passed through StringDecoder.Decode.
		/// </summary>
		private ResourceManager commonResources = new ResourceManager(StringDecoder.Decode("\u005c\u0140\u0247\u0354\u043b\u0546\u0676\u0761\u087e\u0965\u0a7d\u0b6d\u0c68\u0d7f\u0e25\u0f49\u1066\u1165\u126a\u1369\u146b\u1540\u1662\u1776\u1860"), typeof(CommonData).Assembly);
		
		/// <summary>
		/// Only builds controls and the selector list here; data loading waits for the Load event,
		/// because init needs baseSettings, which MainFormLoad creates.
		/// </summary>
		public MainForm(Settings settings)
		{
			InitializeComponent();
			selectors = new ArrayList();
			this.settings = settings;
		}
		
		/// <summary>
		/// Opens and binds every data source in a fixed order. Accounts, categories, projects and
		/// currency must be open before createTransactionEditor runs, because the editor reads
		/// dataCurrency and dataAccounts. dataGroup and dataTransactions must be open before
		/// dataReport borrows their connection and table.
		/// </summary>
		private void init()
		{
			FileInfo dataBaseFile = new FileInfo(settings.GetString(StringDecoder.Decode("l\u0166\u0272\u0364\u0446\u0562\u0671\u0764")));
			// If the file is missing, the user gets an error box and init returns at once, leaving
			// every data field as it was.
			if (!dataBaseFile.Exists)
			{
				MessageBox.Show(commonResources.GetString(StringDecoder.Decode("C\u015e\u024b\u0354\u0448\u054d\u0646\u0748\u0852\u0943\u0a4b\u0b56\u0c4c\u0d45")), commonResources.GetString(StringDecoder.Decode("@\u0156\u0251\u034d\u0453")), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// The window title is the file name wrapped in decoded text.
			this.Text = StringDecoder.Decode("\u040b\u052d\u0637\u073d=\u052c\u024b\u033a\u0c48\u0d4d\u0e39\u0f32\u083b\u0936\u0e23\u0f2f\u1021") + dataBaseFile.Name + StringDecoder.Decode("");
			
			// Each block follows the same pattern. It gives the control a new view, creates a
			// DataExpb, hooks error and update events, opens it with a table pair and the database
			// setting, then links it to the control with InitLink.
			dataGridViewAccounts.AbstractDataView = new expbDataGridView();
			dataAccounts = new DataExpb();
			dataAccounts.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataAccounts.OnDataUpdated += new DataExpb.DataUpdated(DataAccountsUpdated);
			dataAccounts.Open(StringDecoder.Decode("\u007f\u0149\u0264\u0365\u046a\u0571\u066d\u0776\u0872"), StringDecoder.Decode("I\u0164\u0265\u036a\u0471\u056d\u0676\u0772"), settings.GetString(StringDecoder.Decode("l\u0166\u0272\u0364\u0446\u0562\u0671\u0764")));
			linkAccounts = new linkData(dataGridViewAccounts, dataAccounts);
			linkAccounts.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkAccounts.InitLink();
			// The account combo shows rows from the accounts view. Binding it can raise
			// SelectedIndexChanged, but applyAccountFilter returns early while dataTransactions is
			// still null.
			toolStripBaseComboBox.ComboBox.DataSource = dataAccounts.DataViewExpDB;
			toolStripBaseComboBox.ComboBox.DisplayMember = StringDecoder.Decode("J\u0162\u026f\u0364");
			toolStripBaseComboBox.ComboBox.ValueMember = StringDecoder.Decode("K\u0145");
			// The last chosen account is restored from the per-database settings, so this line
			// needs baseSettings to be set.
			toolStripBaseComboBox.ComboBox.SelectedValue = baseSettings.GetInt64(StringDecoder.Decode("F\u0165\u0266\u036b\u0476\u056c\u0675"));
			
			// Categories and projects get tree views, while accounts and currency get grid views.
			treeViewCategory.AbstractDataView = new expbDataTreeView();
			dataCategory = new DataExpb();
			dataCategory.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataCategory.Open(StringDecoder.Decode("}\u0149\u0268\u037c\u0462\u0561\u066a\u0776\u086a\u0967\u0a72"), StringDecoder.Decode("I\u0168\u027c\u0362\u0461\u056a\u0676\u076a\u0867\u0972"), settings.GetString(StringDecoder.Decode("l\u0166\u0272\u0364\u0446\u0562\u0671\u0764")));
			dataCategory.OnDataUpdated += new DataExpb.DataUpdated(DataCategoryUpdated);
			linkCategory = new linkData(treeViewCategory, dataCategory);
			linkCategory.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkCategory.InitLink();
			
			treeViewProject.AbstractDataView = new expbDataTreeView();
			dataProject = new DataExpb();
			dataProject.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataProject.OnDataUpdated += new DataExpb.DataUpdated(DataProjectUpdated);
			dataProject.Open(StringDecoder.Decode("\u007f\u0158\u0275\u0369\u046f\u0561\u0660\u0776\u0872"), StringDecoder.Decode("X\u0175\u0269\u036f\u0461\u0560\u0676\u0772"), settings.GetString(StringDecoder.Decode("l\u0166\u0272\u0364\u0446\u0562\u0671\u0764")));
			linkProject = new linkData(treeViewProject, dataProject);
			linkProject.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkProject.InitLink();
			
			dataGridViewCurrency.AbstractDataView = new expbDataGridView();
			dataCurrency = new DataExpb();
			dataCurrency.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataCurrency.OnDataUpdated += new DataExpb.DataUpdated(DataCurrencyUpdated);
			dataCurrency.Open(StringDecoder.Decode("}\u0149\u027c\u037a\u0475\u0563\u066b\u0767\u086a\u0967\u0a72"), StringDecoder.Decode("I\u017c\u027a\u0375\u0463\u056b\u0667\u076a\u0867\u0972"), settings.GetString(StringDecoder.Decode("l\u0166\u0272\u0364\u0446\u0562\u0671\u0764")));
			linkCurrency = new linkData(dataGridViewCurrency, dataCurrency);
			linkCurrency.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkCurrency.InitLink();
			
			// The balance view is built before transactions so that the DataTransactionsUpdated
			// handler, once hooked, always finds dataBalance in place to close and rebuild.
			initBalance();
			
			dataGridViewLastTransaction.AbstractDataView = new expbDataGridView();
			// The editor is created while dataTransactions is still null, or reset to null on a
			// database switch. The applyAccountFilter call inside createTransactionEditor
			// therefore skips the cast of an editor that is not yet assigned.
			dataGridViewLastTransaction.AbstractRowEditor = createTransactionEditor();
			dataTransactions = new DataExpb();
			dataTransactions.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataTransactions.OnDataUpdated += new DataExpb.DataUpdated(DataTransactionsUpdated);
			dataTransactions.Open(StringDecoder.Decode("{\u0158\u0279\u036b\u0467\u057b\u0666\u0765\u0871\u096d\u0a6c\u0b6c\u0c72"), StringDecoder.Decode("X\u0179\u026b\u0367\u047b\u0566\u0665\u0771\u086d\u096c\u0a6c\u0b72"), settings.GetString(StringDecoder.Decode("l\u0166\u0272\u0364\u0446\u0562\u0671\u0764")));
			// The start filter is a decoded prefix followed by the selected account key. Without a
			// selection, the transactions open unfiltered.
			if (toolStripBaseComboBox.ComboBox.SelectedValue != null)
			{
				dataTransactions.StartFilter = StringDecoder.Decode("K\u016a\u026b\u0368\u0473\u056b\u0670\u0723\u083f\u0921") + toolStripBaseComboBox.ComboBox.SelectedValue.ToString();
			}
			linkTransactions = new linkData(dataGridViewLastTransaction, dataTransactions);
			linkTransactions.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkTransactions.InitLink();
			dataGridViewLastTransaction.Init();
			
			// An extra image column, 25 pixels wide, is inserted at display position 3. It acts as
			// a clickable link cell, which TransactionsCellPainting draws and
			// TransactionsCellClick handles.
			DataGridViewColumn linkColumn = new DataGridViewImageColumn();
			linkColumn.Width = 25;
			linkColumn.DisplayIndex = 3;
			linkColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			linkColumn.Name = StringDecoder.Decode("H\u016a\u026c\u036a");
			linkColumn.HeaderText = StringDecoder.Decode("");
			linkColumn.ToolTipText = commonResources.GetString(StringDecoder.Decode("C\u014a\u024f\u035f\u044f\u0543\u0655\u0759\u085a\u094e\u0a45\u0b40\u0c5b\u0d57\u0e4b\u0f51"));
			((expbDataGridView)dataGridViewLastTransaction.AbstractDataView).AddColumn(linkColumn);
			DataGridView transactionsGrid = (DataGridView)dataGridViewLastTransaction.AbstractDataView.DisplayDataControl;
			// Fill mode spreads spare width over the columns still in auto-size mode. The columns
			// switched to None below keep fixed widths of 100, 150 or 50 pixels.
			transactionsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			transactionsGrid.CellClick += new DataGridViewCellEventHandler(TransactionsCellClick);
			transactionsGrid.CellPainting += new DataGridViewCellPaintingEventHandler(TransactionsCellPainting);
			transactionsGrid.Columns[StringDecoder.Decode("O\u016f\u027a\u036b\u0475\u056f\u0675\u0770\u086a\u096d\u0a6f")].DefaultCellStyle.BackColor = Params.ButtonLinkCellColor;
			transactionsGrid.Columns[StringDecoder.Decode("O\u016f\u027a\u036b\u0475\u056f\u0675\u0770\u086a\u096d\u0a6f")].DefaultCellStyle.Font = Params.TransactionNameFont;
			transactionsGrid.Columns[StringDecoder.Decode("H\u016a\u026c\u036a")].DefaultCellStyle.BackColor = Params.ButtonLinkCellColor;
			// One column is hidden from the grid.
			transactionsGrid.Columns[StringDecoder.Decode("K\u0145")].Visible = false;
			transactionsGrid.Columns[StringDecoder.Decode("I\u0163\u0262\u035a\u0440\u0562\u0676\u0764")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			transactionsGrid.Columns[StringDecoder.Decode("I\u0163\u0262\u035a\u0440\u0562\u0676\u0764")].Width = 100;
			transactionsGrid.Columns[StringDecoder.Decode("O\u016a\u027e\u036c\u046f\u0568\u0674\u077c\u084a\u0962\u0a6f\u0b64")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			transactionsGrid.Columns[StringDecoder.Decode("O\u016a\u027e\u036c\u046f\u0568\u0674\u077c\u084a\u0962\u0a6f\u0b64")].Width = 150;
			transactionsGrid.Columns[StringDecoder.Decode("[\u0178\u0266\u0362\u0462\u0565\u0671\u074a\u0862\u096f\u0a64")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			transactionsGrid.Columns[StringDecoder.Decode("[\u0178\u0266\u0362\u0462\u0565\u0671\u074a\u0862\u096f\u0a64")].Width = 150;
			transactionsGrid.Columns[StringDecoder.Decode("O\u017e\u0278\u037b\u046d\u0569\u0665\u077c\u084a\u0962\u0a6f\u0b64")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			transactionsGrid.Columns[StringDecoder.Decode("O\u017e\u0278\u037b\u046d\u0569\u0665\u077c\u084a\u0962\u0a6f\u0b64")].Width = 50;
			transactionsGrid.Columns[StringDecoder.Decode("J\u0169\u026a\u0367\u0472\u0568\u0671\u074a\u0862\u096f\u0a64")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			transactionsGrid.Columns[StringDecoder.Decode("J\u0169\u026a\u0367\u0472\u0568\u0671\u074a\u0862\u096f\u0a64")].Width = 150;
			transactionsGrid.Columns[StringDecoder.Decode("Q\u016b\u0277\u0363\u046d")].DefaultCellStyle.Font = Params.TransactionValueFont;
			transactionsGrid.Columns[StringDecoder.Decode("Q\u016b\u0277\u0363\u046d")].DefaultCellStyle.ForeColor = Params.ExpendValueColor;
			
			// Group rows drive the report tab. Each current-row change calls showReport with the
			// chosen row.
			treeViewGroup.AbstractDataView = new expbDataTreeView();
			dataGroup = new DataExpb();
			dataGroup.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataGroup.Open(StringDecoder.Decode("~\u0155\u0263\u0375\u046b\u0571\u0676\u0772"), StringDecoder.Decode("^\u016e\u027a\u0366\u047a\u0573\u0641\u0777\u086b\u0976\u0a72\u0b72"), settings.GetString(StringDecoder.Decode("l\u0166\u0272\u0364\u0446\u0562\u0671\u0764")));
			linkGroup = new linkData(treeViewGroup, dataGroup);
			linkGroup.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkGroup.InitLink();
			// Removing the handler before adding it keeps init from stacking a second subscription
			// on the same control when it runs again after a database switch.
			treeViewGroup.OnCurrentRowChanged -= new expbAbstractDataView.CurrentRowChanged(GroupCurrentRowChanged);
			treeViewGroup.OnCurrentRowChanged += new expbAbstractDataView.CurrentRowChanged(GroupCurrentRowChanged);
			
			dataGridViewReport.AbstractDataView = new expbDataGridView();
			// The report data shares dataGroup's connection and reuses the transactions table, so
			// the report grid lists transactions under its own filter.
			dataReport = new DataExpb(dataGroup.CONN);
			dataReport.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataReport.Table = dataTransactions.Table;
			// The same remove-then-add pattern applies here. A filter change re-runs showReport
			// for the current group row.
			dataGridViewReport.OnFilterChanged -= new expbDataViewControl.FilterChanged(ReportFilterChanged);
			dataGridViewReport.OnFilterChanged += new expbDataViewControl.FilterChanged(ReportFilterChanged);
			linkReport = new linkData(dataGridViewReport, dataReport);
			linkReport.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkReport.InitLink();
			
			// The report grid gets the same link column and styling as the transactions grid, and
			// it shares the same click and paint handlers.
			DataGridViewColumn reportLinkColumn = new DataGridViewImageColumn();
			reportLinkColumn.Width = 25;
			reportLinkColumn.DisplayIndex = 3;
			reportLinkColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			reportLinkColumn.Name = StringDecoder.Decode("H\u016a\u026c\u036a");
			reportLinkColumn.HeaderText = StringDecoder.Decode("");
			reportLinkColumn.ToolTipText = commonResources.GetString(StringDecoder.Decode("C\u014a\u024f\u035f\u044f\u0543\u0655\u0759\u085a\u094e\u0a45\u0b40\u0c5b\u0d57\u0e4b\u0f51"));
			((expbDataGridView)dataGridViewReport.AbstractDataView).AddColumn(reportLinkColumn);
			DataGridView reportGrid = (DataGridView)dataGridViewReport.AbstractDataView.DisplayDataControl;
			reportGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			reportGrid.CellClick += new DataGridViewCellEventHandler(TransactionsCellClick);
			reportGrid.CellPainting += new DataGridViewCellPaintingEventHandler(TransactionsCellPainting);
			reportGrid.Columns[StringDecoder.Decode("O\u016f\u027a\u036b\u0475\u056f\u0675\u0770\u086a\u096d\u0a6f")].DefaultCellStyle.BackColor = Params.ButtonLinkCellColor;
			reportGrid.Columns[StringDecoder.Decode("O\u016f\u027a\u036b\u0475\u056f\u0675\u0770\u086a\u096d\u0a6f")].DefaultCellStyle.Font = Params.TransactionNameFont;
			reportGrid.Columns[StringDecoder.Decode("H\u016a\u026c\u036a")].DefaultCellStyle.BackColor = Params.ButtonLinkCellColor;
			reportGrid.Columns[StringDecoder.Decode("K\u0145")].Visible = false;
			reportGrid.Columns[StringDecoder.Decode("I\u0163\u0262\u035a\u0440\u0562\u0676\u0764")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			reportGrid.Columns[StringDecoder.Decode("I\u0163\u0262\u035a\u0440\u0562\u0676\u0764")].Width = 100;
			reportGrid.Columns[StringDecoder.Decode("O\u016a\u027e\u036c\u046f\u0568\u0674\u077c\u084a\u0962\u0a6f\u0b64")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			reportGrid.Columns[StringDecoder.Decode("O\u016a\u027e\u036c\u046f\u0568\u0674\u077c\u084a\u0962\u0a6f\u0b64")].Width = 150;
			reportGrid.Columns[StringDecoder.Decode("[\u0178\u0266\u0362\u0462\u0565\u0671\u074a\u0862\u096f\u0a64")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			reportGrid.Columns[StringDecoder.Decode("[\u0178\u0266\u0362\u0462\u0565\u0671\u074a\u0862\u096f\u0a64")].Width = 150;
			reportGrid.Columns[StringDecoder.Decode("O\u017e\u0278\u037b\u046d\u0569\u0665\u077c\u084a\u0962\u0a6f\u0b64")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			reportGrid.Columns[StringDecoder.Decode("O\u017e\u0278\u037b\u046d\u0569\u0665\u077c\u084a\u0962\u0a6f\u0b64")].Width = 50;
			reportGrid.Columns[StringDecoder.Decode("J\u0169\u026a\u0367\u0472\u0568\u0671\u074a\u0862\u096f\u0a64")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			reportGrid.Columns[StringDecoder.Decode("J\u0169\u026a\u0367\u0472\u0568\u0671\u074a\u0862\u096f\u0a64")].Width = 150;
			reportGrid.Columns[StringDecoder.Decode("Q\u016b\u0277\u0363\u046d")].DefaultCellStyle.Font = Params.TransactionValueFont;
			reportGrid.Columns[StringDecoder.Decode("Q\u016b\u0277\u0363\u046d")].DefaultCellStyle.ForeColor = Params.ExpendValueColor;
			// The report list is read-only; only filtering and its toolbar are enabled.
			dataGridViewReport.SetAddEnable(false);
			dataGridViewReport.SetDeleteEnable(false);
			dataGridViewReport.SetEditEnable(false);
			dataGridViewReport.SetFilterEnable(true);
			dataGridViewReport.SetQuickFind(false);
			dataGridViewReport.SetSelectButton(false);
			dataGridViewReport.SetShowFilter(true);
			dataGridViewReport.SetShowToolbar(true);
			// This column is made selectable and visible in the filter. It has the same name as
			// the column the project selector binds to.
			dataGridViewReport.ColInfoByName(StringDecoder.Decode("W\u0174\u026a\u036e\u0466\u0561\u0675")).isSelectable = true;
			dataGridViewReport.ColInfoByName(StringDecoder.Decode("W\u0174\u026a\u036e\u0466\u0561\u0675")).Visible = true;
			dataGridViewReport.Init();
			dataGridViewReport.OnCurrentRowChanged += new expbAbstractDataView.CurrentRowChanged(ReportCurrentRowChanged);
			
			// The graph view stays hidden until showReport builds a report.
			dataGridViewReport1.Visible = false;
			
			// Both selectors are bound to the freshly opened project and category data, replacing
			// any adapters from an earlier init.
			selectors.Clear();
			RowSelectorAdapter projectSelector = new RowSelectorAdapter();
			projectSelector.Bind(dataProject, StringDecoder.Decode("W\u0174\u026a\u036e\u0466\u0561\u0675"));
			selectors.Add(projectSelector);
			RowSelectorAdapter categorySelector = new RowSelectorAdapter();
			categorySelector.Bind(dataCategory, StringDecoder.Decode("K\u0166\u0272\u0360\u0463\u056c\u0670\u0778"));
			selectors.Add(categorySelector);
			dataGridViewLastTransaction.Selectors = selectors;
			dataGridViewReport.Selectors = selectors;
			// Applies the restored account to the transaction filter, the new editor's account
			// combo and the stored settings, now that dataTransactions exists.
			applyAccountFilter();
		}
		
		/// <summary>
		/// Colours a value cell by sign: zero or above uses the income colour, below zero the
		/// expense colour. For example, 0.0 gets the income colour and -12.5 the expense colour.
		/// </summary>
		private void colorValueCell(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			// The unboxing cast requires the cell to hold a double; any other boxed type throws.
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
		
		/// <summary>
		/// Draws a link cell by hand: default parts first, then a fill and an icon from imageList1
		/// over them.
		/// </summary>
		private void paintLinkCell(object sender, DataGridViewCellPaintingEventArgs e)
		{
			e.Paint(e.CellBounds, DataGridViewPaintParts.All);
			Brush brush = new SolidBrush(Params.ButtonLinkCellColor);
			DataGridView grid = (DataGridView)sender;
			// The fill is one pixel smaller than the cell in each direction. For a 25x22 cell it
			// covers 24x21 from the top-left corner, leaving the right and bottom pixel lines as
			// drawn by the default paint.
			int width = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Size.Width - 1;
			int height = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Size.Height - 1;
			e.Graphics.FillRectangle(brush, e.CellBounds.Left, e.CellBounds.Top, width, height);
			brush.Dispose();
			e.Graphics.DrawImage(imageList1.Images[StringDecoder.Decode("h\u016a\u026c\u036a")], e.CellBounds.Left + 3, e.CellBounds.Top + 3);
			// Setting Handled stops the grid from painting over the custom drawing.
			e.Handled = true;
		}
		
		/// <summary>
		/// Rebuilds the balance grid from scratch on each call. A new view is set, the previous
		/// dataBalance is closed if any, and a new one is opened and linked.
		/// DataTransactionsUpdated calls it so balances follow transaction changes.
		/// </summary>
		private void initBalance()
		{
			treeViewAccounts.AbstractDataView = new expbDataGridView();
			if (dataBalance != null)
			{
				dataBalance.Close();
			}
			dataBalance = new DataExpb();
			dataBalance.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataBalance.Open(StringDecoder.Decode("~\u0145\u0267\u0369\u0465\u056d\u0661\u0764"), StringDecoder.Decode("~\u0145\u0267\u0369\u0465\u056d\u0661\u0764"), settings.GetString(StringDecoder.Decode("l\u0166\u0272\u0364\u0446\u0562\u0671\u0764")));
			linkBalance = new linkData(treeViewAccounts, dataBalance);
			linkBalance.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkBalance.InitLink();
			// The styling can only be applied after InitLink, because the grid's columns come from
			// the linked data.
			DataGridView balanceGrid = (DataGridView)treeViewAccounts.AbstractDataView.DisplayDataControl;
			balanceGrid.Columns[StringDecoder.Decode("K\u0172\u0274\u0377\u0461\u056d\u0661\u0778")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			balanceGrid.Columns[StringDecoder.Decode("K\u0172\u0274\u0377\u0461\u056d\u0661\u0778")].Width = 50;
			balanceGrid.Columns[StringDecoder.Decode("J\u0162\u026f\u0364")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			balanceGrid.Columns[StringDecoder.Decode("J\u0162\u026f\u0364")].Width = 150;
			balanceGrid.Columns[StringDecoder.Decode("E\u0167\u0269\u0365\u046d\u0561\u0664")].DefaultCellStyle.Font = Params.TransactionValueFont;
			balanceGrid.Columns[StringDecoder.Decode("E\u0167\u0269\u0365\u046d\u0561\u0664")].DefaultCellStyle.ForeColor = Params.ExpendValueColor;
			// Only the value column is coloured by sign, through BalanceCellPainting.
			balanceGrid.CellPainting += new DataGridViewCellPaintingEventHandler(BalanceCellPainting);
		}
		
		/// <summary>
		/// Builds the report for one group row. The row's query column supplies the SQL, the report
		/// grid's current filter is spliced into it, and one DataExpbReportQuery then feeds both
		/// the table tab and the graph tab. A null row does nothing.
		/// </summary>
		private void showReport(DataRow row)
		{
			if (row == null)
			{
				return;
			}
			// When the query column matches the decoded constant, only the table view is hidden.
			// The graph view keeps whatever it showed before.
			if (row[StringDecoder.Decode("T\u0171\u0266\u0370\u0478")].ToString() == StringDecoder.Decode(""))
			{
				dataGridViewReport0.Visible = false;
				return;
			}
			string query = row[StringDecoder.Decode("T\u0171\u0266\u0370\u0478")].ToString();
			// With a filter set, a decoded token in the query is replaced by a decoded prefix plus
			// the filter, after one decoded character in the filter is swapped for another.
			// Otherwise the token is replaced by a decoded constant.
			if (dataGridViewReport.FilterSQLite != StringDecoder.Decode(""))
			{
				query = query.Replace(StringDecoder.Decode("%\u0123\u024e\u034e\u044a\u0551\u0641\u0751\u0828\u092e"), StringDecoder.Decode("'\u0151\u024d\u0341\u0451\u0547\u0621") + dataGridViewReport.FilterSQLite.Replace(StringDecoder.Decode("+"), StringDecoder.Decode("$")));
			}
			else
			{
				query = query.Replace(StringDecoder.Decode("%\u0123\u024e\u034e\u044a\u0551\u0641\u0751\u0828\u092e"), StringDecoder.Decode(""));
			}
			dataGridViewReport0.Visible = true;
			dataGridViewReport0.AbstractDataView = new expbDataGridView();
			// A new query object and linkData are created on each call. Neither is kept in a
			// field.
			DataExpbReportQuery reportQuery = new DataExpbReportQuery();
			reportQuery.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			reportQuery.Open(query, settings.GetString(StringDecoder.Decode("l\u0166\u0272\u0364\u0446\u0562\u0671\u0764")));
			linkData reportLink = new linkData(dataGridViewReport0, reportQuery);
			reportLink.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			reportLink.InitLink();
			// The styling uses column names that a given report query may lack. Any exception in
			// this block is caught and dropped, so the graph is still built.
			try
			{
				DataGridView grid = (DataGridView)dataGridViewReport0.AbstractDataView.DisplayDataControl;
				grid.Columns[StringDecoder.Decode("Q\u016b\u0277\u0363\u046d")].DefaultCellStyle.Font = Params.TransactionValueFont;
				grid.Columns[StringDecoder.Decode("Q\u016b\u0277\u0363\u046d")].DefaultCellStyle.ForeColor = Params.ExpendValueColor;
				grid.Columns[StringDecoder.Decode("J\u0162\u026f\u0364")].Width = 150;
				grid.Columns[StringDecoder.Decode("J\u0162\u026f\u0364")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				grid.Columns[StringDecoder.Decode("F\u016b\u0276\u036c\u0475")].Width = 50;
				grid.Columns[StringDecoder.Decode("F\u016b\u0276\u036c\u0475")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				grid.CellPainting += new DataGridViewCellPaintingEventHandler(ReportCellPainting);
				// The first column of the report result is drawn as a link cell. ReportCellClick
				// searches on its value.
				grid.Columns[0].DefaultCellStyle.BackColor = Params.ButtonLinkCellColor;
				grid.Columns[0].DefaultCellStyle.Font = Params.TransactionNameFont;
				// The report link column is placed at display position 1, right after the first
				// column.
				DataGridViewColumn linkColumn = new DataGridViewImageColumn();
				linkColumn.Width = 25;
				linkColumn.DisplayIndex = 1;
				linkColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				linkColumn.Name = StringDecoder.Decode("H\u016a\u026c\u036a");
				linkColumn.HeaderText = StringDecoder.Decode("");
				linkColumn.ToolTipText = commonResources.GetString(StringDecoder.Decode("C\u014a\u024f\u035f\u044f\u0543\u0655\u0759\u085a\u094e\u0a45\u0b40\u0c5b\u0d57\u0e4b\u0f51"));
				((expbDataGridView)dataGridViewReport0.AbstractDataView).AddColumn(linkColumn);
				grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				grid.CellClick += new DataGridViewCellEventHandler(ReportCellClick);
				grid.CellPainting += new DataGridViewCellPaintingEventHandler(ReportCellPainting);
			}
			catch
			{
			}
			// Graph settings come from the group row. Column names are split on a decoded
			// separator character, and the label flag is unboxed as bool.
			dataGridViewReport1.Visible = true;
			GraphSettings graphSettings = new GraphSettings();
			graphSettings.columnsName = row[StringDecoder.Decode("D\u0169\u0269\u0371\u046e\u056c\u0672")].ToString().Split(StringDecoder.Decode("-").ToCharArray());
			graphSettings.XColumnName = row[StringDecoder.Decode("_\u0145\u026a\u0368\u0476\u056f\u066f")].ToString();
			graphSettings.YColumnName = row[StringDecoder.Decode("^\u0145\u026a\u0368\u0476\u056f\u066f")].ToString();
			graphSettings.SeriesPrefix = row[StringDecoder.Decode("_\u016e\u0278\u0360\u046d\u0574\u0656\u0777\u0861\u0965\u0a6b\u0b79")].ToString();
			graphSettings.IsValueShownAsLabel = (bool)row[StringDecoder.Decode("Y\u0161\u0267\u0370\u044a\u0564\u0666\u0766\u086e\u0972")];
			// If the chart-type value is not a boxed int, the cast throws. The exception is
			// dropped and chartType keeps whatever GraphSettings set.
			try
			{
				graphSettings.chartType = (int)row[StringDecoder.Decode("J\u0160\u0266\u0374\u0471\u0550\u067a\u0772\u0864")];
			}
			catch
			{
			}
			// The graph view gets its own linkData over the same query object as the table.
			dataGridViewReport1.AbstractDataView = new expbDataGraphView(graphSettings);
			linkData graphLink = new linkData(dataGridViewReport1, reportQuery);
			graphLink.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			graphLink.InitLink();
		}
		
		/// <summary>
		/// Builds a transaction row editor with its own category and project data, separate from
		/// the settings tabs. It also binds the editor's currency and account combos to the shared
		/// currency and accounts tables.
		/// </summary>
		private ExpbTransactionRowEditor createTransactionEditor()
		{
			ExpbTransactionRowEditor editor = new ExpbTransactionRowEditor();
			// The editor data pair is closed together. The check uses only dataEditorCategory,
			// since both are always assigned in the same call.
			if (dataEditorCategory != null)
			{
				dataEditorCategory.Close();
				dataEditorProject.Close();
			}
			dataEditorCategory = new DataExpb();
			dataEditorCategory.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataEditorCategory.Open(StringDecoder.Decode("}\u0149\u0268\u037c\u0462\u0561\u066a\u0776\u086a\u0967\u0a72"), StringDecoder.Decode("I\u0168\u027c\u0362\u0461\u056a\u0676\u076a\u0867\u0972"), settings.GetString(StringDecoder.Decode("l\u0166\u0272\u0364\u0446\u0562\u0671\u0764")));
			editor.expbDataViewControlCategory.AbstractDataView = new expbDataTreeView();
			linkEditorCategory = new linkData(editor.expbDataViewControlCategory, dataEditorCategory);
			linkEditorCategory.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkEditorCategory.InitLink();
			dataEditorProject = new DataExpb();
			dataEditorProject.OnErrorOccured += new DataExpb.ErrorOccured(DataErrorOccured);
			dataEditorProject.Open(StringDecoder.Decode("\u007f\u0158\u0275\u0369\u046f\u0561\u0660\u0776\u0872"), StringDecoder.Decode("X\u0175\u0269\u036f\u0461\u0560\u0676\u0772"), settings.GetString(StringDecoder.Decode("l\u0166\u0272\u0364\u0446\u0562\u0671\u0764")));
			editor.expbDataViewControlProject.AbstractDataView = new expbDataTreeView();
			linkEditorProject = new linkData(editor.expbDataViewControlProject, dataEditorProject);
			linkEditorProject.OnErrorOccured += new linkData.ErrorOccured(DataErrorOccured);
			linkEditorProject.InitLink();
			// The currency combo restores the stored currency. Its change handler is hooked after
			// that, so restoring does not write the value back.
			editor.ComboBoxCurrency.DataSource = dataCurrency.DataViewExpDB.Table;
			editor.ComboBoxCurrency.DisplayMember = StringDecoder.Decode("J\u0162\u026f\u0364");
			editor.ComboBoxCurrency.ValueMember = StringDecoder.Decode("K\u0145");
			editor.ComboBoxCurrency.SelectedValue = baseSettings.GetInt64(StringDecoder.Decode("K\u0172\u0274\u0377\u0461\u056d\u0661\u0778"));
			editor.ComboBoxCurrency.SelectedValueChanged += new EventHandler(ComboBoxCurrencySelectedValueChanged);
			editor.ComboBoxAccounts.DataSource = dataAccounts.DataViewExpDB.Table;
			editor.ComboBoxAccounts.DisplayMember = StringDecoder.Decode("J\u0162\u026f\u0364");
			editor.ComboBoxAccounts.ValueMember = StringDecoder.Decode("K\u0145");
			// Re-applies the account filter through the combo handler, then copies the toolbar's
			// selected account into the new editor.
			ToolStripBaseComboBoxSelectedIndexChanged(this, new EventArgs());
			editor.ComboBoxAccounts.SelectedValue = toolStripBaseComboBox.ComboBox.SelectedValue;
			return editor;
		}
		
		/// <summary>
		/// Keeps three things in step with the toolbar account: the transaction start filter, the
		/// account combo of the current row editor, and the stored setting. It does nothing without
		/// a selection or before dataTransactions is opened.
		/// </summary>
		private void applyAccountFilter()
		{
			if (toolStripBaseComboBox.ComboBox.SelectedValue == null || dataTransactions == null)
			{
				return;
			}
			dataTransactions.StartFilter = StringDecoder.Decode("K\u016a\u026b\u0368\u0473\u056b\u0670\u0723\u083f\u0921") + toolStripBaseComboBox.ComboBox.SelectedValue.ToString();
			((ExpbTransactionRowEditor)dataGridViewLastTransaction.AbstractRowEditor).ComboBoxAccounts.SelectedValue = toolStripBaseComboBox.ComboBox.SelectedValue;
			// The unboxing cast needs SelectedValue to be a boxed long.
			baseSettings.SetInt64(StringDecoder.Decode("F\u0165\u0266\u036b\u0476\u056c\u0675"), (long)toolStripBaseComboBox.ComboBox.SelectedValue);
		}
		
		/// <summary>
		/// Column indexes are looked up by name on every paint call. A row index of -1 is the
		/// header row, so the header keeps default painting.
		/// </summary>
		private void ReportCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			int valueIndex = grid.Columns[StringDecoder.Decode("Q\u016b\u0277\u0363\u046d")].Index;
			int linkIndex = grid.Columns[StringDecoder.Decode("H\u016a\u026c\u036a")].Index;
			if (e.ColumnIndex == valueIndex && e.RowIndex >= 0)
			{
				colorValueCell(sender, e);
			}
			if (e.ColumnIndex == linkIndex && e.RowIndex >= 0)
			{
				paintLinkCell(sender, e);
			}
		}
		
		/// <summary>
		/// Any change to transactions rebuilds the balance view so that totals are refreshed.
		/// </summary>
		private void DataTransactionsUpdated(object sender, EventArgs e)
		{
			initBalance();
		}
		
		/// <summary>
		/// The form's Load event enters here; settings must come before init.
		/// </summary>
		private void MainFormLoad(object sender, EventArgs e)
		{
			baseSettings = new Settings(settings.GetString(StringDecoder.Decode("l\u0166\u0272\u0364\u0446\u0562\u0671\u0764")));
			init();
		}
		
		/// <summary>
		/// A click on the link column, outside the header, runs a price search on that row's value
		/// in the styled name column.
		/// </summary>
		private void TransactionsCellClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			int linkIndex = grid.Columns[StringDecoder.Decode("H\u016a\u026c\u036a")].Index;
			if (e.ColumnIndex == linkIndex && e.RowIndex >= 0)
			{
				Search.SearchPrice(grid.Rows[e.RowIndex].Cells[StringDecoder.Decode("O\u016f\u027a\u036b\u0475\u056f\u0675\u0770\u086a\u096d\u0a6f")].Value.ToString());
			}
		}
		
		/// <summary>
		/// Same as TransactionsCellClick, but the search text comes from the first column of the
		/// report result.
		/// </summary>
		private void ReportCellClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			int linkIndex = grid.Columns[StringDecoder.Decode("H\u016a\u026c\u036a")].Index;
			if (e.ColumnIndex == linkIndex && e.RowIndex >= 0)
			{
				Search.SearchPrice(grid.Rows[e.RowIndex].Cells[0].Value.ToString());
			}
		}
		
		/// <summary>
		/// Only the balance value column is coloured by sign.
		/// </summary>
		private void BalanceCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			int valueIndex = ((DataGridView)sender).Columns[StringDecoder.Decode("E\u0167\u0269\u0365\u046d\u0561\u0664")].Index;
			if (e.ColumnIndex == valueIndex && e.RowIndex >= 0)
			{
				colorValueCell(sender, e);
			}
		}
		
		/// <summary>
		/// Shared by the transaction grid and the report list grid. Both carry the same named value
		/// and link columns.
		/// </summary>
		private void TransactionsCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			int linkIndex = grid.Columns[StringDecoder.Decode("H\u016a\u026c\u036a")].Index;
			int valueIndex = grid.Columns[StringDecoder.Decode("Q\u016b\u0277\u0363\u046d")].Index;
			if (e.ColumnIndex == valueIndex && e.RowIndex >= 0)
			{
				colorValueCell(sender, e);
			}
			if (e.ColumnIndex == linkIndex && e.RowIndex >= 0)
			{
				paintLinkCell(sender, e);
			}
		}
		
		/// <summary>
		/// The report is rebuilt for the group row that is current when the filter changes.
		/// </summary>
		private void ReportFilterChanged(object sender, ExpbFilterEventArgs e)
		{
			showReport(treeViewGroup.AbstractDataView.currentRow);
		}
		
		private void GroupCurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
		{
			showReport(e.CurrentRow);
		}
		
		private void ReportCurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
		{
		}
		
		/// <summary>
		/// The editor is rebuilt each time its data changes, for projects, currency, accounts or
		/// categories. Each rebuild closes the previous editor's own category and project data.
		/// </summary>
		private void DataProjectUpdated(object sender, EventArgs e)
		{
			dataGridViewLastTransaction.AbstractRowEditor = createTransactionEditor();
		}
		
		private void DataCurrencyUpdated(object sender, EventArgs e)
		{
			dataGridViewLastTransaction.AbstractRowEditor = createTransactionEditor();
		}
		
		private void DataAccountsUpdated(object sender, EventArgs e)
		{
			dataGridViewLastTransaction.AbstractRowEditor = createTransactionEditor();
		}
		
		private void DataCategoryUpdated(object sender, EventArgs e)
		{
			dataGridViewLastTransaction.AbstractRowEditor = createTransactionEditor();
		}
		
		/// <summary>
		/// Each currency pick in the editor is stored at once. The cast needs a boxed long.
		/// </summary>
		private void ComboBoxCurrencySelectedValueChanged(object sender, EventArgs e)
		{
			baseSettings.SetInt64(StringDecoder.Decode("K\u0172\u0274\u0377\u0461\u056d\u0661\u0778"), (long)((ComboBox)sender).SelectedValue);
		}
		
		/// <summary>
		/// Single sink for every error event. The box title is the event's message, and the text is
		/// the inner exception's message.
		/// </summary>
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
		
		/// <summary>
		/// The dialog gets the five main data objects. Any exception it raises is shown through
		/// DataErrorOccured.
		/// </summary>
		private void addExpenseAutomationOrFactPlanningToolStripMenuItem_Click(object sender, EventArgs e)
        {
			try
			{
				BalanceDialog frm = new BalanceDialog(dataAccounts, dataCurrency, dataCategory, dataProject, dataTransactions);
				frm.ShowDialog();
				frm.Dispose();
			}
			catch (Exception ex)
			{
				DataErrorOccured(this, new ExpbErrorEventArgs(ex));
			}
        } 
		
		/// <summary>
		/// Switches to another database chosen in a dialog. The choice is saved to the settings,
		/// the main data objects are closed, and init rebuilds everything on the existing controls.
		/// </summary>
		private void createDBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DatabaseSelectForm frm = new DatabaseSelectForm();
			frm.ShowDialog();
			// Cancelling, which leaves an empty selection, changes nothing.
			if (frm.SelectedBase != "")
            {
                settings.SetString("dataBase", frm.SelectedBase);                
				settings.SetBool("start", false);
				settings.Save(); 
				// Per-database settings are rebuilt before init, which reads them.
				baseSettings = new Settings(settings.GetString("dataBase"));
				dataAccounts.Close();
				dataCategory.Close();
				dataProject.Close();
				dataCurrency.Close();
				dataTransactions.Close();
				dataGroup.Close();
				// Resetting dataTransactions keeps applyAccountFilter from touching the editor
				// while init recreates it. init opens a new transactions object.
				dataTransactions = null;
				init();
            }
			frm.Dispose();
        }
		
		private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
			AboutForm frm = new AboutForm();
			frm.ShowDialog();
			frm.Dispose();
        }  
		
		/// <summary>
		/// Process.Start opens each help location from Params with the shell.
		/// </summary>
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
		
		/// <summary>
		/// Changes the text colour of the opened menu item.
		/// </summary>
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
		
		/// <summary>
		/// Searches across the data only when the box text differs from the decoded constant.
		/// </summary>
		private void ToolStripButtonSearchClick(object sender, EventArgs e)
		{
			if (toolStripTextBox2.Text != StringDecoder.Decode(""))
			{
				Search.SearchAll(toolStripTextBox2.Text);
			}
		}
		
		private void ToolStripTextBox2KeyPress(object sender, KeyPressEventArgs e)
		{
			// Key code 13 is Enter, so pressing Enter in the box runs the same search as the
			// button.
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
			// Only the managed container is disposed when disposing is true; the base class
			// handles the rest.
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Creates every control, nests the tab pages and split panels, and applies localized
		/// resources. Each data view control gets a grid view and a simple editor here. init later
		/// replaces the view on each control it configures and gives the transaction control its
		/// own editor. Layout is suspended for the whole setup and resumed at the end.
		/// </summary>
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
			expbDataGridView1.currentRow = null;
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
			expbDataGridView2.currentRow = null;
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
			expbDataGridView3.currentRow = null;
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
			expbDataGridView4.currentRow = null;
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
			expbDataGridView5.currentRow = null;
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
			expbDataGridView6.currentRow = null;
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
			resources.ApplyResources(this.tabPageAccounts, StringDecoder.Decode("{\u016f\u026f\u035c\u046a\u056d\u066c\u0749\u0864\u0965\u0a6a\u0b71\u0c6d\u0d76\u0e72"));
			this.tabPageAccounts.Name = StringDecoder.Decode("{\u016f\u026f\u035c\u046a\u056d\u066c\u0749\u0864\u0965\u0a6a\u0b71\u0c6d\u0d76\u0e72");
			this.tabPageAccounts.UseVisualStyleBackColor = true;
			// 
			// dataGridViewAccounts
			// 
			expbDataGridView7.currentRow = null;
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
			resources.ApplyResources(this.dataGridViewAccounts, StringDecoder.Decode("p\u0172\u0266\u0370\u0457\u057d\u0667\u0769\u085a\u0962\u0a6f\u0b7e\u0c49\u0d64\u0e65\u0f6a\u1071\u116d\u1276\u1372"));
			this.dataGridViewAccounts.Name = StringDecoder.Decode("p\u0172\u0266\u0370\u0457\u057d\u0667\u0769\u085a\u0962\u0a6f\u0b7e\u0c49\u0d64\u0e65\u0f6a\u1071\u116d\u1276\u1372");
			this.dataGridViewAccounts.Selectors = (System.Collections.ArrayList)resources.GetObject(StringDecoder.Decode("z\u017c\u0268\u037a\u045d\u056b\u0671\u0773\u0840\u097c\u0a71\u0b64\u0c53\u0d72\u0e73\u0f60\u107b\u1163\u1278\u1378\u1424\u155a\u166d\u176b\u1863\u1966\u1a70\u1b6c\u1c70\u1d72"));
			this.dataGridViewAccounts.Load += new System.EventHandler(this.DataGridViewAccountsLoad);
			// 
			// tabPageCategories
			// 
			this.tabPageCategories.Controls.Add(this.treeViewCategory);
			resources.ApplyResources(this.tabPageCategories, StringDecoder.Decode("e\u0171\u026d\u035e\u046c\u056b\u066e\u0749\u0868\u097c\u0a62\u0b61\u0c6a\u0d76\u0e6a\u0f67\u1072"));
			this.tabPageCategories.Name = StringDecoder.Decode("e\u0171\u026d\u035e\u046c\u056b\u066e\u0749\u0868\u097c\u0a62\u0b61\u0c6a\u0d76\u0e6a\u0f67\u1072");
			this.tabPageCategories.UseVisualStyleBackColor = true;
			// 
			// treeViewCategory
			// 
			expbDataGridView8.currentRow = null;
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
			resources.ApplyResources(this.tabPageProjects, StringDecoder.Decode("{\u016f\u026f\u035c\u046a\u056d\u066c\u0758\u0875\u0969\u0a6f\u0b61\u0c60\u0d76\u0e72"));
			this.tabPageProjects.Name = StringDecoder.Decode("{\u016f\u026f\u035c\u046a\u056d\u066c\u0758\u0875\u0969\u0a6f\u0b61\u0c60\u0d76\u0e72");
			this.tabPageProjects.UseVisualStyleBackColor = true;
			// 
			// treeViewProject
			// 
			expbDataGridView9.currentRow = null;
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
			expbDataGridView10.currentRow = null;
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
			this.imageList1.Images.SetKeyName(0, StringDecoder.Decode("i\u0164\u0265\u036a\u0471\u056d\u0676\u0772"));
			this.imageList1.Images.SetKeyName(1, StringDecoder.Decode("x\u0179\u026b\u0367\u047b\u0566\u0665\u0771\u086d\u096c\u0a6c\u0b72"));
			this.imageList1.Images.SetKeyName(2, StringDecoder.Decode("u\u0163\u0275\u036b\u0471\u0576\u0672"));
			this.imageList1.Images.SetKeyName(3, StringDecoder.Decode("{\u0162\u0272\u0371\u046d\u056d\u0665\u0772"));
			this.imageList1.Images.SetKeyName(4, StringDecoder.Decode("h\u016a\u026c\u036a"));
			this.imageList1.Images.SetKeyName(5, StringDecoder.Decode("u\u0160\u0265\u0371\u0461\u0569"));
			this.imageList1.Images.SetKeyName(6, StringDecoder.Decode("l\u0166\u026e\u0371"));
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
		
		/// <summary>
		/// Closes the form from the menu.
		/// </summary>
		private void ExitToolStripMenuItemClick(object sender, EventArgs e)
		{
			Close();
		}
    }
}
