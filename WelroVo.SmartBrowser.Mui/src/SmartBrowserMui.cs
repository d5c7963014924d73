/*
 * Thin static wrappers that forward localization requests to Ac.Mui.Localization, with GetString
 * passing along the assembly that holds this code.
 */
#region Mui header
using System.Reflection;
using System.Resources;
#endregion Mui header

namespace WelroVo.SmartBrowser.Mui
{
	/// <include file='Documentations/en_us.xml' path='//Class[@Name="SmartBrowserMui"]/*'/>
	public static class SmartBrowserMui
	{
		#region Mui get string
		/// <include file='Documentations/en_us.xml' path='//Method[@Name="GetString"]/*'/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetString(string mlCode, string defaultValue = "")
		{
			// GetExecutingAssembly reports the assembly of the method that runs it; the NoInlining
			// attribute keeps this method from being inlined into a caller, where the call would
			// report the caller's assembly instead.
			return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
		}

		/// <include file='Documentations/en_us.xml' path='//Method[@Name="SetControlsText"]/*'/>
		public static void SetControlsText(System.Windows.Forms.Control container)
		{
			// Unlike GetString, no assembly is passed here; the container is forwarded unchanged.
			Ac.Mui.Localization.SetControlsText(container);
		}
		#endregion Mui get string
	}
}

namespace WelroVo.SmartBrowser.Mui
{
	/// <include file='Documentations/en_us.xml' path='//Class[@Name="SmartBrowserMuiHack"]/*'/>
	public class SmartBrowserMuiHack { }
}
