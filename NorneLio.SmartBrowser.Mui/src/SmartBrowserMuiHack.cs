/*
 * Declares an empty public class with only a parameterless constructor.
 */
using System.Runtime.CompilerServices;

namespace NorneLio.SmartBrowser.Mui
{
	public class SmartBrowserMuiHack
	{
		public SmartBrowserMuiHack()
		{

		}
	}
}
