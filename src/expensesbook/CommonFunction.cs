namespace expensesbook
{
	public class CommonFunction
	{
		/// <summary>
		/// Pattern of a date as SQLite compares it in text
		/// </summary>
		public static string DateTimePatternSQlite()
		{
			return "yyyy-MM-dd HH:mm:ss";
		}
	}
}
