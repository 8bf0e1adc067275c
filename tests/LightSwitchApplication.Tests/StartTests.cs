/*
 * Checks that Program.Start builds the application and registers it everywhere it is looked up,
 * and that the security permission is listed among all permissions. Tests in this assembly run one
 * at a time because Start sets process-wide current values.
 */
using System.Linq;
using System.Xml.Linq;
using LightSwitchApplication;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    [Fact]
    public void StartCreatesTheApplicationFromTheComposedParts()
    {
        var application = Program.Start();

        Assert.Same(application, Application.Current);
        Assert.Same(application, ApplicationProvider.Current);
        Assert.Same(application, Program.Modules["LightSwitchApplication"]);
        // Single also proves that exactly one type mapping provider is exported by the composed
        // parts.
        var mapping = ApplicationProvider.Parts.GetExportedValues<ITypeMappingProvider>().Single();
        Assert.Equal(typeof(LightSwitchApplication.Implementation.DataTable), mapping.GetImplementationType(typeof(DataTable)));
        // Maps each module name to the element names in its definition fragments.
        var modules = Program.Definition.Modules.ToDictionary(m => m.Name, m => m.Fragments.Elements().Select(e => e.Name.LocalName).ToList());
        Assert.Contains("DataService", modules["LightSwitchCommonModule"]);
        Assert.Contains("Screen", modules["LightSwitchApplication"]);
    }

    [Fact]
    public void AllPermissionsHoldSecurityAdministration()
    {
        Program.Start();

        Assert.Contains(Permissions.SecurityAdministration, Permissions.AllPermissions);
    }
}
