using System.Resources;
using System.Threading;

namespace TorlafenTechnology
{
	/// <summary>
	/// Shared access to the program's localized strings, looked up for the current UI culture.
	/// </summary>
	public sealed class StringHandlerST
	{
		private static readonly StringHandlerST instance = new StringHandlerST();

		public static StringHandlerST Instance
		{
			get { return instance; }
		}

		public ResourceManager ResManager { get; set; }

		private StringHandlerST()
		{
		}

		public string GetString(string key)
		{
			return ResManager.GetString(key, Thread.CurrentThread.CurrentUICulture);
		}
	}
}
