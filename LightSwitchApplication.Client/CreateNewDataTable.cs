using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Presentation;

namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class CreateNewDataTable : ScreenObject<CreateNewDataTable, CreateNewDataTable.DetailsClass>
    {
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        private void CreateNewDataTable_InitializeDataWorkspace(List<IDataService> saveChangesTo)
        {
            this.DataTableProperty = new DataTable();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        private void CreateNewDataTable_Saved()
        {
            this.Close(false);
            this.Application.ShowDefaultScreen(this.DataTableProperty);
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private CreateNewDataTable() : 
                base("LightSwitchApplication:CreateNewDataTable")
        {
            Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CreateNewDataTable, CreateNewDataTable.DetailsClass>.Initialize(this);
        }

        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public static CreateNewDataTable CreateInstance()
        {
            return new CreateNewDataTable();
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private new Application Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private new DataWorkspace DataWorkspace
        {
            get
            {
                return ((DataWorkspace)(((Microsoft.LightSwitch.Details.Client.IScreenDetails)this.Details).DataWorkspace));
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public DataTable DataTableProperty
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CreateNewDataTable, CreateNewDataTable.DetailsClass>.GetValue<DataTable>(this, CreateNewDataTable.DetailsClass.PropertySetProperties.DataTableProperty);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CreateNewDataTable, CreateNewDataTable.DetailsClass>.SetValue<DataTable>(this, CreateNewDataTable.DetailsClass.PropertySetProperties.DataTableProperty, value);
            }
        }
        
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CreateNewDataTable, CreateNewDataTable.DetailsClass, CreateNewDataTable.DetailsClass.PropertySet, CreateNewDataTable.DetailsClass.CommandSet, CreateNewDataTable.DetailsClass.MethodSet>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CreateNewDataTable, CreateNewDataTable.DetailsClass>.Entry __CreateNewDataTableEntry = new Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CreateNewDataTable, CreateNewDataTable.DetailsClass>.Entry(__CreateNewDataTable_InvokeInitializeDataWorkspace, __CreateNewDataTable_InvokeSavingEvent, __CreateNewDataTable_InvokeSavedEvent, __CreateNewDataTable_InvokeClosingEvent, __CreateNewDataTable_InvokeCreated, __CreateNewDataTable_InvokeActivated, __CreateNewDataTable_InvokeSaveErrorEvent);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<CreateNewDataTable, CreateNewDataTable.DetailsClass, DataTable>.Data _DataTableProperty;

            static DetailsClass()
            {
                Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<CreateNewDataTable, CreateNewDataTable.DetailsClass, DataTable>.Entry __DataTablePropertyEntry = PropertySetProperties.DataTableProperty;
            }
            
            private static void __CreateNewDataTable_InvokeInitializeDataWorkspace(CreateNewDataTable s, List<IDataService> saveChangesTo)
            {
                s.CreateNewDataTable_InitializeDataWorkspace(saveChangesTo);
            }

            private static bool __CreateNewDataTable_InvokeSavingEvent(CreateNewDataTable s)
            {
                return false;
            }

            private static void __CreateNewDataTable_InvokeSavedEvent(CreateNewDataTable s)
            {
                s.CreateNewDataTable_Saved();
            }

            private static bool __CreateNewDataTable_InvokeClosingEvent(CreateNewDataTable s)
            {
                return false;
            }

            private static void __CreateNewDataTable_InvokeCreated(CreateNewDataTable s)
            {
            }

            private static void __CreateNewDataTable_InvokeActivated(CreateNewDataTable s)
            {
            }

            private static bool __CreateNewDataTable_InvokeSaveErrorEvent(CreateNewDataTable s, System.Exception ex)
            {
                return false;
            }

            public DetailsClass()
            {
            }

            public new PropertySet Properties
            {
                get { return base.Properties; }
            }

            public new CommandSet Commands
            {
                get { return base.Commands; }
            }

            public new MethodSet Methods
            {
                get { return base.Methods; }
            }
            
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<CreateNewDataTable, CreateNewDataTable.DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<CreateNewDataTable, CreateNewDataTable.DetailsClass, DataTable> DataTableProperty
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<CreateNewDataTable, CreateNewDataTable.DetailsClass, DataTable>)(base.GetItem(PropertySetProperties.DataTableProperty)));
                    }
                }
            }
            
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<CreateNewDataTable, CreateNewDataTable.DetailsClass>
            {
            }
            
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<CreateNewDataTable, CreateNewDataTable.DetailsClass>
            {
            }

            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal sealed class PropertySetProperties
            {
                private static void _DataTableProperty_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<CreateNewDataTable.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<CreateNewDataTable, CreateNewDataTable.DetailsClass, DataTable>.Data> c, CreateNewDataTable.DetailsClass d, object sf)
                {
                    c(d, ref d._DataTableProperty, sf);
                }

                private static void _DataTableProperty_Validate(CreateNewDataTable s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }

                private static void _DataTableProperty_OnValueChanged(CreateNewDataTable s)
                {
                }

                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<CreateNewDataTable, CreateNewDataTable.DetailsClass, DataTable>.Entry DataTableProperty = new Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<CreateNewDataTable, CreateNewDataTable.DetailsClass, DataTable>.Entry("DataTableProperty", false, _DataTableProperty_Stub, _DataTableProperty_Validate, _DataTableProperty_OnValueChanged);
            }
            
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal sealed class CommandSetProperties
            {
            }
            
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal sealed class MethodSetProperties
            {
            }
        }
    }
}
