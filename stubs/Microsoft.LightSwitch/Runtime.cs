// Stand-in for the application's runtime (its Microsoft.LightSwitch assemblies can't be had), written from
// the callers in this repository: the core interfaces, the model that the loader exports hand in, the
// permissions, and where the runtime finds the current application and the host's composed parts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;

namespace Microsoft.LightSwitch
{
    public interface IModule { }

    public interface IApplication : IModule { }

    public interface IApplication<TDataWorkspace> : IApplication { }

    public interface IExecutable
    {
        void Execute();
    }

    public interface IDataWorkspace
    {
        // The data services that this workspace has created.
        internal List<IDataService> Services { get; }
    }

    public interface IDataService
    {
        IDataServiceDetails Details { get; }

        void SaveChanges();

        internal void Attach(IDataWorkspace dataWorkspace, IDataServiceImplementation implementation);
    }

    public interface IDataServiceDetails
    {
        IDataWorkspace DataWorkspace { get; }
    }

    public interface IDataServiceQueryable : IEnumerable { }

    public interface IEntityObject
    {
        void Delete();

        internal IEntityImplementation Row { get; }

        internal EntityState State { get; }

        internal string SetName { get; }

        internal IDataService DataService { get; }

        // The entity's changes were saved.
        internal void Accept();
    }

    enum EntityState { Unchanged, Added, Modified, Deleted }

    // No validation rules run in the stand-in.
    public sealed class EntityValidationResultsBuilder { }

    sealed class Executable(Action execute) : IExecutable
    {
        public void Execute() => execute();
    }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementation { }

    public interface IDataServiceImplementation { }

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }
}

namespace Microsoft.LightSwitch.Model
{
    public interface IModuleDefinitionLoader
    {
        IEnumerable<Stream> LoadModelFragments();
    }

    [MetadataAttribute, AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleDefinitionLoaderAttribute(string name) : Attribute
    {
        public string Name { get; } = name;
    }

    [MetadataAttribute, AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute(string name) : Attribute
    {
        public string Name { get; } = name;
    }

    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }

    public interface IApplicationDefinition
    {
        IEnumerable<IModuleDefinition> Modules { get; }
    }

    public interface IModuleDefinition
    {
        string Name { get; }

        IEnumerable<XElement> Fragments { get; }
    }

    // One module for each loader export, named by its attribute, made of the model fragments that it returns.
    public sealed class ApplicationDefinition(ExportProvider parts) : IApplicationDefinition
    {
        public IEnumerable<IModuleDefinition> Modules { get; } = parts.GetExports<IModuleDefinitionLoader, IDictionary<string, object>>()
            .Select(loader => new ModuleDefinition((string)loader.Metadata["Name"], loader.Value.LoadModelFragments().Select(Load).ToList())).ToList();

        static XElement Load(Stream fragment)
        {
            using (fragment) return XElement.Load(fragment);
        }

        sealed record ModuleDefinition(string Name, IEnumerable<XElement> Fragments) : IModuleDefinition;
    }
}

namespace Microsoft.LightSwitch.Security
{
    public static class ApplicationPermissions
    {
        // The runtime's own permission, and each permission that the model declares.
        public static ReadOnlyCollection<string> AllPermissions => new(new[] { "Microsoft.LightSwitch.Security:SecurityAdministration" }
            .Concat(new ApplicationDefinition(ApplicationProvider.Parts).Modules
                .SelectMany(module => module.Fragments.Elements("Permission").Select(p => module.Name + ":" + (string)p.Attribute("Name")))).ToList());
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public static class ApplicationProvider
    {
        public static IApplication Current { get; internal set; }

        // The host's composed parts, where the runtime finds the exports that it uses.
        public static ExportProvider Parts { get; set; }
    }

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }
}
