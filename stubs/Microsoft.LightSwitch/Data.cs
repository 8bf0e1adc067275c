// Stand-in for the runtime's data side, written from the generated code that uses it: entities whose values
// live in their implementation rows, entity sets, data services and the data workspace that creates them
// through the exported IDataServiceFactory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.ClientGenerated;
using Microsoft.LightSwitch.ClientGenerated.Implementation;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class EntityObject<TEntity, TDetails> : ObjectWithDetails<TEntity, TDetails>, IEntityObject
        where TEntity : EntityObject<TEntity, TDetails> where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        protected EntityObject(EntitySet<TEntity> entitySet) => Details.EntitySet = entitySet;

        public void Delete() => Details.Delete();

        IEntityImplementation IEntityObject.Row => Details.Row;

        EntityState IEntityObject.State => Details.State;

        string IEntityObject.SetName => Details.EntitySet.Name;

        IDataService IEntityObject.DataService => Details.EntitySet?.Details.DataService;

        void IEntityObject.Accept() => Details.Accept();
    }

    public abstract class DataService<TDataService, TDetails> : ObjectWithDetails<TDataService, TDetails>, IDataService
        where TDataService : DataService<TDataService, TDetails> where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        IDataServiceDetails IDataService.Details => Details;

        // Sends the added, modified and deleted rows of this service's entity sets.
        public void SaveChanges() => Details.Context.SaveChanges();

        void IDataService.Attach(IDataWorkspace dataWorkspace, IDataServiceImplementation implementation)
        {
            Details.DataWorkspace = dataWorkspace;
            Details.Context = (DataServiceContext)implementation;
        }
    }

    public abstract class DataWorkspace<TDataWorkspace, TDetails> : ObjectWithDetails<TDataWorkspace, TDetails>, IDataWorkspace
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails> where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
    {
        readonly List<IDataService> services = new();

        List<IDataService> IDataWorkspace.Services => services;
    }
}

