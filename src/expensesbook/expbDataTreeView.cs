/*
 * Shows a DataTable as a TreeView in which each row's ParentField column holds the ID of its
 * parent row, with 0 marking a root. RefillTreeView rebuilds the whole tree from cDataTable,
 * filtered by the bound view's RowFilter, starting at root rows and recursing through RefillNodes;
 * each node's Tag holds its row's ID, and selection, search, focusing and filter strings all map
 * back to rows through it. Selecting a node updates cCurrentNode and cCurrentID and raises
 * OnCurrentRowChanged. Context-menu clicks raise add, edit and delete requests, or rewrite the
 * current row's parent after a cycle check and raise OnDataChanged. The tree fills only once
 * dvExpbData and a filter settings view (set by CommitDisplaySettings) are both present, because
 * building reads the data table and row 0 of the filter settings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace expensesbook
{
    /// <summary>
    /// Отображает в виде структуры дерева простые таблицы, в которых имеется
    /// поле "ParentId"
    /// </summary>
    public partial class expbDataTreeView : expbAbstractDataView
    {
        #region Fields

        /// <summary>
        /// The displayed tree; DisplayDataControl hands it out, and every node in it carries its
        /// row ID in Tag.
        /// </summary>
        private System.Windows.Forms.TreeView cTreeView;
        /// <summary>
        /// Node currently treated as selected and painted LightGray; null when there is no current
        /// row.
        /// </summary>
        private System.Windows.Forms.TreeNode cCurrentNode;
        /// <summary>
        /// ID of the current row; 0 means no current row, and currentRow, RefreshView and
        /// HierarchicalFocus all treat 0 that way.
        /// </summary>
        private long cCurrentID;
        /// <summary>
        /// Column display settings, one row per column with TableName, ColumnName, Visible,
        /// DisplayedName and similar fields; CommitDisplaySettings adds missing rows.
        /// </summary>
        private DataView cSettingsView;
        /// <summary>
        /// Only row 0 is read; its bool columns such as ParentCanSubAdd, ChildCanAdd,
        /// ParentHasChildren, ParentCanEdit, ParentCanCopy and ParentCanDelete decide which menus
        /// and menu items appear.
        /// </summary>
        private DataView cFltSettingsView;
        /// <summary>
        /// Bound view whose RowFilter is copied into every DataView the tree is built from, so the
        /// filter applies at every level: a child row it excludes hides that child's whole subtree.
        /// </summary>
        private DataView cExpbData;
        /// <summary>
        /// Table behind the bound view; tree building, row lookups by ID and currentRow all read it
        /// rather than the filtered view.
        /// </summary>
        private DataTable cDataTable;

        private expbAbstractDataView.ErrorOccured cErrorOccured;
        private expbAbstractDataView.DataChanged cDataChanged;
        private expbAbstractDataView.SettingsChanged cSettingsChanged;
        private expbAbstractDataView.AddRequest cAddRequest;
        private expbAbstractDataView.DeleteRequest cDeleteRequest;
        private expbAbstractDataView.EditRequest cEditRequest;
        private expbAbstractDataView.CurrentRowChanged cOnCurrentRowChanged;

        private System.Drawing.Point cLastMousePosition;

        /// <summary>
        /// Supplies menu captions, message box texts and the color names given to Color.FromName.
        /// As a field initializer it runs before the constructor body, so InitializeComponent can
        /// already read captions from it.
        /// </summary>
        private ResourceManager cResources = new ResourceManager(
            typeof(EXPB.Resources.CommonData).FullName,
            typeof(EXPB.Resources.CommonData).Assembly);

        #endregion

        #region Events

        /// <summary>
        /// Each event keeps its handlers in a private delegate field that the class invokes
        /// directly; MethodImplOptions.Synchronized makes add and remove lock on the instance, so
        /// concurrent subscriptions do not overwrite each other.
        /// </summary>
        public override event expbAbstractDataView.ErrorOccured OnErrorOccured
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { cErrorOccured += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { cErrorOccured -= value; }
        }

        public override event expbAbstractDataView.DataChanged OnDataChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { cDataChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { cDataChanged -= value; }
        }

        public override event expbAbstractDataView.SettingsChanged OnSettingsChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { cSettingsChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { cSettingsChanged -= value; }
        }

        public override event expbAbstractDataView.AddRequest OnAddRequest
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { cAddRequest += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { cAddRequest -= value; }
        }

        public override event expbAbstractDataView.DeleteRequest OnDeleteRequest
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { cDeleteRequest += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { cDeleteRequest -= value; }
        }

        public override event expbAbstractDataView.EditRequest OnEditRequest
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { cEditRequest += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { cEditRequest -= value; }
        }

        public override event expbAbstractDataView.CurrentRowChanged OnCurrentRowChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { cOnCurrentRowChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { cOnCurrentRowChanged -= value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// По умолчанию данный объект отображается как дерево. Столбцы параметров
        /// "ValueField" и "ParentField" будут игнорироваться. Привязка объектов
        /// осуществляется через свойства dvExpbData и dvSet.
        /// </summary>
        public expbDataTreeView()
        {
            // --- Компоненты формы ---
            cTreeView = new System.Windows.Forms.TreeView();
            // The tree is created before InitializeComponent runs, because that method attaches
            // ctxTreeCatalog to cTreeView.ContextMenuStrip; Dock Fill makes it take the whole host
            // area.
            cTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            cTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // AfterSelect is the only tree event wired here, and it alone drives current-row
            // tracking when the user clicks a node.
            cTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.cTreeView_AfterSelect);

            cErrorOccured += cErrorOccured;
            cCurrentNode = null;
            // Subscribing the class's own handlers gives the settings, data, add, delete and edit
            // delegates at least one target, so invoking them later, as CommitDisplaySettings does
            // with cSettingsChanged, does not hit a null delegate when no outside code has
            // subscribed.
            this.OnSettingsChanged += new expbAbstractDataView.SettingsChanged(this.expbDataTreeView_OnSettingsChanged);
            this.OnDataChanged += new expbAbstractDataView.DataChanged(this.expbDataTreeView_OnDataChanged);

            // Пользовательские
            this.OnAddRequest += new expbAbstractDataView.AddRequest(this.expbDataTreeView_OnAddRequest);
            this.OnDeleteRequest += new expbAbstractDataView.DeleteRequest(this.expbDataTreeView_OnDeleteRequest);
            this.OnEditRequest += new expbAbstractDataView.EditRequest(this.expbDataTreeView_OnEditRequest);

            // --- Инициализация компонентов ---
            InitializeComponent();
        }

        #endregion

        private void cdb_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            this.RefillTreeView();
        }

        private void cdb_RowChanging(object sender, DataRowChangeEventArgs e)
        {
        }

        private void cdb_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            this.RefillTreeView();
        }

        private void cdb_RowDeleted(object sender, DataRowAction e)
        {
        }

        #region Methods

        private void expbDataTreeView_OnEditRequest(object sender, EventArgs e)
        {
        }

        private void expbDataTreeView_OnDeleteRequest(object sender, EventArgs e)
        {
        }

        private void expbDataTreeView_OnAddRequest(object sender, AddNewParamsEventArgs e)
        {
            // Несмотря на то, что вызов события заготовлен, реакция на него происходит в элементах ToolStripItem
        }

        // Перемещение узла - Mouse down
        private void cTreeView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int buttons = (int)e.Button;
            if ((buttons & (int)MouseButtons.Left) == (int)MouseButtons.Left)
            {
                this.cLastMousePosition = System.Windows.Forms.SystemInformation.WorkingArea.Location;
                cTreeView.DoDragDrop(cCurrentNode,
                    DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link | DragDropEffects.Scroll);
            }
        }

        // Перемещение узла - Mouse move
        private void cTreeView_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        // Захват элемента
        private void cTreeView_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
        }

        // Событие вызывается в случае смены текущей записи объекта
        private void expbDataTreeView_OnCurrentRowChanged(object sender, EventArgs e)
        {
            ClearCurrentID();
            RefreshView();
        }

        private void expbDataTreeView_OnDataChanged(object sender, ExpbMessageEventArgs e)
        {
        }

        private void expbDataTreeView_OnSettingsChanged(object sender, ExpbMessageEventArgs e)
        {
        }

        // Элемент дерева выбран
        private void cTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Перекраска стандартным цветом
            if (cCurrentNode != null) cCurrentNode.BackColor = Color.FromName(cResources.GetString(("White")));

            // Unboxing Tag to long works because RefillNodes stores the row's ID value there, so
            // the ID column has to hold Int64 values.
            cCurrentNode = e.Node;
            cCurrentID = (long)e.Node.Tag;

            cCurrentNode.BackColor = Color.FromName(cResources.GetString(("LightGray")));
            // currentRow resolves the new cCurrentID against cDataTable, so subscribers receive
            // the matching DataRow, or null if no row matches.
            cOnCurrentRowChanged(this, new CurrentRowChangedEventArgs(currentRow));
        }

        /// <summary>
        /// Сбросить текущую позицию.
        /// </summary>
        public override void ClearCurrentID()
        {
            // Only the remembered state is reset; the tree's selection and node colors stay as
            // they are until the next refresh or focus call.
            cCurrentNode = null;
            cCurrentID = 0;
        }

        /// <summary>
        /// Установить текущую запись
        /// </summary>
        /// <param name="id"></param>
        public override void SetCurrentID(int id)
        {
            // The int ID widens to long. cCurrentID is not assigned here directly: moving the
            // tree's selection inside FocusInTextView raises AfterSelect, which sets it. An ID of
            // 0 clears the selection instead.
            HierarchicalFocus(id, cTreeView.Nodes);
        }

        /// <summary>
        /// Поиск и фокусировка на первой встретившейся записи с подстрокой
        /// </summary>
        /// <param name="lookupStr">Подстрока для поиска</param>
        public override void FindAndFocusRow(string lookupStr)
        {
            // Searches using the default "Name" lookup field.
            FindAndFocusRow(lookupStr, "Name");
        }

        /// <summary>
        /// Поиск и фокусировка на первой встретившейся записи с подстрокой
        /// </summary>
        /// <param name="lookupStr">Подстрока для поиска</param>
        /// <param name="lookupField">Поле для поиска</param>
        public override void FindAndFocusRow(string lookupStr, string lookupField)
        {
            TreeNode foundNode = null;
            int lastApproxCount = 0;
            // Scores every node's displayed text against the search string, resets each visited
            // node to white, and leaves the best-scoring node in foundNode.
            FindIn(cTreeView.Nodes, lookupStr, ref foundNode, ref lastApproxCount);
            // When no node scores above zero, the current node and ID stay unchanged, but all
            // highlights have already been cleared by FindIn.
            if (foundNode != null)
            {
                this.cCurrentID = (long)foundNode.Tag;
                cCurrentNode = foundNode;
                // Setting SelectedNode inside FocusInTextView also raises AfterSelect when the
                // selection actually changes, which raises OnCurrentRowChanged as well.
                FocusInTextView(foundNode);
                foundNode.BackColor = Color.FromName(cResources.GetString(("LightGray")));
            }
        }

        /// <summary>
        /// Поиск нужной папки
        /// </summary>
        /// <param name="tnc">Текущее множество деревьев</param>
        /// <param name="lookupStr">Искомое значение</param>
        /// <param name="foundNode">Искомый узел</param>
        /// <param name="lastApproxCount">Последнее совпадение слова</param>
        private void FindIn(TreeNodeCollection tnc, string lookupStr, ref TreeNode foundNode, ref int lastApproxCount)
        {
            // Walks the tree depth-first in pre-order: a node first, then its subtree, then its
            // next sibling.
            for (int i = 0; i < tnc.Count; i++)
            {
                int intAC = ApproximateCount(tnc[i].Text, lookupStr);
                tnc[i].BackColor = Color.White;
                // The strict greater-than means a tie keeps the node met first in pre-order, and a
                // score of 0 is never chosen. For example, with "fo", "Food" scores 3 and "Folder"
                // also scores 3, so whichever comes first stays.
                if (intAC > 0 && intAC > lastApproxCount)
                {
                    lastApproxCount = intAC;
                    foundNode = tnc[i];
                }

                if (tnc[i].Nodes.Count > 0)
                {
                    // foundNode and lastApproxCount are passed by ref, so the best match found so
                    // far carries across the whole recursion.
                    FindIn(tnc[i].Nodes, lookupStr, ref foundNode, ref lastApproxCount);
                }
            }
        }

        /// <summary>
        /// Почти полное сравнение двух строк без учета регистра
        /// </summary>
        /// <param name="lookupStr"></param>
        /// <param name="lookupField"></param>
        /// <returns></returns>
        private long StringFit(string lookupStr, string lookupField)
        {
            int maxAC = 0;
            long Result = 0;

            // Находим точнейшее совпадение
            for (int i = 0; i < cExpbData.Count; i++)
            {
                int intAC = ApproximateCount(cExpbData[i][lookupField].ToString(), lookupStr);
                if (intAC > maxAC)
                {
                    maxAC = intAC;
                    Result = (long)cExpbData[i]["ID"];
                }
            }

            return Result;
        }

        /// <summary>
        /// Определение сколько букв рекурсивно содержится в слове
        /// </summary>
        /// <param name="text1"></param>
        /// <param name="text2"></param>
        /// <returns></returns>
        private int ApproximateCount(string text1, string text2)
        {
            // Sums the lengths of every prefix of text2 that occurs anywhere in text1. For text1
            // "Food" and text2 "fox": "f" adds 1, "fo" adds 2 and "fox" is absent, giving 3. A
            // full match of n letters scores n(n+1)/2, and an empty text2 scores 0.
            int Result = 0; // Сколько символов в text2 содержится в text1

            // Both sides are lowercased, so the comparison ignores case.
            string tmpTxt1 = text1.ToLower();

            // Подстрока для поиска!!
            for (int i = 1; i <= text2.Length; i++)
            {
                string tmpTxt2 = (text2.Substring(0, i)).ToLower();

                if (tmpTxt1.Contains(tmpTxt2))
                {
                    Result += tmpTxt2.Length;
                }
            }

            return Result;
        }


        /// <summary>
        /// Обновление таблицы
        /// </summary>
        public override void RefreshView()
        {
            // BeginUpdate and EndUpdate hold back repainting while every node is removed and
            // rebuilt.
            cTreeView.BeginUpdate();
            // Rebuilding clears all nodes, so the old selection disappears; the saved cCurrentID
            // is then used to find and focus the matching new node.
            this.RefillTreeView();

            if (cCurrentID != 0)
            {
                HierarchicalFocus(cCurrentID, cTreeView.Nodes);
            }
            cTreeView.EndUpdate();
        }

        public override void RefreshView(DataRow row, System.Data.DataRowChangeEventArgs e)
        {
        }

        private bool HierarchicalFocus(Int64 id, TreeNodeCollection tnc)
        {
            bool Result = false;
            // Searches depth-first for the node whose Tag equals id and stops at the first match,
            // so only part of the tree may be visited.
            if (id != 0)
            {
                for (int i = 0; i < tnc.Count; i++)
                {
                    if (id == (long)tnc[i].Tag)
                    {
                        FocusInTextView(tnc[i]);
                        tnc[i].BackColor = Color.LightGray;
                        return true;
                    }

                    // Nodes passed over before the match are repainted white before their subtree
                    // is searched; nodes after the match keep their current color.
                    tnc[i].BackColor = Color.White;
                    Result = HierarchicalFocus(id, tnc[i].Nodes);
                    if (Result)
                    {
                        break;
                    }
                }
            }
            else
            {
                // An ID of 0 means no selection: the tree's selected node and the stored current
                // node and ID are all cleared.
                cTreeView.SelectedNode = null;
                cCurrentNode = null;
                cCurrentID = 0;
            }

            return Result;
        }

        private void FocusInTextView(TreeNode tn)
        {
            // EnsureVisible expands the node's ancestors and scrolls to it, Expand opens its own
            // children, and setting SelectedNode raises AfterSelect.
            tn.EnsureVisible();
            tn.Expand();
            cTreeView.SelectedNode = tn;
        }



        public override DataView dvExpbData
        {
            get
            {
                return cExpbData;
            }
            set
            {
                // Setting the view also records its Table in cDataTable, which RefillTreeView and
                // every ID lookup read.
                cExpbData = value;
                if (cExpbData != null)
                {
                    cDataTable = cExpbData.Table;
                    cDataTable.RowChanged += new DataRowChangeEventHandler(cdb_RowChanging);
                }
            }
        }

        public override System.Windows.Forms.Control DisplayDataControl
        {
            get { return cTreeView; }
            // The cast throws InvalidCastException for any control that is not a TreeView.
            set { cTreeView = (TreeView)value; }
        }

        public override void CorrectNewRow(System.Data.DataRow dr, object booIsChild)
        {
            // booIsChild is unboxed to bool. A child row gets the selected node's ID as its
            // parent, for example 12 when node 12 is selected; a root row, or any row added while
            // nothing is selected, gets 0.
            if (cCurrentNode != null && (bool)booIsChild)
                dr[ParentField] = cCurrentNode.Tag;
            else
                dr[ParentField] = 0;
        }

        public override DataView dvSet
        {
            get
            {
                return cSettingsView;
            }
            set
            {
                cSettingsView = value;
            }
        }

        public override DataRow currentRow
        {
            get
            {
                // Looks the row up by cCurrentID in the full table; the result is null when the ID
                // is 0, when no row matches, or when the lookup throws, because the catch swallows
                // the error.
                DataRow Result = null;
                try
                {
                    if (cCurrentID != 0)
                    {
                        return GetDataRowByKeyField(cDataTable, cCurrentID);
                    }
                }
                catch
                {
                }
                return Result;
            }
            set
            {
            }
        }

        /// <summary>
        /// Последний вид категоризации, необходимый при вызове дочерних объектов
        /// </summary>
        public override object DataSource
        {
            get
            {
                return cExpbData;
            }
            set
            {
                // Expects a BindingSource whose DataSource is a DataView, otherwise the casts
                // throw; the getter returns that view rather than the BindingSource, and
                // cDataTable keeps its earlier value.
                cExpbData = (DataView)((BindingSource)value).DataSource;
            }
        }

        /// <summary>
        /// Принимаем к сведению настройки видимости таблицы
        /// </summary>
        /// <param name="cSettings">Настройки отображения таблицы. Используется DataSource</param>
        /// <param name="cFilterSettings">Настройки фильтра. Используется только Count</param>
        public override void CommitDisplaySettings(DataView cSettings, DataView cFilterSettings)
        {
            bool isChanged = false;
            this.cSettingsView = cSettings;
            // The caller's RowFilter is saved so that each column check can build on it and the
            // finally block can put it back.
            String FindStr = cSettingsView.RowFilter;
            try
            {
                cFltSettingsView = cFilterSettings;

                foreach (DataColumn dc in cDataTable.Columns)
                {
                    String cName = dc.ColumnName;
                    // The filter is reset to the saved value on every pass; without this, each
                    // column condition would be appended to the previous one.
                    cSettingsView.RowFilter = FindStr;
                    if (FindStr != "")
                        cSettingsView.RowFilter += " and ColumnName = '" + cName + "'";
                    else
                        cSettingsView.RowFilter += "ColumnName = '" + cName + "'";
                    // A column that has no settings row gets a default one: visible, not editable,
                    // changeable, at index 0, and displayed under its own column name.
                    if (cSettingsView.Count <= 0)
                    {
                        DataRow r = cSettingsView.Table.NewRow();
                        r["TableName"] = cExpbData.Table.TableName;
                        r["ColumnName"] = dc.ColumnName;
                        r["ColumnIndex"] = 0;
                        r["Visible"] = true;
                        r["AllowEdit"] = false;
                        r["DisplayedName"] = dc.ColumnName;
                        r["Changeable"] = true;
                        cSettingsView.Table.Rows.Add(r);
                        isChanged = true;
                    }
                }

                if (isChanged)
                {
                    // OnSettingsChanged is raised only when at least one default row was added, so
                    // unchanged settings raise no event.
                    cSettingsChanged(this, new ExpbMessageEventArgs("Обновление настроек дерева"));
                }
            }
            catch (Exception e)
            {
                // Exceptions, for example from a settings table that lacks one of the assigned
                // columns, are reported through OnErrorOccured rather than thrown to the caller.
                cErrorOccured(this, new ExpbErrorEventArgs(e, ""));
            }
            finally
            {
                // Restores the caller's filter whether or not the loop failed.
                cSettingsView.RowFilter = FindStr;
            }
            // The tree is rebuilt even after an error, using the newly stored filter settings
            // view.
            RefillTreeView();
        }

        /// <summary>
        /// Текущий выбранный узел. Методы для фильтра
        /// </summary>
        public override string FilterCurrentRow
        {
            get
            {
                String Result = "";
                if (cCurrentNode != null)
                {
                    // Lists the selected node's ID followed by all of its descendants' IDs in
                    // parentheses for use in a filter. Node 4 with children 6 and 8, where 8 has
                    // child 11, gives "(4,6,8,11)"; with no selection the result is an empty
                    // string.
                    String tmpIDGroup = "(" + CatChildName(cCurrentNode);
                    Result = tmpIDGroup + ")";
                }
                return Result;
            }
            set
            {
            }
        }

        private string CatChildName(TreeNode curNode)
        {
            // Builds the ID list in pre-order: the node's own ID, then each child's subtree in
            // turn.
            String Result = curNode.Tag.ToString();

            foreach (TreeNode child in curNode.Nodes)
            {
                Result += "," + CatChildName(child);
            }

            return Result;
        }

        private void RefillTreeView()
        {
            // Перезагрузка закладок
            try
            {
                // Every rebuild starts from an empty tree, so existing node references, including
                // cCurrentNode, no longer belong to the tree.
                cTreeView.Nodes.Clear();
                DataView dv = new DataView(cDataTable);
                // The bound view's filter is combined with "ParentField = 0" so that only root
                // rows that pass the filter start subtrees.
                dv.RowFilter = dvExpbData.RowFilter;

                if (dv.RowFilter != "")
                {
                    dv.RowFilter += " and " + ParentField + " = 0";
                }
                else
                {
                    dv.RowFilter = ParentField + " = 0";
                }

                for (int i = 0; i < dv.Count; i++)
                {
                    // Each root row builds its entire subtree recursively, in the view's order.
                    RefillNodes((long)dv[i]["ID"], null);
                }
            }
            catch (Exception ex)
            {
                // Any failure during the rebuild is reported through OnErrorOccured, for example a
                // missing filter settings view, an ID that is not Int64, or a missing column; the
                // tree keeps whatever nodes were added before the failure.
                cErrorOccured(this, new ExpbErrorEventArgs(ex, ""));
            }
            // The "move" submenu is rebuilt after every refill so that it mirrors the new tree,
            // even when the rebuild failed.
            SetContextMenu();
        }

        private DataRow GetDataRowByKeyField(DataTable dt, Int64 KeyField)
        {
            int i = 0;
            for (; i < dt.Rows.Count; i++)
            {
                // Linear scan of the whole table, which needs the ID column to unbox as long;
                // returns null when no row matches.
                if ((long)dt.Rows[i]["ID"] == KeyField)
                {
                    return dt.Rows[i];
                }
            }

            return null;
        }

        private void RefillNodes(Int64 Id, TreeNode parent)
        {
            // A fresh linear lookup for every node makes a full rebuild take time proportional to
            // the square of the row count.
            DataRow drMain = GetDataRowByKeyField(cDataTable, Id);
            // The node shows the row's ValueField column, "Name" by default.
            TreeNode currentNode = new TreeNode(drMain[ValueField].ToString());

            // Nodes get the shared context menu when any one of ParentCanSubAdd, ChildCanAdd or
            // ParentHasChildren is true in row 0 of the filter settings; otherwise they get none.
            if ((bool)cFltSettingsView[0]["ParentCanSubAdd"])
            {
                currentNode.ContextMenuStrip = ctxTreeCatalog;
            }
            else
                if ((bool)cFltSettingsView[0]["ChildCanAdd"])
            {
                currentNode.ContextMenuStrip = ctxTreeCatalog;
            }
            else
                if ((bool)cFltSettingsView[0]["ParentHasChildren"])
            {
                currentNode.ContextMenuStrip = ctxTreeCatalog;
            }
            else
            {
                currentNode.ContextMenuStrip = null;
            }

            // --- ВАЖНО!! ---
            // Tag содержит значение первичного ключа
            currentNode.Tag = drMain["ID"];
            // The Name holds the ID as text, so a node can also be found by key in
            // TreeNodeCollection.
            currentNode.Name = drMain["ID"].ToString();

            //Инициализация
            if (parent == null)
                cTreeView.Nodes.Add(currentNode);
            else
                parent.Nodes.Add(currentNode);

            // Children are the rows that pass the bound filter and whose ParentField equals this
            // row's ID. With rows 1 (parent 0), 2 and 3 (both parent 1), the root pass finds 1,
            // and this view then finds 2 and 3.
            DataView dv = new DataView(cDataTable);
            dv.RowFilter = dvExpbData.RowFilter;

            if (dv.RowFilter != "")
            {
                dv.RowFilter += " and " + ParentField + " = " + drMain["ID"].ToString();
            }
            else
            {
                dv.RowFilter = ParentField + " = " + drMain["ID"].ToString();
            }

            for (int i = 0; i < dv.Count; i++)
            {
                // Recursion stops at rows that have no matching children.
                RefillNodes((Int64)dv[i]["ID"], currentNode);
            }
        }

        private void SetContextMenu()
        {
            tsAdd.DropDownItems.Clear();
            // The array holds the "to root" item, the separator and one item per root node: three
            // roots give five entries.
            ToolStripItem[] prntItems = new ToolStripItem[cTreeView.Nodes.Count + 2];
            prntItems[0] = tsAddItem;
            // Tag 0 is boxed as Int64 so the (Int64) unboxing in the click handler works; it
            // stands for moving the row to the root level.
            prntItems[0].Tag = (Int64)0;
            // Removing the handler before adding it keeps this reused item from collecting one
            // extra handler on every refill.
            prntItems[0].Click -= new System.EventHandler(this.tsCommonMenuCommonEventHandler);
            prntItems[0].Click += new System.EventHandler(this.tsCommonMenuCommonEventHandler);
            prntItems[1] = ctsSeparator2;

            for (int i = 0; i < cTreeView.Nodes.Count; i++)
            {
                prntItems[i + 2] = new ToolStripMenuItem();
                prntItems[i + 2].Name = "c" + cTreeView.Nodes[i].Tag.ToString();
                prntItems[i + 2].Size = new System.Drawing.Size(163, 22);
                prntItems[i + 2].Text = cTreeView.Nodes[i].Text;
                // Each menu item carries the target node's ID, which the click handler writes into
                // the current row as its new parent.
                prntItems[i + 2].Tag = cTreeView.Nodes[i].Tag;
                prntItems[i + 2].Click += new System.EventHandler(this.tsCommonMenuCommonEventHandler);

                // also for an item without children: the menu follows the filter settings
                FillSubAddItems(
                    cTreeView.Nodes[i],
                    prntItems[i + 2]);
            }

            tsAdd.DropDownItems.AddRange(prntItems);
        }

        private void tsCommonMenuCommonEventHandler(object sender, System.EventArgs e)
        {
            try
            {
                // Refuses a target that is the current node itself or one of its descendants,
                // since that would make the row its own ancestor. With no current node, the call
                // throws and the catch below reports the error.
                if (CanBeParent(
                    cCurrentNode,
                    (Int64)(sender as ToolStripMenuItem).Tag))
                {
                    // Changes the parent column of the current row in the table; the tree itself
                    // only changes on a later refresh.
                    currentRow[this.ParentField] = (sender as ToolStripMenuItem).Tag;
                    cDataChanged(this, new ExpbMessageEventArgs("Изменена иерархия"));
                }
                else
                {
                    // A refused move shows a warning and leaves the row unchanged.
                    MessageBox.Show(
                        cResources.GetString("DATATREEVIEW_MB_TXTBOUNCE"),
                        cResources.GetString("DATATREEVIEW_MB_CPTNBOUNCE"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception err)
            {
                // Any exception here, such as a null current node or a null currentRow, is passed
                // to OnErrorOccured instead of being thrown.
                cErrorOccured(this, new ExpbErrorEventArgs(err, ""));
            }
        }

        private bool CanBeParent(TreeNode curNode, Int64 id)
        {
            bool Result = true;
            // Current node 5 with child 7 and grandchild 9, target 9: node 5 does not match, child
            // 7 does not match, so the call recurses into 7, whose child 9 matches, and the result
            // is false.
            if ((Int64)curNode.Tag == id)
            {
                Result = false;
            }

            foreach (TreeNode child in curNode.Nodes)
            {
                // Прверяем весь список потомков
                if ((Int64)child.Tag == id) // Предок нашелся
                {
                    Result = false;
                }

                // Once Result becomes false it stays false for the remaining children, so a single
                // match anywhere rejects the target.
                if (Result)
                {
                    Result = CanBeParent(child, id);
                }
                else
                {
                    Result = false;
                }
            }

            return Result;
        }

        private void FillSubAddItems(TreeNode fromItem, ToolStripItem parent)
        {
            // Mirrors the node's subtree as nested menu items, each tagged with its node's ID;
            // leaves get an empty dropdown.
            ToolStripItem[] prntSubItems = new ToolStripItem[fromItem.Nodes.Count];
            for (int j = 0; j < fromItem.Nodes.Count; j++)
            {
                prntSubItems[j] = new ToolStripMenuItem();
                prntSubItems[j].Name = "c" + fromItem.Nodes[j].Tag.ToString();
                prntSubItems[j].Size = new System.Drawing.Size(163, 22);
                prntSubItems[j].Text = fromItem.Nodes[j].Text;
                prntSubItems[j].Tag = fromItem.Nodes[j].Tag;
                prntSubItems[j].Click += new System.EventHandler(this.tsCommonMenuCommonEventHandler);

                if (fromItem.Nodes[j].Nodes.Count > 0)
                {
                    FillSubAddItems(fromItem.Nodes[j], prntSubItems[j]);
                }
            }
            (parent as ToolStripMenuItem).DropDownItems.AddRange(prntSubItems);

            // Without filter settings, only the submenu is built and menu visibility is left
            // unchanged.
            if (cFltSettingsView == null)
                return;

            // These flags only hide items; nothing in this method makes an item visible again, so
            // an item hidden once stays hidden across refills. tsAdd's visibility is also set by
            // ctxTreeCatalog_Opening each time the menu opens.
            if (!(bool)cFltSettingsView[0]["ChildCanAdd"])
                ctsAddOnly.Visible = false;

            if (!(bool)cFltSettingsView[0]["ParentCanSubAdd"])
                ctsAddChild.Visible = false;

            if (!(bool)cFltSettingsView[0]["ParentCanEdit"])
                ctsEdit.Visible = false;

            if (!(bool)cFltSettingsView[0]["ParentCanCopy"])
                tsAdd.Visible = false;

            if (!(bool)cFltSettingsView[0]["ParentCanDelete"])
                ctsDelete.Visible = false;

            // When none of the three flags that give nodes a menu is set, the tree's own context
            // menu is removed as well.
            if (!(bool)cFltSettingsView[0]["ParentHasChildren"] &&
                !(bool)cFltSettingsView[0]["ParentCanSubAdd"] &&
                !(bool)cFltSettingsView[0]["ChildCanAdd"])
            {
                cTreeView.ContextMenuStrip = null;
            }
        }

        // --- Меню: Контекстное ---
        private void ctxTreeCatalog_Opening(object sender, CancelEventArgs e)
        {
            if (sender == cTreeView)
            {
                tsAdd.Visible = false;
            }
            else
            {
                tsAdd.Visible = true;
            }
        }

        private void ctsDelete_Click(object sender, EventArgs e)
        {
            // Raises OnDeleteRequest so the host performs the deletion; the request carries no ID,
            // and the host reads the row from currentRow.
            cDeleteRequest(this, new System.EventArgs());
        }

        private void ctsEdit_Click(object sender, EventArgs e)
        {
            // Raises OnEditRequest for the host; like delete, the current row is found through
            // currentRow.
            cEditRequest(this, new System.EventArgs());
        }

        private void ctsSubAdd_Click(object sender, EventArgs e)
        {
            // Adding a child needs a selected node, whose ID becomes the parent ID in the request;
            // with no selection the click does nothing.
            if (cCurrentNode != null)
                cAddRequest(this, new AddNewParamsEventArgs((Int64)cCurrentNode.Tag));
        }

        private void ctsAdd_Click(object sender, EventArgs e)
        {
            // A parent ID of 0 asks the host to add a new root-level row.
            cAddRequest(this, new AddNewParamsEventArgs(0));
        }

        #endregion

        #region Properties

        /// <summary>
        /// Column whose value is shown as each node's text.
        /// </summary>
        public String ValueField = "Name";
        /// <summary>
        /// Parent column name, built once when the object is created from the value
        /// StringDecoder.Decode returns; it is used in every tree RowFilter expression, in
        /// CorrectNewRow and in the parent change made by the move menu.
        /// </summary>
        public String ParentField = StringDecoder.Decode("X\u0166\u0274\u0360\u046a\u0577\u064b\u0745"); // Корневой элемент, ParentID=0

        #endregion
    }
}
