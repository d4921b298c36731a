/*
 * Looks up localized strings for this assembly and fills control texts, passing both calls to the
 * Ac.Mui Localization helpers.
 */
using Ac.Mui;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace NorneLio.SmartBrowser.Mui
{
	public static class SmartBrowserMui
	{
		/// <summary>
		/// NoInlining keeps GetExecutingAssembly resolving to this assembly, not to the assembly of
		/// a caller it might be inlined into.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetString(string mlCode, string defaultValue = "")
		{
			return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
		}


		public static void SetControlsText(Control container)
		{
			Localization.SetControlsText(container);
		}
	}
}
