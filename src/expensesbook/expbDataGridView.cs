namespace expensesbook
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Resources;
    using EXPB.Resources;

    /// <summary>
    /// Class expbDataGridView.
    /// </summary>
    public class expbDataGridView : expbAbstractDataView
    {
        #region Members

        /// <summary>
        /// The grid is control itself
        /// </summary>
        private Control panelGrid;

        /// <summary>
        /// The column display settings
        /// </summary>
        private DataView dataColumnSettings;

        /// <summary>
        /// The displayed data
        /// </summary>
        private DataView expbData;

        /// <summary>
        /// Occurs when [on error occured].
        /// </summary>
        public override event expbAbstractDataView.ErrorOccured OnErrorOccured;

        /// <summary>
        /// Occurs when [on data changed].
        /// </summary>
        public override event expbAbstractDataView.DataChanged OnDataChanged;

        /// <summary>
        /// Occurs when [on settings changed].
        /// </summary>
        public override event expbAbstractDataView.SettingsChanged OnSettingsChanged;

        /// <summary>
        /// Occurs when [on add request].
        /// </summary>
        public override event expbAbstractDataView.AddRequest OnAddRequest;

        /// <summary>
        /// Occurs when [on delete request].
        /// </summary>
        public override event expbAbstractDataView.DeleteRequest OnDeleteRequest;

        /// <summary>
        /// Occurs when [on edit request].
        /// </summary>
        public override event expbAbstractDataView.EditRequest OnEditRequest;

        /// <summary>
        /// Occurs when [on current row changed].
        /// </summary>
        public override event expbAbstractDataView.CurrentRowChanged OnCurrentRowChanged;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="expbDataGridView" /> class.
        /// </summary>
        public expbDataGridView()
        {
            this.panelGrid = new DataGridView();
            ((DataGridView)this.panelGrid).EnableHeadersVisualStyles = false;
            ((DataGridView)this.panelGrid).ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(
                                                                                         255,
                                                                                         51,
                                                                                         51,
                                                                                         51);
            ((DataGridView)this.panelGrid).ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(
                                                                                         255,
                                                                                         232,
                                                                                         151,
                                                                                         0);
            ((DataGridView)this.panelGrid).ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font(
                                                                                    "Microsoft Sans Serif",
                                                                                    8.25F,
                                                                                    System.Drawing.FontStyle.Bold);
            this.panelGrid.Dock = DockStyle.Fill;
            ((DataGridView)this.panelGrid).ReadOnly = true;
            this.OnErrorOccured += this.OnError;
        }

        /// <summary>
        /// Adds the column.
        /// </summary>
        /// <param name="column">The column.</param>
        public void AddColumn(DataGridViewColumn column)
        {
            ((DataGridView)this.panelGrid).Columns.Add(column);
        }

        /// <summary>
        /// Sets the on error.
        /// </summary>
        /// <param name="e">The <see cref="ExpbErrorEventArgs" /> instance containing the event data.</param>
        private void OnError(object sender, ExpbErrorEventArgs e)
        {
        }

        /// <summary>
        /// Gets or sets filter of current row
        /// </summary>
        /// <value>The filter current row.</value>
        public override string FilterCurrentRow
        {
            get
            {
                return null;
            }

            set
            {
            }
        }

        /// <summary>
        /// Finds and focuses the row.
        /// </summary>
        /// <param name="text">The text.</param>
        public override void FindAndFocusRow(string text)
        {
          
        }

        /// <summary>
        /// Sets the current ID.
        /// </summary>
        /// <param name="id">The ID.</param>
        public override void SetCurrentID(int id)
        {
        }

        /// <summary>
        /// Finds and focuses the row.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="filter">The filter.</param>
        public override void FindAndFocusRow(string text, string filter)
        {
           
        }

        /// <summary>
        /// Clears the current ID.
        /// </summary>
        public override void ClearCurrentID()
        {
        }

        /// <summary>
        /// Refreshes the view of settings.
        /// </summary>
        public override void RefreshView()
        {
        }

        /// <summary>
        /// Refreshes the view.
        /// </summary>
        /// <param name="dr">The modifyed DataRow.</param>
        /// <param name="e">The <see cref="DataRowChangeEventArgs" /> instance containing the event data.</param>
        public override void RefreshView(DataRow dr, DataRowChangeEventArgs e)
        {
        }

        /// <summary>
        /// Gets and sets expb data.
        /// </summary>
        /// <value>The data view.</value>
        public override DataView dvExpbData
        {
            get
            {
                return this.expbData;
            }

            set
            {
                this.expbData = value;
                if (this.expbData != null)
                {
                    this.expbData.Table.RowChanged += new DataRowChangeEventHandler(this.dt_RowChanged);
                }
            }
        }

        /// <summary>
        /// Handles the RowChanged event of the data table.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">EventArgs.</param>
        private void dt_RowChanged(object sender, DataRowChangeEventArgs e)
        {
        }

        /// <summary>
        /// Corrects the new row if it necessary.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="Tag">The tag.</param>
        public override void CorrectNewRow(DataRow row, object Tag)
        {
        }

        /// <summary>
        /// Commits the display settings.
        /// </summary>
        /// <param name="displaySettings">The display settings (which column are visible).</param>
        /// <param name="defSetings">The definition settings.</param>
        public override void CommitDisplaySettings(DataView displaySettings, DataView defSetings)
        {
            bool settingsChanged = false;
            this.dvSet = displaySettings;
            string old_filter = this.dvSet.RowFilter;

            try
            {
                foreach (DataGridViewColumn column in ((DataGridView)this.panelGrid).Columns)
                {
                    string columnName = column.Name;

                    this.dvSet.RowFilter = old_filter;
                    if (old_filter == string.Empty)
                    {
                        this.dvSet.RowFilter = this.dvSet.RowFilter + "ColumnName= '" + columnName + "'";
                    }
                    else
                    {
                        this.dvSet.RowFilter = this.dvSet.RowFilter + " AND ColumnName= '" + columnName + "'";
                    }

                    if (this.dvSet.Count > 0)
                    {
                        if ((bool)this.dvSet[0]["Display"] == true)
                        {
                            column.Tag = string.Empty;
                            column.Visible = false;
                        }
                        else
                        {
                            if ((bool)this.dvSet[0]["Sorted"] == true)
                            {
                                column.Visible = true;

                                if (this.dvSet[0]["Header"].ToString() != string.Empty)
                                {
                                    column.HeaderText = this.dvSet[0]["Header"].ToString();
                                }

                                try
                                {
                                    column.DisplayIndex = (int)this.dvSet[0]["Position"];
                                }
                                catch (Exception ex)
                                {
                                    OnErrorOccured(this, new ExpbErrorEventArgs(ex, "Cant' set column position"));
                                }
                            }
                            else
                            {
                                column.Visible = false;
                            }
                        }
                    }
                    else
                    {
                        DataRow r = this.dvSet.Table.NewRow();
                        r["TableName"] = this.expbData.Table.TableName;
                        r["ColumnName"] = column.Name;
                        r["Position"] = column.DisplayIndex;
                        r["Sorted"] = true;
                        r["Display"] = false;
                        r["Sort"] = column.Name;
                        r["New"] = true;
                        this.dvSet.Table.Rows.Add(r);
                        settingsChanged = true;
                    }
                }

                if (defSetings.Count > 0)
                {
                    if ((bool)defSetings[0]["AllowUserChangeData"] == true)
                    {
                        ((DataGridView)this.panelGrid).AllowUserToAddRows = true;
                    }
                    else
                    {
                        ((DataGridView)this.panelGrid).AllowUserToAddRows = false;
                    }

                    if ((bool)defSetings[0]["Updatable"] == true)
                    {
                        ((DataGridView)this.panelGrid).ReadOnly = false;
                    }
                    else
                    {
                        ((DataGridView)this.panelGrid).ReadOnly = true;
                    }

                    if ((bool)defSetings[0]["AllowUserChangeStruct"] == true)
                    {
                        ((DataGridView)this.panelGrid).AllowUserToDeleteRows = true;
                    }
                    else
                    {
                        ((DataGridView)this.panelGrid).AllowUserToDeleteRows = false;
                    }

                    // sets autosize mode to allcell, displayed or none
                    ((DataGridView)this.panelGrid).AutoSizeColumnsMode = (DataGridViewAutoSizeColumnsMode)defSetings[0]["AutoSizeColumnMode"];
                }

                if (settingsChanged)
                {
                    OnSettingsChanged(this, new ExpbMessageEventArgs("Display settings changed."));
                }
            }
            catch (Exception e)
            {
                OnErrorOccured(this, new ExpbErrorEventArgs(e));
            }

            this.dvSet.RowFilter = old_filter;
        }

        /// <summary>
        /// Gets and sets the display data control.
        /// </summary>
        /// <value>The display data control.</value>
        public override Control DisplayDataControl
        {
            get
            {
                return this.panelGrid;
            }

            set
            {
                this.panelGrid = value;
            }
        }

        /// <summary>
        /// Gets and sets the dv set.
        /// </summary>
        /// <value>The dv set.</value>
        public override DataView dvSet
        {
            get
            {
                return this.dataColumnSettings;
            }

            set
            {
                this.dataColumnSettings = value;
            }
        }

        /// <summary>
        /// Gets and sets the current row.
        /// </summary>
        /// <value>The current row.</value>
        public override DataRow currentRow
        {
            get
            {
                DataRow rCur = null;
                try
                {
                    CurrencyManager cur = ((DataGridView)this.panelGrid).BindingContext[((DataGridView)this.panelGrid).DataSource, ((DataGridView)this.panelGrid).DataMember] as CurrencyManager;
                    rCur = ((DataRowView)cur.Current).Row;
                }
                catch (Exception e)
                {
                    OnErrorOccured(this, new ExpbErrorEventArgs(e, "Cant' get current row"));
                }

                return rCur;
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the data source.
        /// </summary>
        /// <value>The data source.</value>
        public override object DataSource
        {
            get
            {
                return ((DataGridView)this.panelGrid).DataSource;
            }

            set
            {
                // Mono builds the columns again when the handle is made later (a grid on a hidden tab),
                // which would drop the display settings given to them
                IntPtr handle = this.panelGrid.Handle;
                ((DataGridView)this.panelGrid).DataSource = value;
            }
        }
    }
}
