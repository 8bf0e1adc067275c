namespace LightSwitchApplication
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using System.Resources;
    using System.ComponentModel.Composition;
    
    #region Screens
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class EditableDataTablesGrid : Microsoft.LightSwitch.Framework.Client.ScreenObject<EditableDataTablesGrid, EditableDataTablesGrid.DetailsClass>
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [DebuggerNonUserCode]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableDataTablesGrid, EditableDataTablesGrid.DetailsClass, EditableDataTablesGrid.DetailsClass.PropertySet, EditableDataTablesGrid.DetailsClass.CommandSet, EditableDataTablesGrid.DetailsClass.MethodSet> 
        {
        #region System defined constructor and invoke methods.
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableDataTablesGrid, EditableDataTablesGrid.DetailsClass>.Entry __EditableDataTablesGridEntry;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableDataTablesGrid, EditableDataTablesGrid.DetailsClass, LightSwitchApplication.DataTable>.Data _DataTables;
            static DetailsClass()
            {
                __EditableDataTablesGridEntry = new Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableDataTablesGrid, EditableDataTablesGrid.DetailsClass>.Entry(
                    __EditableDataTablesGrid_InvokeInitializeDataWorkspace,
                    __EditableDataTablesGrid_InvokeSavingEvent,
                    __EditableDataTablesGrid_InvokeSavedEvent,
                    __EditableDataTablesGrid_InvokeClosingEvent,
                    __EditableDataTablesGrid_InvokeCreated,
                    __EditableDataTablesGrid_InvokeActivated,
                    __EditableDataTablesGrid_InvokeSaveErrorEvent);
                Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableDataTablesGrid, EditableDataTablesGrid.DetailsClass, LightSwitchApplication.DataTable>.Entry __DataTables = EditableDataTablesGrid.DetailsClass.PropertySetProperties.DataTables;
            }
            
            private static void __EditableDataTablesGrid_InvokeInitializeDataWorkspace(EditableDataTablesGrid s, global::System.Collections.Generic.List<Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }
            
            private static bool __EditableDataTablesGrid_InvokeSavingEvent(EditableDataTablesGrid s)
            {
                return false;
            }
            
            private static void __EditableDataTablesGrid_InvokeSavedEvent(EditableDataTablesGrid s)
            {
            }
            
            private static bool __EditableDataTablesGrid_InvokeClosingEvent(EditableDataTablesGrid s)
            {
                return false;
            }
            
            private static void __EditableDataTablesGrid_InvokeCreated(EditableDataTablesGrid s)
            {
            }
            
            private static void __EditableDataTablesGrid_InvokeActivated(EditableDataTablesGrid s)
            {
            }
            
            private static bool __EditableDataTablesGrid_InvokeSaveErrorEvent(EditableDataTablesGrid s, global::System.Exception ex)
            {
                return false;
            }
            
            /// <summary>
            /// Default constructor.
            /// </summary>
            public DetailsClass()
            {
            }
            
            /// <summary>
            /// Gets the PropertySet object for the screen.
            /// </summary>
            public new PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            /// <summary>
            /// Gets the CommandSet object for the screen.
            /// </summary>
            public new CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            /// <summary>
            /// Gets the MethodSet object for the screen
            /// </summary>
            public new MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }
        #endregion
            
            #region ScreenQuery
            private Microsoft.LightSwitch.IDataServiceQueryable DataTablesQuery()
            {
                return base.Screen.DataWorkspace.ApplicationData.DataTables;
            }
            #endregion
            #region ScreenProperties
            
            /// <summary>
            /// DetailsClass.PropertySet
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [DebuggerNonUserCode]
            public new sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<EditableDataTablesGrid, EditableDataTablesGrid.DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableDataTablesGrid, EditableDataTablesGrid.DetailsClass, LightSwitchApplication.DataTable> DataTables
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableDataTablesGrid, EditableDataTablesGrid.DetailsClass, LightSwitchApplication.DataTable>)(base.GetItem(DetailsClass.PropertySetProperties.DataTables)));
                    }
                }
            }

            /// <summary>
            /// DetailsClass.CommandSet
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [DebuggerNonUserCode]
            public new sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<EditableDataTablesGrid, EditableDataTablesGrid.DetailsClass>
            {
            }
            /// <summary>
            /// DetailsClass.MethodSet
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [DebuggerNonUserCode]
            public new sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<EditableDataTablesGrid, EditableDataTablesGrid.DetailsClass>
            {
            }
            /// <summary>
            /// DetailsClass.PropertySetProperties
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode]
            internal sealed class PropertySetProperties
            {
                private static void _DataTables_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<EditableDataTablesGrid.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableDataTablesGrid, EditableDataTablesGrid.DetailsClass, LightSwitchApplication.DataTable>.Data> c, EditableDataTablesGrid.DetailsClass d, object sf)
                {
                    c(d, ref (d._DataTables), sf);
                }
                
                private static void _DataTables_Validate(EditableDataTablesGrid s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                
                private static Microsoft.LightSwitch.IDataServiceQueryable _DataTables_CreateQuery(EditableDataTablesGrid.DetailsClass d, object[] args)
                {
                    return d.DataTablesQuery();
                }
                
                private static void _DataTables_SelectionChanged(EditableDataTablesGrid s)
                {
                }
                
                private static void _DataTables_OnCollectionChanged(EditableDataTablesGrid s, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                
                private static void _DataTables_OnLoaded(EditableDataTablesGrid s, bool succeeded)
                {
                }
                
                /// <summary>
                /// DetailsClass.PropertySetProperties.DataTables
                /// </summary>
                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableDataTablesGrid, EditableDataTablesGrid.DetailsClass, LightSwitchApplication.DataTable>.Entry DataTables = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableDataTablesGrid, EditableDataTablesGrid.DetailsClass, LightSwitchApplication.DataTable>.Entry(
                    "DataTables",
                    _DataTables_Stub,
                    _DataTables_Validate,
                    _DataTables_CreateQuery,
                    _DataTables_SelectionChanged,
                    _DataTables_OnCollectionChanged,
                    _DataTables_OnLoaded);
            }

            /// <summary>
            /// DetailsClass.CommandSetProperties
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode]
            internal sealed class CommandSetProperties
            {
            }

            /// <summary>
            /// DetailsClass.MethodSetProperties
            /// </summary>
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerNonUserCode]
            internal sealed class MethodSetProperties
            {
            }
            #endregion
        }
        
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [DebuggerNonUserCode]
        private EditableDataTablesGrid() : 
                base("LightSwitchApplication:EditableDataTablesGrid")
        {
            Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableDataTablesGrid, EditableDataTablesGrid.DetailsClass>.Initialize(this);
        }

        /// <summary>
        /// Factory method for creating new instances of this screen
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [DebuggerNonUserCode]
        public static EditableDataTablesGrid CreateInstance()
        {
            return new EditableDataTablesGrid();
        }

        #region System defined properties
        
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private LightSwitchApplication.Application Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }
        
        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return ((LightSwitchApplication.DataWorkspace)(((Microsoft.LightSwitch.Details.Client.IScreenDetails)this.Details).DataWorkspace));
            }
        }
        #endregion
        #region Model defined properties
        
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [DebuggerNonUserCode]
        public Microsoft.LightSwitch.Framework.Client.VisualCollection<LightSwitchApplication.DataTable> DataTables
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableDataTablesGrid, EditableDataTablesGrid.DetailsClass>.GetValue<LightSwitchApplication.DataTable>(this, DetailsClass.PropertySetProperties.DataTables);
            }
        }
        #endregion
    }
    #endregion
}
