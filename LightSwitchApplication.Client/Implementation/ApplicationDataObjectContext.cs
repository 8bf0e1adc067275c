namespace LightSwitchApplication.Implementation
{
    using System;
    using Microsoft.LightSwitch.ClientGenerated.Implementation;

    /// <summary>
    /// The client of the ApplicationData service.
    /// </summary>
    public sealed class ApplicationDataObjectContext : DataServiceContext
    {
        public ApplicationDataObjectContext(Uri serviceRoot) : base(serviceRoot)
        {
        }
    }
}
