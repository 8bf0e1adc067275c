namespace LightSwitchApplication
{
    /// <summary>
    /// Represents the available data sources.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class DataWorkspace : Microsoft.LightSwitch.Framework.Base.DataWorkspace<DataWorkspace, DataWorkspace.DetailsClass>
    {
        public DataWorkspace() : 
                base()
        {
        }
        /// <summary>
        /// Gets an instance of the ApplicationData DataService.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LightSwitchApplication.ApplicationData ApplicationData
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<DataWorkspace, DataWorkspace.DetailsClass>.GetValue<LightSwitchApplication.ApplicationData>(this, DataWorkspace.DetailsClass.PropertySetProperties.ApplicationData);
            }
        }
        
        /// <summary>
        /// Contains information about the DataWorkspace object.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<DataWorkspace, DataWorkspace.DetailsClass, DataWorkspace.DetailsClass.PropertySet>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, LightSwitchApplication.ApplicationData>.Data _ApplicationData;
            
            static DetailsClass()
            {
                Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, LightSwitchApplication.ApplicationData>.Entry applicationDataPropertyEntry = DataWorkspace.DetailsClass.PropertySetProperties.ApplicationData;
            }
            
            public DetailsClass() : 
                    base()
            {
            }
            
            /// <summary>
            /// Gets the PropertySet for the DataWorkspace.
            /// </summary>
            public new DataWorkspace.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.DataWorkspacePropertySet<DataWorkspace, DataWorkspace.DetailsClass>
            {
                public PropertySet()
                {
                }
                
                #region Data Source Properties
                /// <summary>
                /// Gets an instance of the ApplicationData DataService.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, LightSwitchApplication.ApplicationData> ApplicationData
                {
                    get
                    {
                        return this.GetItem(DataWorkspace.DetailsClass.PropertySetProperties.ApplicationData) as Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, LightSwitchApplication.ApplicationData>;
                    }
                }
                #endregion // Data Source Properties
            }
            
            /// <summary>
            /// Contains information about the set of data source properties.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                public PropertySetProperties()
                {
                }
                
                #region Entry Properties
                /// <summary>
                /// Gets an instance of the ApplicationData DataService.
                /// </summary>
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, LightSwitchApplication.ApplicationData>.Entry ApplicationData = new Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, LightSwitchApplication.ApplicationData>.Entry("ApplicationData", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DataWorkspace.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, LightSwitchApplication.ApplicationData>.Data>(_ApplicationData_Stub));
                
                #endregion // Entry Properties
                
                #region Stub Methods
                private static void _ApplicationData_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DataWorkspace.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<DataWorkspace, DataWorkspace.DetailsClass, LightSwitchApplication.ApplicationData>.Data> doCallback, DataWorkspace.DetailsClass details, object stackFrame)
                {
                    doCallback(details, ref details._ApplicationData, stackFrame);
                }
                #endregion // Stub Methods
            }
        }
    }
}
