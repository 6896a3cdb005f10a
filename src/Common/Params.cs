using System.Drawing;

namespace Common
{
	/// <summary>
	/// Web pages of the program and the look of the transaction grids
	/// </summary>
	public class Params
	{
		/// <summary>
		/// The help, forum and downloads paths are made by appending to this base, so it must keep
		/// its trailing slash.
		/// </summary>
		public const string SitePath = "https://expensesbook.example.org/";
		public const string HowToPath = SitePath + "howto";
		public const string ForumPath = SitePath + "forum";
		public const string DownloadsPath = SitePath + "downloads";
		public const string MSChartDownloadLink = "https://www.microsoft.com/download/details.aspx?id=14422";
		/// <summary>
		/// Callers append an escaped query to this prefix, so it must end right where the query
		/// value begins.
		/// </summary>
		public const string SearchAddress = "https://www.google.com/search?q=";

		public static readonly Color ButtonLinkCellColor = Color.FromArgb(255, 238, 64);
		public static readonly Color ExpendValueColor = Color.FromArgb(192, 0, 0);
		public static readonly Color IncomeValueColor = Color.FromArgb(0, 128, 0);
		public static readonly Font TransactionNameFont = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
		public static readonly Font TransactionValueFont = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
	}
}
