namespace LightSwitchApplication
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    
    
    /// <summary>
    /// Implements the Module loader interface.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode]
    [Microsoft.LightSwitch.Model.ModuleDefinitionLoader("LightSwitchApplication")]
    [Export(typeof(Microsoft.LightSwitch.Model.IModuleDefinitionLoader))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public class ClientModuleLoader : Microsoft.LightSwitch.Model.IModuleDefinitionLoader
    {
        /// <summary>
        /// Return the resource manager for the model resources.
        /// </summary>
        /// <returns>resource manager</returns>
        public ResourceManager GetModelResourceManager()
        {
            return null;
        }
        
        /// <summary>
        /// Return the model fragments to be loaded.
        /// </summary>
        /// <returns>a collection of streams containing the model definitions</returns>
        public IEnumerable<Stream> LoadModelFragments()
        {
            Assembly currentAssembly = Assembly.GetExecutingAssembly();
            List<Stream> fragments = new List<Stream>();
            string[] manifestResourceNames = currentAssembly.GetManifestResourceNames();
            string resourceName;
            for (int index = 0; index < manifestResourceNames.Length; ++index)
            {
                resourceName = manifestResourceNames[index];
                if (resourceName.EndsWith(".lsml", global::System.StringComparison.OrdinalIgnoreCase))
                {
                    fragments.Add(currentAssembly.GetManifestResourceStream(resourceName));
                }
            }
            return fragments;
        }
    }
}
