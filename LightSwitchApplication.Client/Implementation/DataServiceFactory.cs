namespace LightSwitchApplication.Implementation
{
    using System;
    using System.ComponentModel.Composition;
    using System.CodeDom.Compiler;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.ClientGenerated.Implementation;
    using Microsoft.LightSwitch.ClientGenerated;
    using Microsoft.LightSwitch.Internal;
	
	/// <summary>
    /// Factory for creating data service instances.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [Export(typeof(IDataServiceFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public class DataServiceFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.DataServiceFactory
    {
        /// <summary>
        /// Creates an instance of IDataService.
        /// </summary>
        /// <param name="dataServiceType">An implementation of IDataService interface.</param>
        protected override IDataService CreateDataService(System.Type dataServiceType)
        {
            if (dataServiceType == typeof(ApplicationData))
            {
                return new ApplicationData();
            }
            return base.CreateDataService(dataServiceType);
        }

        /// <summary>
        /// Creates an instance of implementation of IDataService.
        /// </summary>
        /// <typeparam name="TDataService">An Implementation of IDataService interface</typeparam>
        /// <param name="dataService">An instance of implementation of data service.</param>
        protected override IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if (typeof(TDataService) == typeof(ApplicationData))
            {
                return new ApplicationDataObjectContext(DataServiceContext.CreateServiceUri("../ApplicationData.svc"));
            }
            return base.CreateDataServiceImplementation(dataService);
        }
    }
}
