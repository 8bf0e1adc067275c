namespace LightSwitchApplication.Implementation
{
    using System.ComponentModel.Composition;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Model;
	
	/// <summary>
    /// Module factory to return the module instance.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode]
    [Export(typeof(IModuleFactory))]
    [ModuleFactoryAttribute("LightSwitchApplication")]
    [PartCreationPolicy(CreationPolicy.Shared)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        public override IModule GetModule(IModuleDefinition moduleDefinition)
        {
            return Application.Current;
        }
    }
}
