/*
 * Hosts a toolbar, a collapsible filter panel and a swappable data view, and passes events between
 * them and the host form. The constructor builds a default grid view and a simple row editor,
 * wires their events to private handlers, and re-raises them as this control's own events. Each of
 * those own events also gets an empty handler, so it can be raised without a null check. Add and
 * edit hand a row to the row editor, whose OnAddOccured becomes OnDataChanged, while delete marks
 * the current row deleted and raises OnDataChanged itself. Filter changes are stored, announced
 * and followed by a view refresh, and CommitDisplaySettings uses the first column-settings row to
 * show or hide toolbar parts.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using EXPB.Resources;
using System.Resources;

namespace expensesbook
{
    public partial class expbDataViewControl : UserControl
    {
        /// <summary>
        /// List of ColInfo entries that both filterExpb1.Init overloads and ColInfoByName read, so
        /// it must be assigned before the Load event fires and before Init or ColInfoByName is
        /// called.
        /// </summary>
        public ArrayList ColumnsInfo = null;

        /// <summary>
        /// Every event declared here gets a do-nothing handler in the constructor, which is why the
        /// handlers below can call OnXxx(this, e) directly without a null check.
        /// </summary>
        public delegate void FilterChanged(object sender, ExpbFilterEventArgs e);
        public event FilterChanged OnFilterChanged;
        public delegate void ErrorOccured(object sender, ExpbErrorEventArgs e);
        public event ErrorOccured OnErrorOccured;
        public delegate void TableSettingsChanged(object sender, ExpbMessageEventArgs e);
        public event TableSettingsChanged OnTableSettingsChanged;
        public delegate void ColumnsSettingsChanged(object sender, ExpbMessageEventArgs e);
        public event ColumnsSettingsChanged OnColumnsSettingsChanged;
        public delegate void DataChanged(object sender, ExpbMessageEventArgs e);
        public event DataChanged OnDataChanged;
        public delegate void DataDeleted(object sender, EventArgs e);
        public event DataDeleted OnDataDeleted;
        public delegate void RowSelected(object sender, SelectedValueEventArgs e);
        public event RowSelected OnRowSelected;
        public event expbAbstractDataView.CurrentRowChanged OnCurrentRowChanged;


        /// <summary>
        /// The active view and editor. The constructor fills both with defaults, and the
        /// AbstractDataView and AbstractRowEditor setters replace them and wire the new instance's
        /// events.
        /// </summary>
        expbAbstractDataView expbAbstractDataViewField;
        expbAbstractRowEditor expbRowEditorField;
        /// <summary>
        /// Last filter strings accepted from filterExpb1, in plain and SQLite form. They are set to
        /// empty in the constructor so the Filter and FilterSQLite getters never return null before
        /// the first filter change.
        /// </summary>
        string FilterField, FilterSqliteField;
        BindingSource BindingSource1;
        ArrayList selectorsField = null;

        /// <summary>
        /// GetString on this manager looks up strings for the current UI culture at the moment of
        /// each call, so the delete prompt follows a language switch made at run time.
        /// </summary>
        ResourceManager res_man = new ResourceManager(typeof(CommonData).FullName, typeof(CommonData).Assembly); // создаем менеджер ресурсов для смены языка

        public expbDataViewControl()
        {
            // InitializeComponent must run first because the lines below subscribe to filterExpb1,
            // which it creates.
            InitializeComponent();

            OnFilterChanged += new FilterChanged(expbDataViewControl_OnFilterChanged);
            OnErrorOccured += new ErrorOccured(expbDataViewControl_OnErrorOccured);
            OnTableSettingsChanged += new TableSettingsChanged(expbDataViewControl_OnTableSettingsChanged);
            OnColumnsSettingsChanged += new ColumnsSettingsChanged(expbDataViewControl_OnColumnsSettingsChanged);

            OnDataChanged += new DataChanged(expbDataViewControl_OnDataChanged);
            OnDataDeleted += new DataDeleted(expbDataViewControl_OnDataDeleted);
            OnRowSelected += new RowSelected(expbDataViewControl_OnRowSelected);
            OnCurrentRowChanged += new expbAbstractDataView.CurrentRowChanged(expbDataViewControl_OnCurrentRowChanged);
            this.filterExpb1.SizeChanged += new EventHandler(filterExpb1_SizeChanged);
            this.filterExpb1.OnFilterChanged += new FilterExpb.FilterChanged(filterExpb1_OnFilterChanged);
            // The default view is wired here, but its display control is never added to Panel2 and
            // its OnErrorOccured is not subscribed. Only the AbstractDataView setter does both.
            expbAbstractDataViewField = new expbDataGridView();
            expbAbstractDataViewField.OnDataChanged += new expbAbstractDataView.DataChanged(expbAbstractDataViewField_OnDataChanged);
            expbAbstractDataViewField.OnSettingsChanged += new expbAbstractDataView.SettingsChanged(expbAbstractDataViewField_OnSettingsChanged);

            expbAbstractDataViewField.OnEditRequest += new expbAbstractDataView.EditRequest(expbAbstractDataViewField_OnEditRequest);
            expbAbstractDataViewField.OnAddRequest += new expbAbstractDataView.AddRequest(expbAbstractDataViewField_OnAddRequest);
            expbAbstractDataViewField.OnDeleteRequest += new expbAbstractDataView.DeleteRequest(expbAbstractDataViewField_OnDeleteRequest);

            expbAbstractDataViewField.OnCurrentRowChanged += new expbAbstractDataView.CurrentRowChanged(expbAbstractDataViewField_OnCurrentRowChanged);

            expbRowEditorField = new expbSimpleEditor();
            expbRowEditorField.OnAddOccured += new expbAbstractRowEditor.AddOccured(expbRowEditorField_OnAddOccured);
            expbRowEditorField.OnErrorOccured += new expbAbstractRowEditor.ErrorOccured(expbRowEditorField_OnErrorOccured);
            // The same ArrayList instance is shared with filterExpb1, so selectors added to
            // Selectors later are seen by the filter control too.
            this.selectorsField = new ArrayList();
            this.filterExpb1.Selectors = this.selectorsField;
            this.FilterField = "";
            this.FilterSqliteField = "";
        }

        void expbDataViewControl_OnCurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
        }

        void expbAbstractDataViewField_OnCurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            // Passes the view's row change on unchanged, except that the sender becomes this
            // control.
            OnCurrentRowChanged(this, e);
        }

        void expbDataViewControl_OnRowSelected(object sender, SelectedValueEventArgs e)
        {
        }

        void expbAbstractDataViewField_OnDeleteRequest(object sender, EventArgs e)
        {
            RowDelete();
        }

        void expbAbstractDataViewField_OnAddRequest(object sender, AddNewParamsEventArgs e)
        {
            // A non-zero Parent means the view wants a child row. For example, Parent 7 gives
            // AddNew(true), and Parent 0 gives AddNew(false).
            long parent = e.Parent;
            bool childFlag;
            if (parent == 0)
            {
                childFlag = false;
            }
            else
            {
                childFlag = true;
            }
            AddNew(childFlag);
        }

        void expbAbstractDataViewField_OnEditRequest(object sender, EventArgs e)
        {
            Edit();
        }

        void expbDataViewControl_OnDataDeleted(object sender, EventArgs e)
        {
        }
        
        void expbAbstractDataViewField_OnSettingsChanged(object sender, ExpbMessageEventArgs e)
        {
            // One settings change from the view is reported as both a table-settings change and a
            // column-settings change, in that order, each with an empty message.
            OnTableSettingsChanged(this, new ExpbMessageEventArgs(""));
            OnColumnsSettingsChanged(this, new ExpbMessageEventArgs(""));
        }

        void expbAbstractDataViewField_OnDataChanged(object sender, ExpbMessageEventArgs e)
        {
            OnDataChanged(this, new ExpbMessageEventArgs(""));
        }

        void filterExpb1_OnFilterChanged(object sender, ExpbFilterEventArgs e)
        {
            try
            {
                // The new strings are stored before the event is raised and the view refreshed, so
                // listeners and RefreshView already see them through Filter and FilterSQLite.
                FilterField = e.FilterString;
                FilterSqliteField = e.FilterSQLiteString;
                this.OnFilterChanged(this, e);
                expbAbstractDataViewField.RefreshView();
            }
            catch (Exception ex)
            {
                // If a listener or the refresh throws, the error is reported and the stored
                // strings are reloaded from filterExpb1's own current properties.
                this.OnErrorOccured(this, new ExpbErrorEventArgs(ex, ""));
                FilterField = filterExpb1.FilterString;
                FilterSqliteField = filterExpb1.FilterSQLiteString;
            }
        }

        void filterExpb1_SizeChanged(object sender, EventArgs e)
        {
            // Panel1 holds only the filter control, so the splitter follows its height and the
            // filter is shown without clipping or a gap.
            splitContainer1.SplitterDistance = ((FilterExpb)sender).Height;
        }

        #region Events
        void expbDataViewControl_OnColumnsSettingsChanged(object sender, ExpbMessageEventArgs e)
        {
            // Processes pending window messages so the UI repaints after a settings change before
            // control returns to the caller.
            Application.DoEvents();
        }

        void expbDataViewControl_OnTableSettingsChanged(object sender, ExpbMessageEventArgs e)
        {
            Application.DoEvents();
        }

        void expbDataViewControl_OnErrorOccured(object sender, ExpbErrorEventArgs e)
        {
        }

        void expbDataViewControl_OnFilterChanged(object sender, ExpbFilterEventArgs e)
        {
        }

        void expbDataViewControl_OnDataChanged(object sender, ExpbMessageEventArgs e)
        {
        }
        #endregion

        void BindingSource1_Filter(object sender, ExpbFilterEventArgs e)
        {
            BindingSource1.Filter = e.FilterString;
        }

        public ArrayList Selectors
        {
            get
            {
                return this.selectorsField;
            }
            set
            {
                // Updates the filter control as well, so both keep pointing at the same list.
                this.selectorsField = value;
                this.filterExpb1.Selectors = value;
            }
        }

        public expbAbstractDataView AbstractDataView
        {
            get
            {
                return this.expbAbstractDataViewField;
            }
            set
            {
                // Handlers are added to the new view only. The view's errors go through
                // expbRowEditorField_OnErrorOccured, which re-raises them as this control's
                // OnErrorOccured.
                this.expbAbstractDataViewField = value;
                this.expbAbstractDataViewField.OnDataChanged += new expbAbstractDataView.DataChanged(expbAbstractDataViewField_OnDataChanged);
                this.expbAbstractDataViewField.OnSettingsChanged +=
                    new expbAbstractDataView.SettingsChanged(expbAbstractDataViewField_OnSettingsChanged);

                this.expbAbstractDataViewField.OnEditRequest +=
                    new expbAbstractDataView.EditRequest(expbAbstractDataViewField_OnEditRequest);
                this.expbAbstractDataViewField.OnAddRequest +=
                    new expbAbstractDataView.AddRequest(expbAbstractDataViewField_OnAddRequest);
                this.expbAbstractDataViewField.OnDeleteRequest +=
                    new expbAbstractDataView.DeleteRequest(expbAbstractDataViewField_OnDeleteRequest);

                this.expbAbstractDataViewField.OnCurrentRowChanged +=
                    new expbAbstractDataView.CurrentRowChanged(expbAbstractDataViewField_OnCurrentRowChanged);
                this.expbAbstractDataViewField.OnErrorOccured += new expbAbstractDataView.ErrorOccured(expbRowEditorField_OnErrorOccured);

                // Panel2 is emptied and then filled with the new view's control, so only the
                // latest view is shown. The BindingSource is not copied over, so assign DataSource
                // after this setter.
                this.splitContainer1.Panel2.Controls.Clear();
                this.splitContainer1.Panel2.Controls.Add(this.expbAbstractDataViewField.DisplayDataControl);
            }
        }

        public expbAbstractRowEditor AbstractRowEditor
        {
            get
            {
                return this.expbRowEditorField;
            }
            set
            {
                // The new editor receives the same two subscriptions the constructor made for the
                // default one.
                this.expbRowEditorField = value;
                this.expbRowEditorField.OnAddOccured += new expbAbstractRowEditor.AddOccured(expbRowEditorField_OnAddOccured);
                this.expbRowEditorField.OnErrorOccured += new expbAbstractRowEditor.ErrorOccured(expbRowEditorField_OnErrorOccured);
            }
        }

        internal DataRow CurrentRow
        {
            get
            {
                // Reads the view's current row on each access. It can be null when no row is
                // current, which RowDelete and tsbSelect_Click do not check for.
                return this.expbAbstractDataViewField.currentRow;
            }
        }

        public BindingSource DataSource
        {
            get
            {
                return this.BindingSource1;
            }
            set
            {
                this.BindingSource1 = value;
                // Passes the source only to the view assigned at the time of this call.
                this.expbAbstractDataViewField.DataSource = BindingSource1;
            }
        }

        public DataView DataViewExpDB
        {
            get
            {
                // This DataView's Table supplies the editor's target table and the table name
                // shown in the delete prompt and in CommitDisplaySettings.
                return this.expbAbstractDataViewField.dvExpbData;
            }
            set
            {
                this.expbAbstractDataViewField.dvExpbData = value;
            }
        }

        public string Filter
        {
            get
            {
                return this.FilterField;
            }
        }

        public string FilterSQLite
        {
            get
            {
                return this.FilterSqliteField;
            }
        }

        public void SetCurrentID(int value)
        {
            this.AbstractDataView.SetCurrentID(value);
        }

        public void CommitDisplaySettings(DataView dvTables, DataView dvColumns)
        {
            // dvSet is stored on the view first, because AddNew and Edit later pass that same view
            // to the editor's InitDialog.
            this.expbAbstractDataViewField.dvSet = dvTables;
            expbAbstractDataViewField.CommitDisplaySettings(dvTables, dvColumns);
            // The loop body always returns during its first pass (i = 0), so only the first
            // settings row is read. If dvColumns is empty, count is 0 and a default row is added
            // instead. For example, with 3 rows the toolbar is configured from row 0 and the other
            // rows are ignored.
            int count = dvColumns.Count;
            for (int i = 0; i <= count; i++)
            {
                if (count == i)
                {
                    // Default settings row named after the data table: every option is on, the
                    // data-column flags are off, and the default width is 16. Adding it raises
                    // OnTableSettingsChanged, but the toolbar is left unchanged in this call.
                    DataRow row = dvColumns.Table.NewRow();
                    row["Name"] = DataViewExpDB.Table.TableName;
                    row["Visible"] = true;
                    row["FilterAvailable"] = true;
                    row["SortAvailable"] = true;
                    row["SelectRows"] = true;
                    row["AddRows"] = true;
                    row["EditRows"] = true;
                    row["DeleteRows"] = true;
                    row["SetFields"] = true;
                    row["width_default"] = 16;
                    row["DataColumn"] = false;
                    row["DataColumnVisible"] = false;
                    row["DataColumnShortFormat"] = false;
                    dvColumns.Table.Rows.Add(row);
                    this.OnTableSettingsChanged(this, new ExpbMessageEventArgs("Добавлена " + DataViewExpDB.Table.TableName));
                    return;
                }
                else
                {
                    // для первой записи проверяем отображать ли фильтр/поиск - если нет, то вообще не отображать
                    if (i == 0)
                    {
                        // Each flag is cast straight to bool, so a DBNull or non-bool value throws
                        // InvalidCastException. FilterAvailable can expand the filter panel even
                        // when DataColumn is false and the filter button gets hidden.
                        if ((bool)dvColumns[0]["FilterAvailable"] == true)
                        {
                            this.splitContainer1.Panel1Collapsed = false;
                            this.tsbFilter.Checked = true;
                        }
                        if ((bool)dvColumns[0]["DataColumn"] == true)
                        {
                            this.tsbFilter.Visible = true;
                            if ((bool)dvColumns[0]["DataColumnVisible"] == true)
                            {
                                this.splitContainer1.Panel1Collapsed = false;
                                this.tsbFilter.Checked = true;
                            }
                        }
                        else
                        {
                            this.tsbFilter.Visible = false;
                        }
                        // SortAvailable shows or hides the whole toolbar, including all buttons
                        // and the search box.
                        if ((bool)dvColumns[0]["SortAvailable"] == true)
                        {
                            this.tsTop.Visible = true;
                        }
                        else
                        {
                            this.tsTop.Visible = false;
                        }
                        if ((bool)dvColumns[0]["DeleteRows"] == true)
                        {
                            this.tsbDelete.Visible = true;
                        }
                        else
                        {
                            this.tsbDelete.Visible = false;
                        }
                        if ((bool)dvColumns[0]["AddRows"] == true)
                        {
                            this.tsbAdd.Visible = true;
                        }
                        else
                        {
                            this.tsbAdd.Visible = false;
                        }
                        if ((bool)dvColumns[0]["EditRows"] == true)
                        {
                            this.tsbEdit.Enabled = true;
                            this.tsbEdit.Visible = true;
                        }
                        else
                        {
                            this.tsbEdit.Enabled = false;
                            this.tsbEdit.Visible = false;
                        }
                        if ((bool)dvColumns[0]["SetFields"] == true)
                        {
                            this.tstbSearch.Enabled = true;
                            this.tstbSearch.Visible = true;
                        }
                        else
                        {
                            this.tstbSearch.Enabled = false;
                            this.tstbSearch.Visible = false;
                        }
                        // Separators are only hidden here and never shown again. With Edit and
                        // Delete off, separator 1 goes, and if Add is off too, separator 2 goes as
                        // well.
                        if (!(bool)dvColumns[0]["EditRows"] && !(bool)dvColumns[0]["DeleteRows"])
                        {
                            this.toolStripSeparator1.Visible = false;
                            if (!(bool)dvColumns[0]["AddRows"])
                                this.toolStripSeparator2.Visible = false;
                        }
                        if ((bool)dvColumns[0]["SelectRows"] == true)
                        {
                            this.tsbSelect.Enabled = true;
                            this.tsbSelect.Visible = true;
                        }
                        else
                        {
                            this.tsbSelect.Enabled = false;
                            this.tsbSelect.Visible = false;
                        }
                    }

                    return;
                }
            }
        }

        private void AddNew(bool childFlag)
        {
            // The editor is initialised with no row, and its new row is then adjusted by the view,
            // for example to link it to a parent when childFlag is true, before the dialog opens.
            this.expbRowEditorField.InitDialog(this.DataViewExpDB.Table, this.expbAbstractDataViewField.dvSet);
            this.expbAbstractDataViewField.CorrectNewRow(this.expbRowEditorField.row, childFlag);
            // Removing and then re-adding the handler keeps one subscription from growing into
            // several across repeated calls. Removing a delegate that is not subscribed does
            // nothing.
            this.expbRowEditorField.OnAddOccured -= new expbAbstractRowEditor.AddOccured(expbRowEditorField_OnAddOccured);
            this.expbRowEditorField.OnAddOccured += new expbAbstractRowEditor.AddOccured(expbRowEditorField_OnAddOccured);
            this.expbRowEditorField.OnErrorOccured -= new expbAbstractRowEditor.ErrorOccured(expbRowEditorField_OnErrorOccured);
            this.expbRowEditorField.OnErrorOccured += new expbAbstractRowEditor.ErrorOccured(expbRowEditorField_OnErrorOccured);
            this.expbRowEditorField.AddNew();
        }

        /// <summary>
        /// инициализация элементов управления
        /// </summary>
        public void Init()
        {
            // Uses the two-argument overload, while the Load event uses the one-argument one.
            // ColumnsInfo must already be set in both cases.
            this.filterExpb1.Init(this.ColumnsInfo, true);
            this.RefreshView();
        }

        public void RefreshView()
        {
            this.expbAbstractDataViewField.RefreshView();
        }

        public void RefreshView(DataRow rowNew, DataRowChangeEventArgs e)
        {
            // The view receives e.Row together with e.
            this.expbAbstractDataViewField.RefreshView(e.Row, e);
        }

        void expbRowEditorField_OnErrorOccured(object sender, ExpbErrorEventArgs e)
        {
            // Errors from the editor, and from views assigned through AbstractDataView, reach the
            // host with this control as sender.
            OnErrorOccured(this, e);
        }

        void expbRowEditorField_OnAddOccured(object sender, ExpbMessageEventArgs e)
        {
            // The editor's add or save notification is reported to the host as a data change with
            // an empty message.
            OnDataChanged(this, new ExpbMessageEventArgs(""));
        }

        private void Edit()
        {
            // Unlike AddNew, this passes the current row, so the editor works on an existing
            // record. The handler re-subscription below follows the same pattern as in AddNew.
            this.expbRowEditorField.InitDialog(this.DataViewExpDB.Table, 
                                expbAbstractDataViewField.dvSet, 
                                this.expbAbstractDataViewField.currentRow);
            this.expbRowEditorField.OnAddOccured -= new expbAbstractRowEditor.AddOccured(expbRowEditorField_OnAddOccured);
            this.expbRowEditorField.OnAddOccured += new expbAbstractRowEditor.AddOccured(expbRowEditorField_OnAddOccured);
            this.expbRowEditorField.OnErrorOccured -= new expbAbstractRowEditor.ErrorOccured(expbRowEditorField_OnErrorOccured);
            this.expbRowEditorField.OnErrorOccured += new expbAbstractRowEditor.ErrorOccured(expbRowEditorField_OnErrorOccured);
            this.expbRowEditorField.Edit();
        }

        private void expbDataViewControl_Load(object sender, EventArgs e)
        {
            this.filterExpb1.Init(this.ColumnsInfo);
        }

        void RowDelete()
        {
            try
            {
                // The resource text has the tokens "tablename" and "IDvalue" replaced. For
                // example, table Expenses and ID 42 put those values into the prompt. A missing
                // resource makes GetString return null, and the Replace call then throws, which
                // lands in the catch block.
                DialogResult rt = MessageBox.Show(res_man.GetString("Message_DeleteRecord").Replace("tablename", this.DataViewExpDB.Table.TableName).Replace("IDvalue", this.expbAbstractDataViewField.currentRow["ID"].ToString()), 
                    res_man.GetString("Caption_question"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (rt == DialogResult.Yes)
                {
                    // DataRow.Delete only marks an existing row as deleted, or removes it if it
                    // was added and never accepted. OnDataChanged and then OnDataDeleted are
                    // raised before the view's current ID is cleared.
                    this.expbAbstractDataViewField.currentRow.Delete();
                    this.OnDataChanged(this, new ExpbMessageEventArgs(""));
                    this.OnDataDeleted(this, new EventArgs());
                    this.expbAbstractDataViewField.ClearCurrentID();
                }
            }
            catch (Exception e)
            {
                    // Any failure, such as a null current row or a missing ID column, is reported
                    // through OnErrorOccured instead of being thrown to the button handler.
                    OnErrorOccured(this, new ExpbErrorEventArgs(e));
            }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // The toolbar button always asks for a child row, unlike the view's add request, which
            // decides from its Parent value.
            AddNew(true);
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void tstbSearch_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so the view searches and moves focus once for each
            // character typed or deleted.
            this.AbstractDataView.FindAndFocusRow(this.tstbSearch.Text);
        }

        /// <summary>
        /// Each setter below changes its own item and then re-runs the separator rule, so
        /// separators next to hidden buttons are hidden as well.
        /// </summary>
        public void SetShowFilter(bool value)
        {
            this.splitContainer1.Panel1Collapsed = !value;
            SetComponentsVisible();
        }

        public void SetShowToolbar(bool value)
        {
            this.tsTop.Visible = value;
            SetComponentsVisible();
        }

        public void SetAddEnable(bool value)
        {
            this.tsbAdd.Visible = value;
            SetComponentsVisible();
        }

        public void SetEditEnable(bool value)
        {
            this.tsbEdit.Enabled = value;
            this.tsbEdit.Visible = value;
            SetComponentsVisible();
        }

        public void SetDeleteEnable(bool value)
        {
            this.tsbDelete.Visible = value;
            SetComponentsVisible();
        }

        public void SetFilterEnable(bool value)
        {
            this.tsbFilter.Visible = value;
            SetComponentsVisible();
        }

        public void SetQuickFind(bool value)
        {
            this.tstbSearch.Enabled = value;
            this.tstbSearch.Visible = value;
            SetComponentsVisible();
        }

        public void SetSelectButton(bool value)
        {
            this.tsbSelect.Visible = value;
            this.tsbSelect.Enabled = value;
            SetComponentsVisible();
        }

        /// <summary>
        /// Separator 1 is hidden when Add and Edit are both hidden, and separator 2 when Delete is
        /// also hidden. ToolStripItem.Visible reads false while the strip itself is hidden, so
        /// calling this with the toolbar hidden hides both separators. The method never makes a
        /// separator visible again.
        /// </summary>
        private void SetComponentsVisible()
        {
            if (tsbAdd.Visible || tsbEdit.Visible)
            {
                return;
            }
            else
            {
                toolStripSeparator1.Visible = false;
                if (tsbDelete.Visible)
                    return;
                else
                    toolStripSeparator2.Visible = false;
            }
        }

        private void tsbSelect_Click(object sender, EventArgs e)
        {
            // Sends an empty first argument, the view's FilterCurrentRow, and the current row's ID
            // as text. There is no guard here, so a null current row throws out of the click.
            OnRowSelected(this, new SelectedValueEventArgs("", this.expbAbstractDataViewField.FilterCurrentRow,
                this.expbAbstractDataViewField.currentRow["ID"].ToString()));
        }

        /// <summary>
        /// Поиск столбца по имени
        /// </summary>
        public ColInfo ColInfoByName(string Name)
        {
            // Scans the whole list without stopping, so with duplicate names the last match wins.
            // For example, with names A, B, A a search for "A" returns the third entry, and with
            // no match it returns null. A null ColumnsInfo throws.
            int i = 0;
            ColInfo colInfo = null;
            while (i < this.ColumnsInfo.Count)
            {
                if (((ColInfo)this.ColumnsInfo[i]).ColName == Name)
                {
                    colInfo = (ColInfo)this.ColumnsInfo[i];
                }
                i++;
            }

            return colInfo;
        }

        private void tsbFilter_Click(object sender, EventArgs e)
        {
            // CheckOnClick toggles Checked before Click is raised, so Checked already holds the
            // new state. Unchecked collapses the filter panel, and checked opens it.
            if (tsbFilter.Checked)
            {
                this.splitContainer1.Panel1Collapsed = false;
            }
            else
                this.splitContainer1.Panel1Collapsed = true;
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // The same confirmation and delete path as the view's delete request.
            RowDelete();
        }

        private void tstbSearch_Click(object sender, EventArgs e)
        {

        }
    }
}
