namespace LightSwitchApplication.Implementation
{
    using Microsoft.LightSwitch.Internal;
    using System.ComponentModel.Composition;
    using System.CodeDom.Compiler;
    
    [System.Diagnostics.DebuggerNonUserCode]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(ITypeMappingProvider))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public class __TypeMapping : ITypeMappingProvider
    {
        System.Type ITypeMappingProvider.GetImplementationType(System.Type definitionType)
        {
            if (typeof(LightSwitchApplication.DataTable) == definitionType)
            {
                return typeof(DataTable);
            }
            return null;
        }
    }
}
