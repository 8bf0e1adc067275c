namespace LightSwitchApplication {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.ComponentModel.Composition;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Model;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Composition.ExportAttribute(typeof(IModuleDefinitionLoader))]
    [global::Microsoft.LightSwitch.Model.ModuleDefinitionLoaderAttribute("LightSwitchCommonModule")]
    public class CommonModuleLoader : IModuleDefinitionLoader {
        
        public global::System.Resources.ResourceManager GetModelResourceManager() {
            return null;
        }
        
        public global::System.Collections.Generic.IEnumerable<global::System.IO.Stream> LoadModelFragments() {
            Assembly a = Assembly.GetExecutingAssembly();
            List<Stream> streams = new List<Stream>();
            string[] manifestNames = a.GetManifestResourceNames();
            for (int i = 0; (i < manifestNames.Length); i = (i + 1)) {
                string n = manifestNames[i];
                if (n.EndsWith(".lsml", StringComparison.OrdinalIgnoreCase)) {
                    streams.Add(a.GetManifestResourceStream(n));
                }
            }
            return streams;
        }
    }
}
