// Stand-in for the runtime's generated-code support: the factories that the project's exports derive from, and
// the data service client, with the in-memory replacement of the data service behind it (the server can't be
// had): rows kept in memory, one store per service address, tables made from the data model.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;

namespace Microsoft.LightSwitch.ClientGenerated
{
    public interface IClientApplicationFactory
    {
        IClientApplication CreateApplication(IApplicationDefinition applicationDefinition);
    }

    public interface IDataServiceFactory
    {
        IDataService CreateDataService(Type dataServiceType);

        IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService);
    }
}

namespace Microsoft.LightSwitch.ClientGenerated.Implementation
{
    public abstract class ClientApplicationFactory : IClientApplicationFactory
    {
        protected abstract IClientApplication CreateApplication(IApplicationDefinition applicationDefinition);

        // The created application becomes the current one; then its Initialized and LoggedIn run.
        IClientApplication IClientApplicationFactory.CreateApplication(IApplicationDefinition applicationDefinition)
        {
            var application = CreateApplication(applicationDefinition);
            ApplicationProvider.Current = application;
            application.Start();
            return application;
        }
    }

    public abstract class DataServiceFactory : IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType) =>
            throw new NotSupportedException($"There is no data service of type {dataServiceType}.");

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService) =>
            throw new NotSupportedException($"There is no implementation of data service {typeof(TDataService)}.");

        IDataService IDataServiceFactory.CreateDataService(Type dataServiceType) => CreateDataService(dataServiceType);

        IDataServiceImplementation IDataServiceFactory.CreateDataServiceImplementation<TDataService>(TDataService dataService) =>
            CreateDataServiceImplementation(dataService);
    }

    // The client of the data service at an address: it reads the rows of its entity sets, runs its queries,
    // and sends the changes of the entities that are pending.
    public class DataServiceContext : IDataServiceImplementation
    {
        static readonly Uri ClientAddress = new("http://localhost/Client/");
        readonly DataServiceStore store;
        internal readonly List<IEntityObject> Pending = new();

        public DataServiceContext(Uri serviceRoot) => store = DataServiceStore.At(serviceRoot);

        public static Uri CreateServiceUri(string relativeUri) => new(ClientAddress, relativeUri);

        internal IEnumerable<IEntityImplementation> Rows(string set, Type rowType) =>
            store.Tables[set].Rows.Values.Select(values => ToRow(values, rowType)).ToList();

        internal IEntityImplementation Query(string query, object[] args, Type rowType) =>
            store.Query(query, args) is { } values ? ToRow(values, rowType) : null;

        internal object KeyOf(string set, IEntityImplementation row) => row.GetType().GetProperty(store.Tables[set].Key).GetValue(row);

        // All or nothing: a refused change leaves every change pending.
        internal void SaveChanges()
        {
            var changes = Pending.Select(entity => new Change(entity.SetName, entity.State,
                store.Tables[entity.SetName].Columns.ToDictionary(column => column, column => entity.Row.GetType().GetProperty(column).GetValue(entity.Row)))).ToList();
            store.Save(changes);
            for (var i = 0; i < changes.Count; i++)
            {
                Copy(changes[i].Values, Pending[i].Row);
                Pending[i].Accept();
            }
            Pending.Clear();
        }

        static IEntityImplementation ToRow(Dictionary<string, object> values, Type rowType)
        {
            var row = (IEntityImplementation)Activator.CreateInstance(rowType);
            Copy(values, row);
            return row;
        }

        static void Copy(Dictionary<string, object> values, IEntityImplementation row)
        {
            foreach (var (column, value) in values) row.GetType().GetProperty(column).SetValue(row, value);
        }
    }

    sealed record Change(string Set, EntityState State, Dictionary<string, object> Values);

    sealed class Table
    {
        internal List<string> Columns;
        internal string Key, Version;
        internal int LastKey;
        internal readonly SortedDictionary<object, Dictionary<string, object>> Rows = new();
    }

    // The replacement of the data service behind an address (its file name names the service in the data model).
    sealed class DataServiceStore
    {
        static readonly Dictionary<Uri, DataServiceStore> Stores = new();
        internal readonly Dictionary<string, Table> Tables = new();
        long lastVersion;

        DataServiceStore(Uri address)
        {
            var model = new ApplicationDefinition(ApplicationProvider.Parts).Modules.SelectMany(module => module.Fragments).ToList();
            var name = Path.GetFileNameWithoutExtension(address.AbsolutePath);
            var service = model.Elements("DataService").FirstOrDefault(s => (string)s.Attribute("Name") == name)
                ?? throw new InvalidOperationException($"There is no data service at {address}.");
            foreach (var set in service.Elements("EntitySet"))
            {
                var properties = model.Elements("EntityType").Single(t => (string)t.Attribute("Name") == (string)set.Attribute("EntityType")).Elements("Property").ToList();
                Tables[(string)set.Attribute("Name")] = new Table
                {
                    Columns = properties.Select(p => (string)p.Attribute("Name")).ToList(),
                    Key = (string)properties.Single(p => (bool?)p.Attribute("Key") == true).Attribute("Name"),
                    Version = (string)properties.Single(p => (string)p.Attribute("Type") == "RowVersion").Attribute("Name"),
                };
            }
        }

        internal static DataServiceStore At(Uri address) => Stores.TryGetValue(address, out var store) ? store : Stores[address] = new DataServiceStore(address);

        // The queries <Set>_Single and <Set>_SingleOrDefault, by key.
        internal Dictionary<string, object> Query(string query, object[] args)
        {
            var separator = query.LastIndexOf('_');
            var table = Tables[query[..separator]];
            var row = args[0] == null ? null : table.Rows.GetValueOrDefault(args[0]);
            return query[(separator + 1)..] switch
            {
                "SingleOrDefault" => row,
                "Single" => row ?? throw new InvalidOperationException($"{query}: no row has {table.Key} {args[0]}."),
                _ => throw new NotSupportedException($"There is no query {query}."),
            };
        }

        // An added row gets its key, and each written row a new version. An update or delete whose version is
        // not the stored one is refused, and then nothing is written.
        internal void Save(List<Change> changes)
        {
            foreach (var change in changes.Where(c => c.State != EntityState.Added))
            {
                var table = Tables[change.Set];
                var key = change.Values[table.Key];
                if (!table.Rows.TryGetValue(key, out var stored) || !((byte[])stored[table.Version]).SequenceEqual((byte[])change.Values[table.Version]))
                    throw new DBConcurrencyException($"{change.Set}: the row with {table.Key} {key} was changed or deleted since it was read.");
            }
            foreach (var change in changes)
            {
                var table = Tables[change.Set];
                if (change.State == EntityState.Deleted)
                {
                    table.Rows.Remove(change.Values[table.Key]);
                    continue;
                }
                if (change.State == EntityState.Added) change.Values[table.Key] = ++table.LastKey;
                change.Values[table.Version] = BitConverter.GetBytes(++lastVersion);
                table.Rows[change.Values[table.Key]] = new Dictionary<string, object>(change.Values);
            }
        }
    }
}
