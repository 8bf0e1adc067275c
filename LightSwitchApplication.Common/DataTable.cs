namespace LightSwitchApplication
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using Microsoft.LightSwitch;
	using Microsoft.LightSwitch.Framework;
	using Microsoft.LightSwitch.Framework.Base;
	using Microsoft.LightSwitch.Details;
	using Microsoft.LightSwitch.Details.Framework;
	using Microsoft.LightSwitch.Details.Framework.Base;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
	public sealed class DataTable : global::Microsoft.LightSwitch.Framework.Base.EntityObject<DataTable, DataTable.DetailsClass>
	{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public DataTable() : 
				this(null)
		{
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public DataTable(global::Microsoft.LightSwitch.Framework.EntitySet<DataTable> entitySet) : 
				base(entitySet)
		{
			global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<DataTable, DataTable.DetailsClass>.Initialize(this);
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		private global::Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace> Application
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get
			{
				return global::LightSwitchApplication.Application.Current;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		private LightSwitchApplication.DataWorkspace DataWorkspace
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get
			{
				return ((LightSwitchApplication.DataWorkspace)(((global::Microsoft.LightSwitch.Framework.Base.ObjectWithDetails<global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.DataTable>, global::Microsoft.LightSwitch.Details.Framework.EntitySetDetails<global::LightSwitchApplication.DataTable>>)(this.Details.EntitySet)).Details.DataService.Details.DataWorkspace));
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Id
		{
			get
			{
				return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass>.GetValue<int>(this, global::LightSwitchApplication.DataTable.DetailsClass.PropertySetProperties.Id);
			}
			set
			{
				global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass>.SetValue<int>(this, global::LightSwitchApplication.DataTable.DetailsClass.PropertySetProperties.Id, value);
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public byte[] RowVersion
		{
			get
			{
				return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass>.GetValue<byte[]>(this, global::LightSwitchApplication.DataTable.DetailsClass.PropertySetProperties.RowVersion);
			}
			set
			{
				global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass>.SetValue<byte[]>(this, global::LightSwitchApplication.DataTable.DetailsClass.PropertySetProperties.RowVersion, value);
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Header
		{
			get
			{
				return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.DataTable.DetailsClass.PropertySetProperties.Header);
			}
			set
			{
				global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.DataTable.DetailsClass.PropertySetProperties.Header, value);
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Content
		{
			get
			{
				return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass>.GetValue<string>(this, global::LightSwitchApplication.DataTable.DetailsClass.PropertySetProperties.Content);
			}
			set
			{
				global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass>.SetValue<string>(this, global::LightSwitchApplication.DataTable.DetailsClass.PropertySetProperties.Content, value);
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, global::LightSwitchApplication.DataTable.DetailsClass.IImplementation, global::LightSwitchApplication.DataTable.DetailsClass.PropertySet, global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass>, global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass>>
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass>.Entry __DataTableEntry = new global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass>.Entry(new Func<global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.DataTable>, global::LightSwitchApplication.DataTable>(__DataTable_CreateNew), new Action<global::LightSwitchApplication.DataTable>(__DataTable_Created), new Func<global::LightSwitchApplication.DataTable, bool>(__DataTable_AllowSaveWithErrors));
			
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.Int32>.Data _Id;
			
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.Byte[]>.Data _RowVersion;
			
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.String>.Data _Header;
			
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.String>.Data _Content;
			
			static DetailsClass()
			{
				global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.Int32>.Entry initializeEntry = global::LightSwitchApplication.DataTable.DetailsClass.PropertySetProperties.Id;
			}
			
			private static global::LightSwitchApplication.DataTable __DataTable_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.DataTable> es)
			{
				return new global::LightSwitchApplication.DataTable(es);
			}
			
			private static void __DataTable_Created(global::LightSwitchApplication.DataTable e)
			{
			}
			
			private static bool __DataTable_AllowSaveWithErrors(global::LightSwitchApplication.DataTable e)
			{
				return false;
			}
			
			public DetailsClass()
			{
			}
			
			public new global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.DataTable, DataTable.DetailsClass> Commands
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
				get
				{
					return base.Commands;
				}
			}
			
			public new global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.DataTable, LightSwitchApplication.DataTable.DetailsClass> Methods
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
				get
				{
					return base.Methods;
				}
			}
			
			public new global::LightSwitchApplication.DataTable.DetailsClass.PropertySet Properties
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
				get
				{
					return base.Properties;
				}
			}
			
			[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<global::LightSwitchApplication.DataTable, LightSwitchApplication.DataTable.DetailsClass>
			{
				public PropertySet()
				{
				}
				
				public new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.Int32> Id
				{
					get
					{
						return this.GetItem(global::LightSwitchApplication.DataTable.DetailsClass.PropertySetProperties.Id) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.Int32>;
					}
				}
				
				public new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.Byte[]> RowVersion
				{
					get
					{
						return this.GetItem(global::LightSwitchApplication.DataTable.DetailsClass.PropertySetProperties.RowVersion) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.Byte[]>;
					}
				}
				
				public new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.String> Header
				{
					get
					{
						return this.GetItem(global::LightSwitchApplication.DataTable.DetailsClass.PropertySetProperties.Header) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.String>;
					}
				}
				
				public new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.String> Content
				{
					get
					{
						return this.GetItem(global::LightSwitchApplication.DataTable.DetailsClass.PropertySetProperties.Content) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.String>;
					}
				}
			}
			
			[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			internal class PropertySetProperties
			{
				private static void _Id_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.DataTable.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass, System.Int32>.Data> c, global::LightSwitchApplication.DataTable.DetailsClass d, object sf)
				{
					c(d, ref d._Id, sf);
				}
				
				private static bool _Id_ComputeIsReadOnly(global::LightSwitchApplication.DataTable e)
				{
					return false;
				}
				
				private static void _Id_Validate(global::LightSwitchApplication.DataTable e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
				{
				}
				
				private static int _Id_GetImplementationValue(global::LightSwitchApplication.DataTable.DetailsClass d)
				{
					return d.ImplementationEntity.Id;
				}
				
				private static void _Id_SetImplementationValue(global::LightSwitchApplication.DataTable.DetailsClass d, int v)
				{
					d.ImplementationEntity.Id = v;
				}
				
				private static void _Id_OnValueChanged(global::LightSwitchApplication.DataTable e)
				{
				}
				
				[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
				public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.Int32>.Entry Id = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.Int32>.Entry("Id", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.DataTable.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass, System.Int32>.Data>(_Id_Stub), new Func<global::LightSwitchApplication.DataTable, bool>(_Id_ComputeIsReadOnly), new Action<global::LightSwitchApplication.DataTable, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(_Id_Validate), new Func<global::LightSwitchApplication.DataTable.DetailsClass, int>(_Id_GetImplementationValue), new Action<global::LightSwitchApplication.DataTable.DetailsClass, int>(_Id_SetImplementationValue), new Action<global::LightSwitchApplication.DataTable>(_Id_OnValueChanged));
				
				private static void _RowVersion_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.DataTable.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass, System.Byte[]>.Data> c, global::LightSwitchApplication.DataTable.DetailsClass d, object sf)
				{
					c(d, ref d._RowVersion, sf);
				}
				
				private static bool _RowVersion_ComputeIsReadOnly(global::LightSwitchApplication.DataTable e)
				{
					return false;
				}
				
				private static void _RowVersion_Validate(global::LightSwitchApplication.DataTable e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
				{
				}
				
				private static byte[] _RowVersion_GetImplementationValue(global::LightSwitchApplication.DataTable.DetailsClass d)
				{
					return d.ImplementationEntity.RowVersion;
				}
				
				private static void _RowVersion_SetImplementationValue(global::LightSwitchApplication.DataTable.DetailsClass d, byte[] v)
				{
					d.ImplementationEntity.RowVersion = v;
				}
				
				private static void _RowVersion_OnValueChanged(global::LightSwitchApplication.DataTable e)
				{
				}
				
				[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
				public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.Byte[]>.Entry RowVersion = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.Byte[]>.Entry("RowVersion", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.DataTable.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass, System.Byte[]>.Data>(_RowVersion_Stub), new Func<global::LightSwitchApplication.DataTable, bool>(_RowVersion_ComputeIsReadOnly), new Action<global::LightSwitchApplication.DataTable, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(_RowVersion_Validate), new Func<global::LightSwitchApplication.DataTable.DetailsClass, byte[]>(_RowVersion_GetImplementationValue), new Action<global::LightSwitchApplication.DataTable.DetailsClass, byte[]>(_RowVersion_SetImplementationValue), new Action<global::LightSwitchApplication.DataTable>(_RowVersion_OnValueChanged));
				
				private static void _Header_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.DataTable.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass, System.String>.Data> c, global::LightSwitchApplication.DataTable.DetailsClass d, object sf)
				{
					c(d, ref d._Header, sf);
				}
				
				private static bool _Header_ComputeIsReadOnly(global::LightSwitchApplication.DataTable e)
				{
					return false;
				}
				
				private static void _Header_Validate(global::LightSwitchApplication.DataTable e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
				{
				}
				
				private static string _Header_GetImplementationValue(global::LightSwitchApplication.DataTable.DetailsClass d)
				{
					return d.ImplementationEntity.Header;
				}
				
				private static void _Header_SetImplementationValue(global::LightSwitchApplication.DataTable.DetailsClass d, string v)
				{
					d.ImplementationEntity.Header = v;
				}
				
				private static void _Header_OnValueChanged(global::LightSwitchApplication.DataTable e)
				{
				}
				
				[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
				public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.String>.Entry Header = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.String>.Entry("Header", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.DataTable.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass, System.String>.Data>(_Header_Stub), new Func<global::LightSwitchApplication.DataTable, bool>(_Header_ComputeIsReadOnly), new Action<global::LightSwitchApplication.DataTable, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(_Header_Validate), new Func<global::LightSwitchApplication.DataTable.DetailsClass, string>(_Header_GetImplementationValue), new Action<global::LightSwitchApplication.DataTable.DetailsClass, string>(_Header_SetImplementationValue), new Action<global::LightSwitchApplication.DataTable>(_Header_OnValueChanged));
				
				private static void _Content_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.DataTable.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass, System.String>.Data> c, global::LightSwitchApplication.DataTable.DetailsClass d, object sf)
				{
					c(d, ref d._Content, sf);
				}
				
				private static bool _Content_ComputeIsReadOnly(global::LightSwitchApplication.DataTable e)
				{
					return false;
				}
				
				private static void _Content_Validate(global::LightSwitchApplication.DataTable e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
				{
				}
				
				private static string _Content_GetImplementationValue(global::LightSwitchApplication.DataTable.DetailsClass d)
				{
					return d.ImplementationEntity.Content;
				}
				
				private static void _Content_SetImplementationValue(global::LightSwitchApplication.DataTable.DetailsClass d, string v)
				{
					d.ImplementationEntity.Content = v;
				}
				
				private static void _Content_OnValueChanged(global::LightSwitchApplication.DataTable e)
				{
				}
				
				[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
				public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.String>.Entry Content = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, DataTable.DetailsClass, System.String>.Entry("Content", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.DataTable.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.DataTable, global::LightSwitchApplication.DataTable.DetailsClass, System.String>.Data>(_Content_Stub), new Func<global::LightSwitchApplication.DataTable, bool>(_Content_ComputeIsReadOnly), new Action<global::LightSwitchApplication.DataTable, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(_Content_Validate), new Func<global::LightSwitchApplication.DataTable.DetailsClass, string>(_Content_GetImplementationValue), new Action<global::LightSwitchApplication.DataTable.DetailsClass, string>(_Content_SetImplementationValue), new Action<global::LightSwitchApplication.DataTable>(_Content_OnValueChanged));
			}
			
			public interface IImplementation : global::Microsoft.LightSwitch.Internal.IEntityImplementation
			{
				int Id
				{
					get;
					set;
				}
				
				byte[] RowVersion
				{
					get;
					set;
				}
				
				string Header
				{
					get;
					set;
				}
				
				string Content
				{
					get;
					set;
				}
			}
		}
	}
}
