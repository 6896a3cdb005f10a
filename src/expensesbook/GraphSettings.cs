namespace expensesbook
{
    using System;
    using System.Text;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Resources;
    using EXPB.Resources;

    /// <summary>
    /// Class GraphSettings.
    /// </summary>
    public class GraphSettings
    {
        /// <summary>
        /// The names of columns in same order as you want them to appear (future x)
        /// </summary>
        public string[] columnsName;

        /// <summary>
        /// The X column name
        /// </summary>
        public string XColumnName;

        /// <summary>
        /// The Y column name
        /// </summary>
        public string YColumnName;

        /// <summary>
        /// The type of graph(chart) to show
        /// </summary>
        public int chartType;

        /// <summary>
        /// The prefix of the series
        /// </summary>
        public string SeriesPrefix;

        /// <summary>
        /// Whether chart values are shown as labels
        /// </summary>
        public bool IsValueShownAsLabel;

        /// <summary>
        /// Local resource manager
        /// </summary>
        private System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(
                                                                       "EXPB.Resources.strGraphSettings",
                                                                       typeof(EXPB.Resources.CommonData).Assembly);

        /// <summary>
        /// Initializes a new instance of the <see cref="GraphSettings" /> class.
        /// </summary>
        public GraphSettings()
        {
            this.columnsName = new string[] { };
            this.XColumnName = string.Empty;
            this.YColumnName = string.Empty;
            this.SeriesPrefix = string.Empty;
            this.chartType = 3; // column chart is default
            this.IsValueShownAsLabel = false; // hide chart value as labels
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GraphSettings" /> class.
        /// </summary>
        /// <param name="columnsName">Names of the columns.</param>
        /// <param name="XColumnName">Name of the X column.</param>
        /// <param name="YColumnName">Name of the Y column.</param>
        public GraphSettings(string[] columnsName, string XColumnName, string YColumnName)
        {
            this.columnsName = columnsName ?? new string[] { };
            this.XColumnName = XColumnName ?? string.Empty;
            this.YColumnName = YColumnName ?? string.Empty;
            this.chartType = 3; // column chart is default
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GraphSettings" /> class.
        /// </summary>
        /// <param name="columnsName">Names of the columns.</param>
        /// <param name="XColumnName">Name of the X column.</param>
        /// <param name="YColumnName">Name of the Y column.</param>
        /// <param name="chartType">Type of the chart.</param>
        public GraphSettings(string[] columnsName, string XColumnName, string YColumnName, int chartType)
        {
            this.columnsName = columnsName ?? new string[] { };
            this.XColumnName = XColumnName ?? string.Empty;
            this.YColumnName = YColumnName ?? string.Empty;
            this.chartType = chartType;
        }

        /// <summary>
        /// Forms the title of chart.
        /// </summary>
        /// <param name="columnsValue">The columns value for legend.</param>
        /// <returns>string title of chart.</returns>
        public string ChartName(string[] columnsValue)
        {
            string prefix = resourceManager.GetString("Chart");
            return ChartName(columnsValue, prefix);
        }

        /// <summary>
        /// Forms the title of chart.
        /// </summary>
        /// <param name="columnsValue">The columns value for legend.</param>
        /// <param name="prefix">The prefix.</param>
        /// <returns>string title of chart.</returns>
        public string ChartName(string[] columnsValue, string prefix)
        {
            string result = prefix + "(";
            for (int i = 0; i < columnsValue.Length; i++)
            {
                if (i > 0)
                {
                    result += ", ";
                }
                result += columnsValue[i];
            }

            result += ")";
            return result;
        }
    }
}