namespace Microsoft.LightSwitch.Framework
{
    // The entities of one entity set in one data workspace. Enumerating it queries every stored row, one entity per key.
    public sealed class EntitySet<TEntity> : ObjectWithDetails<EntitySet<TEntity>, EntitySetDetails<TEntity>>, IDataServiceQueryable, IEnumerable<TEntity>
        where TEntity : class, IEntityObject
    {
        internal readonly List<TEntity> Entities = new();
        internal readonly string Name;
        internal readonly DataServiceContext Context;
        internal IEntityImplementation Loading;

        internal EntitySet(IDataService dataService, string name, DataServiceContext context)
        {
            Details.DataService = dataService;
            Name = name;
            Context = context;
        }

        internal static Type ImplementationType => ApplicationProvider.Parts.GetExportedValues<ITypeMappingProvider>()
            .Select(provider => provider.GetImplementationType(typeof(TEntity))).First(type => type != null);

        internal TEntity AddNew() => (TEntity)Activator.CreateInstance(typeof(TEntity), this);

        public IEnumerator<TEntity> GetEnumerator() =>
            Context.Rows(Name, ImplementationType).Select(Materialize).Where(entity => entity.State != EntityState.Deleted).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        internal TEntity Query(string query, object[] args) => Context.Query(query, args, ImplementationType) is { } row ? Materialize(row) : null;

        TEntity Materialize(IEntityImplementation row)
        {
            var key = Context.KeyOf(Name, row);
            var entity = Entities.FirstOrDefault(e => e.State != EntityState.Added && Equals(Context.KeyOf(Name, e.Row), key));
            if (entity != null) return entity;
            Loading = row;
            try { return (TEntity)Activator.CreateInstance(typeof(TEntity), this); }
            finally { Loading = null; }
        }

        // The set of this entity type in the data workspace of the active screen.
        internal static EntitySet<TEntity> OfActiveScreen()
        {
            var workspace = (ApplicationProvider.Current as IClientApplication)?.Screens.LastOrDefault()?.DataWorkspace;
            if (workspace == null) return null;
            var services = workspace.GetType().GetProperties().Where(p => typeof(IDataService).IsAssignableFrom(p.PropertyType)).Select(p => p.GetValue(workspace));
            return services.SelectMany(s => s.GetType().GetProperties().Where(p => p.PropertyType == typeof(EntitySet<TEntity>)).Select(p => p.GetValue(s)))
                .Cast<EntitySet<TEntity>>().FirstOrDefault();
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public abstract class EntityDetails<TEntity, TDetails> : ObjectDetails<TEntity>
        where TEntity : EntityObject<TEntity, TDetails> where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        static Entry entityEntry;
        internal IEntityImplementation Row;
        internal EntityState State;

        public EntitySet<TEntity> EntitySet { get; internal set; }

        // The entity joins its set, or the set of the active screen's data workspace. One that the set is loading
        // takes the stored row; a new one gets a new row of the implementation type and is added.
        public static void Initialize(TEntity entity)
        {
            var details = entity.Details;
            var set = details.EntitySet ??= EntitySet<TEntity>.OfActiveScreen();
            set?.Entities.Add(entity);
            details.Row = set?.Loading;
            if (details.Row != null) return;
            details.Row = (IEntityImplementation)Activator.CreateInstance(EntitySet<TEntity>.ImplementationType);
            details.State = EntityState.Added;
            set?.Context.Pending.Add(entity);
            entityEntry.Created(entity);
        }

        public static T GetValue<T>(TEntity entity, EntityStorageProperty<TEntity, TDetails, T>.Entry entry) => entry.GetImplementationValue(entity.Details);

        public static void SetValue<T>(TEntity entity, EntityStorageProperty<TEntity, TDetails, T>.Entry entry, T value)
        {
            var details = entity.Details;
            entry.SetImplementationValue(details, value);
            if (details.State == EntityState.Unchanged)
            {
                details.State = EntityState.Modified;
                details.EntitySet?.Context.Pending.Add(entity);
            }
            entry.OnValueChanged(entity);
        }

        internal void Delete()
        {
            if (State == EntityState.Added)
            {
                EntitySet?.Entities.Remove(Object);
                EntitySet?.Context.Pending.Remove(Object);
                return;
            }
            if (State == EntityState.Unchanged) EntitySet?.Context.Pending.Add(Object);
            State = EntityState.Deleted;
        }

        internal void Accept()
        {
            if (State == EntityState.Deleted) EntitySet.Entities.Remove(Object);
            State = EntityState.Unchanged;
        }

        public sealed class Entry
        {
            internal readonly Action<TEntity> Created;

            /// <summary>
            /// createNew and allowSaveWithErrors are ignored in this stub, and nothing is validated
            /// before a save. In LightSwitch itself, entities with validation errors keep a save
            /// from going through unless AllowSaveWithErrors permits it.
            /// </summary>
            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
            {
                Created = created;
                entityEntry = this;
            }
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails> where TDetails : EntityDetails<TEntity, TDetails>, new() where TImplementation : IEntityImplementation
        where TPropertySet : EntityPropertySet<TEntity, TDetails>, new() where TCommandSet : EntityCommandSet<TEntity, TDetails>, new()
        where TMethodSet : EntityMethodSet<TEntity, TDetails>, new()
    {
        TPropertySet properties;
        TCommandSet commands;
        TMethodSet methods;

        public TImplementation ImplementationEntity => (TImplementation)Row;

        public TPropertySet Properties => MemberSet<TDetails>.Of(ref properties, this);

        public TCommandSet Commands => MemberSet<TDetails>.Of(ref commands, this);

        public TMethodSet Methods => MemberSet<TDetails>.Of(ref methods, this);
    }

    public abstract class DataServiceDetails<TDataService, TDetails> : ObjectDetails<TDataService>, IDataServiceDetails
        where TDataService : DataService<TDataService, TDetails> where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        internal DataServiceContext Context;

        public IDataWorkspace DataWorkspace { get; internal set; }

        public static EntitySet<TEntity> GetValue<TEntity>(TDataService dataService, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>.Entry entry)
            where TEntity : class, IEntityObject => entry.Get(dataService.Details).Set;
    }

    public abstract class DataServiceDetails<TDataService, TDetails, TPropertySet, TMethodSet> : DataServiceDetails<TDataService, TDetails>
        where TDataService : DataService<TDataService, TDetails> where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TPropertySet : DataServicePropertySet<TDataService, TDetails>, new() where TMethodSet : DataServiceMethodSet<TDataService, TDetails>, new()
    {
        TPropertySet properties;
        TMethodSet methods;

        public TPropertySet Properties => MemberSet<TDetails>.Of(ref properties, this);

        public TMethodSet Methods => MemberSet<TDetails>.Of(ref methods, this);
    }

    public abstract class DataWorkspaceDetails<TDataWorkspace, TDetails> : ObjectDetails<TDataWorkspace>
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails> where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
    {
        public static TDataService GetValue<TDataService>(TDataWorkspace dataWorkspace, DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>.Entry entry)
            where TDataService : class, IDataService => entry.Get(dataWorkspace.Details).Service;
    }

    public abstract class DataWorkspaceDetails<TDataWorkspace, TDetails, TPropertySet> : DataWorkspaceDetails<TDataWorkspace, TDetails>
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails> where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
        where TPropertySet : DataWorkspacePropertySet<TDataWorkspace, TDetails>, new()
    {
        TPropertySet properties;

        public TPropertySet Properties => MemberSet<TDetails>.Of(ref properties, this);
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class EntitySetDetails<TEntity> : ObjectDetails<EntitySet<TEntity>> where TEntity : class, IEntityObject
    {
        public IDataService DataService { get; internal set; }
    }

    public class EntityCommandSet<TEntity, TDetails> : MemberSet<TDetails> where TDetails : class { }

    public class EntityMethodSet<TEntity, TDetails> : MemberSet<TDetails> where TDetails : class { }

    public sealed class EntityStorageProperty<TEntity, TDetails, T> : DetailsMember<TDetails, EntityStorageProperty<TEntity, TDetails, T>> where TDetails : class
    {
        /// <summary>
        /// computeIsReadOnly and validate are never called here, so a property's read-only state
        /// and validation results are not computed. LightSwitch evaluates both for entity storage
        /// properties.
        /// </summary>
        public sealed class Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate,
            Func<TDetails, T> getImplementationValue, Action<TDetails, T> setImplementationValue, Action<TEntity> onValueChanged) : EntryBase(name, stub)
        {
            internal readonly Func<TDetails, T> GetImplementationValue = getImplementationValue;
            internal readonly Action<TDetails, T> SetImplementationValue = setImplementationValue;
            internal readonly Action<TEntity> OnValueChanged = onValueChanged;

            internal override EntityStorageProperty<TEntity, TDetails, T> Create(TDetails details) => new();
        }
    }

    public sealed class DataServiceEntitySetProperty<TDataService, TDetails, TEntity> : DetailsMember<TDetails, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>>
        where TDataService : DataService<TDataService, TDetails> where TDetails : DataServiceDetails<TDataService, TDetails>, new() where TEntity : class, IEntityObject
    {
        internal EntitySet<TEntity> Set;

        public sealed class Entry(string name, DetailsStub<TDetails, Data> stub) : EntryBase(name, stub)
        {
            internal override DataServiceEntitySetProperty<TDataService, TDetails, TEntity> Create(TDetails details) =>
                new() { Set = new EntitySet<TEntity>(details.Object, Name, details.Context) };
        }
    }

    // A query of the data service that gives one entity of the service's set of TEntity, or null.
    public sealed class CreateScalarQueryMethod<TDataService, TDetails, TEntity> : DetailsMember<TDetails, CreateScalarQueryMethod<TDataService, TDetails, TEntity>>
        where TDataService : DataService<TDataService, TDetails> where TDetails : DataServiceDetails<TDataService, TDetails>, new() where TEntity : class, IEntityObject
    {
        Func<object[], TEntity> execute;

        public Invocation CreateInvocation(params object[] args) => new(() => execute(args));

        public sealed class Invocation(Func<TEntity> execute)
        {
            public TEntity Execute() => execute();
        }

        public sealed class Entry(string name, DetailsStub<TDetails, Data> stub) : EntryBase(name, stub)
        {
            internal override CreateScalarQueryMethod<TDataService, TDetails, TEntity> Create(TDetails details) => new()
            {
                execute = args => ((EntitySet<TEntity>)typeof(TDataService).GetProperties().First(p => p.PropertyType == typeof(EntitySet<TEntity>))
                    .GetValue(details.Object)).Query(Name, args)
            };
        }
    }

    public sealed class DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService> : DetailsMember<TDetails, DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>>
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails> where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new() where TDataService : class, IDataService
    {
        internal TDataService Service;

        public sealed class Entry(string name, DetailsStub<TDetails, Data> stub) : EntryBase(name, stub)
        {
            // The workspace creates its data service on first use, through the exported factory.
            internal override DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService> Create(TDetails details)
            {
                var factory = ApplicationProvider.Parts.GetExportedValue<IDataServiceFactory>();
                var service = (TDataService)factory.CreateDataService(typeof(TDataService));
                IDataWorkspace workspace = details.Object;
                service.Attach(workspace, factory.CreateDataServiceImplementation(service));
                workspace.Services.Add(service);
                return new() { Service = service };
            }
        }
    }
}
