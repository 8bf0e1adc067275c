/*
 * Gives typed access to the running application by casting the framework's current application to
 * one bound to this project's DataWorkspace.
 */
namespace LightSwitchApplication
{
	using System.Diagnostics;
	using Microsoft.LightSwitch;
	
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal static class Application
	{
		public static global::Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace> Current
		{
			get
			{
				// The explicit cast throws InvalidCastException when the current application is
				// not an IApplication<DataWorkspace>, and passes a null through unchanged.
				return ((global::Microsoft.LightSwitch.IApplication<global::LightSwitchApplication.DataWorkspace>)(global::Microsoft.LightSwitch.Framework.Base.ApplicationProvider.Current));
			}
		}
	}
}
