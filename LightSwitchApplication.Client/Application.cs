using System;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Presentation;

namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class Application : ClientApplication<Application, Application.DetailsClass, DataWorkspace>
    {
        [DebuggerNonUserCode]
        public Application(IApplicationDefinition applicationDefinition) : 
                base(applicationDefinition)
        {
            Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<Application, Application.DetailsClass>.Initialize(this);
        }

        [DebuggerNonUserCode]
        public static Application Current
        {
            get
            {
                return ((Application)(ClientApplication<Application, Application.DetailsClass>.Current));
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public void ShowCreateNewDataTable()
        {
            this.Details.InvokeMethod(this.Details.Methods.ShowCreateNewDataTable);
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public void ShowEditableDataTablesGrid()
        {
            this.Details.InvokeMethod(this.Details.Methods.ShowEditableDataTablesGrid);
        }
        
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<Application, Application.DetailsClass, Application.DetailsClass.PropertySet, Application.DetailsClass.CommandSet, Application.DetailsClass.MethodSet>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<Application, Application.DetailsClass>.Entry __ApplicationEntry = new Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<Application, Application.DetailsClass>.Entry(__Application_Initialized, __Application_LoggedIn);

            private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Data _ShowCreateNewDataTableMethod;

            private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Data _ShowEditableDataTablesGridMethod;

            private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Data _ShowCreateNewDataTableCommand;

            private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Data _ShowEditableDataTablesGridCommand;

            static DetailsClass()
            {
                Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry __ShowCreateNewDataTableCommandEntry = CommandSetProperties.ShowCreateNewDataTable;
                Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry __ShowCreateNewDataTableMethodEntry = MethodSetProperties.ShowCreateNewDataTable;
            }
            
            private static void __Application_Initialized(Application a)
            {
            }

            private static void __Application_LoggedIn(Application a)
            {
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

            protected override Microsoft.LightSwitch.Client.IScreenObject CreateScreen(string screenName, params object[] args)
            {
                switch (screenName)
                {
                    case "CreateNewDataTable":
                        return CreateNewDataTable.CreateInstance();

                    case "EditableDataTablesGrid":
                        return EditableDataTablesGrid.CreateInstance();

                    default:
                        return base.CreateScreen(screenName, args);
                }
            }
            
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationPropertySet<Application, Application.DetailsClass>
            {
            }
            
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationCommandSet<Application, Application.DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass> ShowCreateNewDataTable
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>)(base.GetItem(CommandSetProperties.ShowCreateNewDataTable)));
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass> ShowEditableDataTablesGrid
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>)(base.GetItem(CommandSetProperties.ShowEditableDataTablesGrid)));
                    }
                }
            }
            
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationMethodSet<Application, Application.DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass> ShowCreateNewDataTable
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>)(base.GetItem(MethodSetProperties.ShowCreateNewDataTable)));
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass> ShowEditableDataTablesGrid
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>)(base.GetItem(MethodSetProperties.ShowEditableDataTablesGrid)));
                    }
                }
            }
            
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal sealed class PropertySetProperties
            {
            }
            
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal sealed class CommandSetProperties
            {
                private static void _ShowCreateNewDataTable_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Data> c, Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowCreateNewDataTableCommand, sf);
                }

                private static IExecutable _ShowCreateNewDataTable_CreateExecutableObject(Application.DetailsClass d)
                {
                    return d.Methods.ShowCreateNewDataTable.CreateInvocation();
                }

                private static void _ShowEditableDataTablesGrid_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Data> c, Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowEditableDataTablesGridCommand, sf);
                }

                private static IExecutable _ShowEditableDataTablesGrid_CreateExecutableObject(Application.DetailsClass d)
                {
                    return d.Methods.ShowEditableDataTablesGrid.CreateInvocation();
                }
                
                public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry ShowCreateNewDataTable = new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry("ShowCreateNewDataTable", _ShowCreateNewDataTable_Stub, _ShowCreateNewDataTable_CreateExecutableObject);

                public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry ShowEditableDataTablesGrid = new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry("ShowEditableDataTablesGrid", _ShowEditableDataTablesGrid_Stub, _ShowEditableDataTablesGrid_CreateExecutableObject);
            }
            
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal sealed class MethodSetProperties
            {
                private static void _ShowCreateNewDataTable_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Data> c, Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowCreateNewDataTableMethod, sf);
                }

                private static System.Exception _ShowCreateNewDataTable_CanInvoke(Application.DetailsClass d, System.Collections.ObjectModel.ReadOnlyCollection<object> args, System.Exception ex)
                {
                    return null;
                }

                private static void _ShowCreateNewDataTable_InvokeMethod(Application.DetailsClass d, System.Collections.ObjectModel.ReadOnlyCollection<object> args)
                {
                    d.ShowScreen("LightSwitchApplication:CreateNewDataTable", () => CreateNewDataTable.CreateInstance(), args);
                }

                private static void _ShowEditableDataTablesGrid_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Data> c, Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowEditableDataTablesGridMethod, sf);
                }

                private static System.Exception _ShowEditableDataTablesGrid_CanInvoke(Application.DetailsClass d, System.Collections.ObjectModel.ReadOnlyCollection<object> args, System.Exception ex)
                {
                    return null;
                }

                private static void _ShowEditableDataTablesGrid_InvokeMethod(Application.DetailsClass d, System.Collections.ObjectModel.ReadOnlyCollection<object> args)
                {
                    d.ShowScreen("LightSwitchApplication:EditableDataTablesGrid", () => EditableDataTablesGrid.CreateInstance(), args);
                }
                
                public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry ShowCreateNewDataTable = new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry("ShowCreateNewDataTable", _ShowCreateNewDataTable_Stub, _ShowCreateNewDataTable_CanInvoke, _ShowCreateNewDataTable_InvokeMethod);

                public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry ShowEditableDataTablesGrid = new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry("ShowEditableDataTablesGrid", _ShowEditableDataTablesGrid_Stub, _ShowEditableDataTablesGrid_CanInvoke, _ShowEditableDataTablesGrid_InvokeMethod);
            }
        }
    }
}
