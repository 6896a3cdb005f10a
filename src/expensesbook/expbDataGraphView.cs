namespace expensesbook
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using EXPB.Resources;
    using System.Drawing.Imaging;

    /// <summary>
    /// Class expbDataGraphView.
    /// </summary>
    public class expbDataGraphView : expbAbstractDataView
    {
        /// <summary>
        /// The column display settings
        /// </summary>
        private DataView dataColumnSettings;

        /// <summary>
        /// The displayed data
        /// </summary>
        private DataView expbData;

        /// <summary>
        /// The table of the displayed data
        /// </summary>
        private DataTable dtData;

        /// <summary>
        /// The panel has default object
        /// </summary>
        private object panelGraph;

        /// <summary>
        /// The settings
        /// </summary>
        private GraphSettings settings;

        /// <summary>
        /// Occurs when [on data changed].
        /// </summary>
        public override event expbAbstractDataView.DataChanged OnDataChanged;

        /// <summary>
        /// Occurs when [on error occured].
        /// </summary>
        public override event expbAbstractDataView.ErrorOccured OnErrorOccured;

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

        /// <summary>
        /// Local resource manager
        /// </summary>
        private System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(
                                                                       "EXPB.Resources.strGraphDataView",
                                                                       typeof(EXPB.Resources.CommonData).Assembly);

        /// <summary>
        /// Initializes a new instance of the <see cref="expbDataGraphView" /> class.
        /// </summary>
        /// <param name="graph">The graph.</param>
        public expbDataGraphView(GraphSettings graph)
        {
            this.OnDataChanged += this.GridDataChanged;
            this.OnSettingsChanged += this.GridSettingsChanged;
            this.OnAddRequest += this.OnAddRequested;
            this.OnDeleteRequest += this.OnDeleteRequested;
            this.OnEditRequest += this.OnEditRequested;
            this.OnCurrentRowChanged += this.OnCurrentDataRowChanged;
            this.OnErrorOccured += this.OnError;
            try
            {
                this.panelGraph = new Chart();
                ((Chart)this.panelGraph).Dock = DockStyle.Fill;                
                ((Chart)this.panelGraph).BorderColor = Color.Gray;
                ((Chart)this.panelGraph).BorderWidth = 2;
            }
            catch (Exception ex)
            {
                string test = ex.Message;
                this.panelGraph = new AdwansedLabel();
                ((AdwansedLabel)this.panelGraph).Dock = DockStyle.Fill;
                ((AdwansedLabel)this.panelGraph).labelText.Text = this.resourceManager.GetString("MSChartSuggestDownload");
                ((AdwansedLabel)this.panelGraph).linkLabelComment.Text = this.resourceManager.GetString("MSChartSuggestDownloadComment");
                ((AdwansedLabel)this.panelGraph).LinkProcess = Common.Params.MSChartDownloadLink;
            }
            this.settings = graph;
        }

        /// <summary>
        /// Errors the specified sender.
        /// </summary>
        /// <param name="e">The <see cref="ExpbErrorEventArgs" /> instance containing the event data.</param>
        private void OnError(object sender, ExpbErrorEventArgs e)
        {
        }

        /// <summary>
        /// Sets the current data row changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CurrentRowChangedEventArgs" /> instance containing the event data.</param>
        private void OnCurrentDataRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Sets the current data grid view on edit requested.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void OnEditRequested(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the current data grid view on delete requested.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void OnDeleteRequested(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the current data grid view on add requested.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="AddNewParamsEventArgs" /> instance containing the event data.</param>
        private void OnAddRequested(object sender, AddNewParamsEventArgs e)
        {
        }

        /// <summary>
        /// Sets the current data grid view on settings changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ExpbMessageEventArgs" /> instance containing the event data.</param>
        private void GridSettingsChanged(object sender, ExpbMessageEventArgs e)
        {
        }

        /// <summary>
        /// Sets the current data grid view on grid data changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ExpbMessageEventArgs" /> instance containing the event data.</param>
        private void GridDataChanged(object sender, ExpbMessageEventArgs e)
        {
        }

        /// <summary>
        /// Clears the current ID.
        /// </summary>
        public override void ClearCurrentID()
        {
        }

        /// <summary>
        /// Sets the ID.
        /// </summary>
        /// <param name="ID">The ID.</param>
        public override void SetCurrentID(int ID)
        {
        }

        /// <summary>
        /// Finds the and focus row.
        /// </summary>
        /// <param name="text">The text.</param>
        public override void FindAndFocusRow(string text)
        {
        }

        /// <summary>
        /// Finds the and focus row.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="filter">The filter.</param>
        public override void FindAndFocusRow(string text, string filter)
        {
        }

        /// <summary>
        /// Gets or sets the filter current row.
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
        /// Refreshes the view.
        /// </summary>
        public override void RefreshView()
        {
        }

        /// <summary>
        /// Refreshes the view.
        /// </summary>
        /// <param name="dr">The dr.</param>
        /// <param name="e">The <see cref="DataRowChangeEventArgs" /> instance containing the event data.</param>
        public override void RefreshView(DataRow dr, DataRowChangeEventArgs e)
        {
        }

        /// <summary>
        /// Gets or sets the dv expb data.
        /// </summary>
        /// <value>The dv expb data.</value>
        public override DataView dvExpbData
        {
            get
            {
                return this.expbData;
            }

            set
            {
                this.expbData = value;
                this.dtData = this.expbData.Table;
            }
        }

        /// <summary>
        /// Corrects the new row.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="tag">The tag.</param>
        public override void CorrectNewRow(DataRow row, object tag)
        {
        }

        /// <summary>
        /// Commits the display settings.
        /// </summary>
        /// <param name="displaySettings">The display settings.</param>
        /// <param name="defSettings">The definition settings.</param>
        public override void CommitDisplaySettings(DataView displaySettings, DataView defSettings)
        {
            this.InitData();
        }

        /// <summary>
        /// Gets or sets the display data control.
        /// </summary>
        /// <value>The display data control.</value>
        public override Control DisplayDataControl
        {
            get
            {
                return (Control)this.panelGraph;
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the dv set.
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
        /// Gets or sets the current row.
        /// </summary>
        /// <value>The current row.</value>
        public override DataRow currentRow
        {
            get
            {
                DataRow currentRow = null;
                return currentRow;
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
                if (this.panelGraph.GetType() == typeof(AdwansedLabel))
                {
                    return null;
                }
                else
                {
                    return ((Chart)this.panelGraph).DataSource;
                }
            }

            set
            {
                if (this.panelGraph.GetType() == typeof(AdwansedLabel))
                {
                    return;
                }
                else
                {
                    ((Chart)this.panelGraph).DataSource = (BindingSource)value;
                }
            }
        }

        /// <summary>
        /// The charts
        /// </summary>
        private ArrayList Charts = new ArrayList();

        /// <summary>
        /// Builds the chart series from the data.
        /// </summary>
        private void InitData()
        {
            if (this.panelGraph.GetType() == typeof(AdwansedLabel))
            {
                return;
            }

            try
            {
                string chartArea = "MessedUpStatistics";
                Charts.Clear();

                ((Chart)this.panelGraph).Series.Clear();
                ((Chart)this.panelGraph).ChartAreas.Clear();
                ((Chart)this.panelGraph).ChartAreas.Add(chartArea);
                ((Chart)this.panelGraph).ChartAreas[chartArea].BorderColor = Color.Gray;
                ((Chart)this.panelGraph).ChartAreas[chartArea].BorderWidth = 3;
                ((Chart)this.panelGraph).Legends.Clear();
                ((Chart)this.panelGraph).Legends.Add("DataSet");

                for (int i = 0; i < dtData.Rows.Count; i++)
                {
                    string[] condition = new string[settings.columnsName.Length];
                    for (int c = 0; c < condition.Length; c++)
                    {
                        condition[c] = dtData.Rows[i][settings.columnsName[c]].ToString();
                    }

                    string chrtName = settings.ChartName(condition, settings.SeriesPrefix);

                    int result = 0;
                    DataTable dt = null;

                    Series s = ((Chart)this.panelGraph).Series.FindByName(chrtName);
                    if (s == null)
                    {
                        ((Chart)this.panelGraph).Series.Add(chrtName);
                        result = ((Chart)this.panelGraph).Series.IndexOf(chrtName);
                        Charts.Add(new DataTable(chrtName));
                        dt = (DataTable)Charts[result];

                        if (settings.XColumnName == string.Empty)
                        {
                            dt.Columns.Add(resourceManager.GetString("Date"), typeof(System.DateTime));
                        }
                        else
                        {
                            dt.Columns.Add(settings.XColumnName, typeof(string));
                        }
                        dt.Columns.Add(settings.YColumnName, typeof(double));

                        ((Chart)this.panelGraph).Series[chrtName].ChartArea = chartArea;
                        ((Chart)this.panelGraph).Series[chrtName].Legend = "DataSet";
                        ((Chart)this.panelGraph).Series[chrtName].ChartType = (SeriesChartType)settings.chartType;
                        ((Chart)this.panelGraph).Series[chrtName].IsValueShownAsLabel = true;
                        ((Chart)this.panelGraph).Series[chrtName].BorderWidth = 2;
                        ((Chart)this.panelGraph).Series[chrtName].MarkerSize = 5;
                        ((Chart)this.panelGraph).Series[chrtName].IsValueShownAsLabel = settings.IsValueShownAsLabel;
                    }

                    result = ((Chart)this.panelGraph).Series.IndexOf(chrtName);
                    dt = (DataTable)Charts[result];
                    DataRow rw = dt.NewRow();

                    if (settings.XColumnName == string.Empty)
                    {
                        int year = 0;
                        int.TryParse(dtData.Rows[i]["Year"].ToString(), out year);
                        int month = 0;
                        int.TryParse(dtData.Rows[i]["Month"].ToString(), out month);

                        DateTime dt2 = new DateTime(year, month, 1);
                        dt2 = dt2.AddMonths(1);
                        rw[0] = dt2;
                    }
                    else
                    {
                        rw[0] = dtData.Rows[i][settings.XColumnName];
                    }

                    rw[1] = dtData.Rows[i][settings.YColumnName];

                    dt.Rows.Add(rw);
                }

                for (int i = 0; i < ((Chart)this.panelGraph).Series.Count; i++)
                {
                    object[] xValues, yValues;
                    MakeSetFromDT((DataTable)Charts[i], out xValues, out yValues);

                    ((Chart)this.panelGraph).Series[i].Points.DataBindXY(xValues, yValues);
                }
            }
            catch (Exception e)
            {
                OnErrorOccured(this, new ExpbErrorEventArgs(e, "Cant show graph!"));
            }
        }

        /// <summary>
        /// Makes the set from dt.
        /// </summary>
        /// <param name="dt">The dt.</param>
        /// <param name="xValues">The x values.</param>
        /// <param name="yValues">The y values.</param>
        private void MakeSetFromDT(DataTable dt, out object[] xValues, out object[] yValues)
        {
            xValues = new object[dt.Rows.Count];
            yValues = new object[dt.Rows.Count];

            DataView dv = new DataView(dt);
            dv.Sort = dt.Columns[0].ColumnName;
            for (int r = 0; r < dv.Count; r++)
            {
                xValues[r] = dv[r][0];
                if (xValues[r] != DBNull.Value)
                {
                    yValues[r] = dv[r][1];
                }
                else
                {
                    xValues[r] = resourceManager.GetString("NotDefined");
                    yValues[r] = dv[r][1];
                }
            }
        }
    }
}
