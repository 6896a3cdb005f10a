using System;
using System.Diagnostics;

namespace Common
{
	/// <summary>
	/// Web search for a text, opened in the browser
	/// </summary>
	public class Search
	{
		public static void SearchPrice(string text)
		{
			SearchAll(text + " цена");
		}

		public static void SearchAll(string text)
		{
			Process.Start(Params.SearchAddress + Uri.EscapeDataString(text));
		}
	}
}
