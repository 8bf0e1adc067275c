namespace LightSwitchApplication.Implementation
{
    using System.ComponentModel.Composition;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using Microsoft.LightSwitch.ClientGenerated.Implementation;
    using Microsoft.LightSwitch.ClientGenerated;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Client;
	
	/// <summary>
    /// Factory for creating a Application .
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode()]
    [Export(typeof(IClientApplicationFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class ApplicationFactory : ClientApplicationFactory
    {
        protected override Microsoft.LightSwitch.Client.IClientApplication CreateApplication(IApplicationDefinition applicationDefinition)
        {
            return new Application(applicationDefinition);
        }
    }
}
