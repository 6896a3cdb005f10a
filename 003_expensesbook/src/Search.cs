using System;
using System.Diagnostics;

namespace Common
{
	/// <summary>
	/// Web search for a text, opened in the browser
	/// </summary>
	public class Search
	{
		public static string SearchPrice(string text)
		{
			return SearchAll(text + " цена");
		}

		public static string SearchAll(string text)
		{
			string address = Params.SearchAddress + Uri.EscapeDataString(text);
			Process.Start(address);
			return address;
		}
	}
}
