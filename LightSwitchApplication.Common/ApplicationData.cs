namespace LightSwitchApplication
{
    /// <summary>
    /// A data service provider for the associated data source.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ApplicationData : Microsoft.LightSwitch.Framework.Base.DataService<ApplicationData, ApplicationData.DetailsClass>
    {
        #region Constructor
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public ApplicationData() : 
                base()
        {
        }
        #endregion // Constructor
        
        #region Entity Types
        /// <summary>
        /// Gets the DataTables entity set.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Microsoft.LightSwitch.Framework.EntitySet<DataTable> DataTables
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass>.GetValue<DataTable>(this, ApplicationData.DetailsClass.PropertySetProperties.DataTables);
            }
        }
        #endregion // Entity Types
        
        #region Query Methods
        /// <summary>
        /// Invokes the DataTables_Single method with the specified parameter values.
        /// </summary>
        /// <param name="Id">The value to pass to the Id parameter of DataTables_Single.</param>
        /// <returns>The DataTable entity returned by the query.</returns>
        public DataTable DataTables_Single(System.Nullable<int> Id)
        {
            return this.Details.Methods.DataTables_Single.CreateInvocation(Id).Execute();
        }
        
        /// <summary>
        /// Invokes the DataTables_SingleOrDefault method with the specified parameter values.
        /// </summary>
        /// <param name="Id">The value to pass to the Id parameter of DataTables_SingleOrDefault.</param>
        /// <returns>The DataTable entity returned by the query, or null if there is none.</returns>
        public DataTable DataTables_SingleOrDefault(System.Nullable<int> Id)
        {
            return this.Details.Methods.DataTables_SingleOrDefault.CreateInvocation(Id).Execute();
        }
        #endregion // Query Methods
        
        /// <summary>
        /// Contains information about the ApplicationData object.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass, ApplicationData.DetailsClass.PropertySet, ApplicationData.DetailsClass.MethodSet>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Data _DataTables;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Data _DataTables_Single;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Data _DataTables_SingleOrDefault;
            
            static DetailsClass()
            {
                Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Entry DataTables_SingleMethodEntry = ApplicationData.DetailsClass.MethodSetProperties.DataTables_Single;
                Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Entry DataTablesPropertyEntry = ApplicationData.DetailsClass.PropertySetProperties.DataTables;
            }
            
            public DetailsClass() : 
                    base()
            {
            }
            
            /// <summary>
            /// Gets the MethodSet for the ApplicationData.
            /// </summary>
            public new ApplicationData.DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// Gets the PropertySet for the ApplicationData.
            /// </summary>
            public new ApplicationData.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Base.DataServiceMethodSet<ApplicationData, ApplicationData.DetailsClass>
            {
                public MethodSet()
                {
                }
                
                #region Query Methods
                /// <summary>
                /// Gets the DataTables_Single method.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable> DataTables_Single
                {
                    get
                    {
                        return this.GetItem(ApplicationData.DetailsClass.MethodSetProperties.DataTables_Single) as Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>;
                    }
                }
                
                /// <summary>
                /// Gets the DataTables_SingleOrDefault method.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable> DataTables_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(ApplicationData.DetailsClass.MethodSetProperties.DataTables_SingleOrDefault) as Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>;
                    }
                }
                #endregion // Query Methods
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.DataServicePropertySet<ApplicationData, ApplicationData.DetailsClass>
            {
                public PropertySet()
                {
                }
                
                #region Entity Types
                /// <summary>
                /// Gets the DataTables entity set.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable> DataTables
                {
                    get
                    {
                        return this.GetItem(ApplicationData.DetailsClass.PropertySetProperties.DataTables) as Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>;
                    }
                }
                #endregion // Entity Types
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            internal class MethodSetProperties
            {
                public MethodSetProperties()
                {
                }
                
                #region Entry Properties
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Entry DataTables_Single = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Entry("DataTables_Single", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Data>(_DataTables_Single_Stub));
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Entry DataTables_SingleOrDefault = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Entry("DataTables_SingleOrDefault", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Data>(_DataTables_SingleOrDefault_Stub));
                
                #endregion // Entry Properties
                
                #region Stub Methods
                private static void _DataTables_Single_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Data> doCallback, ApplicationData.DetailsClass details, object stackFrame)
                {
                    doCallback(details, ref details._DataTables_Single, stackFrame);
                }
                
                private static void _DataTables_SingleOrDefault_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Data> doCallback, ApplicationData.DetailsClass details, object stackFrame)
                {
                    doCallback(details, ref details._DataTables_SingleOrDefault, stackFrame);
                }
                #endregion // Stub Methods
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
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Entry DataTables = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Entry("DataTables", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Data>(_DataTables_Stub));
                
                #endregion // Entry Properties
                
                #region Stub Methods
                private static void _DataTables_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DataTable>.Data> doCallback, ApplicationData.DetailsClass details, object stackFrame)
                {
                    doCallback(details, ref details._DataTables, stackFrame);
                }
                #endregion // Stub Methods
            }
        }
    }
}
