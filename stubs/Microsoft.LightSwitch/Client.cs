// Stand-in for the runtime's client side, written from the generated code that uses it: the application with its
// commands, methods and open screens, and screens with their local and collection properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Details.Client;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Client;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Model;

namespace Microsoft.LightSwitch.Client
{
    public interface IClientApplication : IApplication
    {
        // The open screens, the active one last.
        IList<IScreenObject> Screens { get; }

        internal void Start();
    }

    public interface IScreenObject
    {
        string Name { get; }

        IDataWorkspace DataWorkspace { get; }

        void Save();

        void Close(bool saveChangesBeforeClose);

        internal void Start(IDataWorkspace dataWorkspace);
    }
}

namespace Microsoft.LightSwitch.Presentation
{
    public interface IContentItem
    {
        // The screen that hosts the content.
        IScreenObject Screen { get; }
    }
}

namespace Microsoft.LightSwitch.Details.Client
{
    public interface IScreenDetails
    {
        IDataWorkspace DataWorkspace { get; }
    }
}

namespace Microsoft.LightSwitch.Framework.Client
{
    public abstract class ClientApplication<TApplication, TDetails> : ObjectWithDetails<TApplication, TDetails>, IClientApplication
        where TApplication : ClientApplication<TApplication, TDetails> where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
    {
        protected ClientApplication(IApplicationDefinition applicationDefinition) { }

        public static IClientApplication Current => ApplicationProvider.Current as IClientApplication;

        public IList<IScreenObject> Screens { get; } = new List<IScreenObject>();

        public void ShowDefaultScreen(IEntityObject entity) => Screens.Add(new DefaultScreen(entity));

        // The screen opens with a new data workspace of its own.
        internal void Show(IScreenObject screen)
        {
            Screens.Add(screen);
            screen.Start(CreateDataWorkspace());
        }

        internal abstract IDataWorkspace CreateDataWorkspace();

        void IClientApplication.Start()
        {
            var entry = ApplicationDetails<TApplication, TDetails>.ApplicationEntry;
            entry.Initialized((TApplication)this);
            entry.LoggedIn((TApplication)this);
        }
    }

    public abstract class ClientApplication<TApplication, TDetails, TDataWorkspace> : ClientApplication<TApplication, TDetails>, IApplication<TDataWorkspace>
        where TApplication : ClientApplication<TApplication, TDetails> where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
        where TDataWorkspace : IDataWorkspace, new()
    {
        protected ClientApplication(IApplicationDefinition applicationDefinition) : base(applicationDefinition) { }

        internal override IDataWorkspace CreateDataWorkspace() => new TDataWorkspace();
    }

    public abstract class ScreenObject<TScreen, TDetails> : ObjectWithDetails<TScreen, TDetails>, IScreenObject
        where TScreen : ScreenObject<TScreen, TDetails> where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        protected ScreenObject(string screenName) => Name = screenName;

        public string Name { get; }

        public IDataWorkspace DataWorkspace => Details.DataWorkspace;

        public void Save() => Details.Save();

        public void Close(bool saveChangesBeforeClose) => Details.Close(saveChangesBeforeClose);

        void IScreenObject.Start(IDataWorkspace dataWorkspace) => Details.Start(dataWorkspace);
    }

    // The plain screen that ShowDefaultScreen opens: it shows the entity, in the entity's data workspace.
    sealed class DefaultScreen(IEntityObject entity) : IScreenObject
    {
        public IEntityObject Entity => entity;

        public string Name => entity.GetType().Name;

        public IDataWorkspace DataWorkspace => entity.DataService.Details.DataWorkspace;

        public void Save() => entity.DataService.SaveChanges();

        public void Close(bool saveChangesBeforeClose)
        {
            if (saveChangesBeforeClose) Save();
            ((IClientApplication)ApplicationProvider.Current).Screens.Remove(this);
        }

        void IScreenObject.Start(IDataWorkspace dataWorkspace) { }
    }

    // The rows of a screen's collection property, loaded through its query.
    public sealed class VisualCollection<T> : IEnumerable<T> where T : class, IEntityObject
    {
        readonly IDataServiceQueryable query;
        readonly List<T> items;
        readonly Action selectionChanged;
        readonly Action<NotifyCollectionChangedEventArgs> collectionChanged;
        T selectedItem;

        /// <summary>
        /// The whole query result is read into the list once, when the collection is made.
        /// LightSwitch's own VisualCollection loads its rows in pages and can reload them; this
        /// stub does neither.
        /// </summary>
        internal VisualCollection(IDataServiceQueryable query, Action selectionChanged, Action<NotifyCollectionChangedEventArgs> collectionChanged)
        {
            this.query = query;
            items = query.Cast<T>().ToList();
            this.selectionChanged = selectionChanged;
            this.collectionChanged = collectionChanged;
        }

        public T SelectedItem
        {
            get => selectedItem;
            set
            {
                selectedItem = value;
                selectionChanged();
            }
        }

        public T AddNew()
        {
            var item = ((EntitySet<T>)query).AddNew();
            items.Add(item);
            collectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item));
            SelectedItem = item;
            return item;
        }

        public void DeleteSelected()
        {
            var item = SelectedItem ?? throw new InvalidOperationException("No row is selected.");
            item.Delete();
            items.Remove(item);
            collectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item));
            SelectedItem = null;
        }

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    // No validation rules run in the stand-in.
    public sealed class ScreenValidationResultsBuilder { }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public abstract class ApplicationDetails<TApplication, TDetails> : ObjectDetails<TApplication> where TDetails : class
    {
        internal static Entry ApplicationEntry;

        // The details are made with the application.
        public static void Initialize(TApplication application) { }

        public class Entry
        {
            internal readonly Action<TApplication> Initialized, LoggedIn;

            internal Entry(Action<TApplication> initialized, Action<TApplication> loggedIn)
            {
                Initialized = initialized;
                LoggedIn = loggedIn;
                ApplicationEntry = this;
            }
        }
    }

    public sealed class ApplicationCommand<TApplication, TDetails> : DetailsMember<TDetails, ApplicationCommand<TApplication, TDetails>> where TDetails : class
    {
        Func<IExecutable> create;

        // Runs the command's executable object.
        public void Execute() => create().Execute();

        public sealed class Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, IExecutable> createExecutableObject) : EntryBase(name, stub)
        {
            internal override ApplicationCommand<TApplication, TDetails> Create(TDetails details) => new() { create = () => createExecutableObject(details) };
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class ApplicationMethod<TApplication, TDetails> : DetailsMember<TDetails, ApplicationMethod<TApplication, TDetails>> where TDetails : class
    {
        Func<object[], IExecutable> createInvocation;

        public IExecutable CreateInvocation(params object[] args) => createInvocation(args);

        // An invocation checks CanInvoke, then invokes.
        public sealed class Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> canInvoke,
            Action<TDetails, ReadOnlyCollection<object>> invoke) : EntryBase(name, stub)
        {
            internal override ApplicationMethod<TApplication, TDetails> Create(TDetails details) => new()
            {
                createInvocation = args => new Executable(() =>
                {
                    var arguments = new ReadOnlyCollection<object>(args);
                    var error = canInvoke(details, arguments, new InvalidOperationException($"{Name} can't be invoked now."));
                    if (error != null) throw error;
                    invoke(details, arguments);
                })
            };
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Client
{
    public abstract class ClientApplicationDetails<TApplication, TDetails> : ApplicationDetails<TApplication, TDetails>
        where TApplication : ClientApplication<TApplication, TDetails> where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
    {
        public new sealed class Entry(Action<TApplication> initialized, Action<TApplication> loggedIn) : ApplicationDetails<TApplication, TDetails>.Entry(initialized, loggedIn);

        public void InvokeMethod(ApplicationMethod<TApplication, TDetails> method, params object[] args) => method.CreateInvocation(args).Execute();

        public void ShowScreen(string screenName, Func<IScreenObject> createScreen, ReadOnlyCollection<object> args) => Object.Show(createScreen());

        // Opens a screen by its name.
        public void OpenScreen(string screenName) => Object.Show(CreateScreen(screenName));

        protected virtual IScreenObject CreateScreen(string screenName, params object[] args) =>
            throw new ArgumentException($"There is no screen named {screenName}.", nameof(screenName));
    }

    public abstract class ClientApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet> : ClientApplicationDetails<TApplication, TDetails>
        where TApplication : ClientApplication<TApplication, TDetails> where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
        where TPropertySet : ClientApplicationPropertySet<TApplication, TDetails>, new() where TCommandSet : ClientApplicationCommandSet<TApplication, TDetails>, new()
        where TMethodSet : ClientApplicationMethodSet<TApplication, TDetails>, new()
    {
        TPropertySet properties;
        TCommandSet commands;
        TMethodSet methods;

        public TPropertySet Properties => MemberSet<TDetails>.Of(ref properties, this);

        public TCommandSet Commands => MemberSet<TDetails>.Of(ref commands, this);

        public TMethodSet Methods => MemberSet<TDetails>.Of(ref methods, this);
    }

    public class ClientApplicationPropertySet<TApplication, TDetails> : MemberSet<TDetails> where TDetails : class { }

    public class ClientApplicationCommandSet<TApplication, TDetails> : MemberSet<TDetails> where TDetails : class { }

    public class ClientApplicationMethodSet<TApplication, TDetails> : MemberSet<TDetails> where TDetails : class { }

    public abstract class ScreenDetails<TScreen, TDetails> : ObjectDetails<TScreen>, IScreenDetails
        where TScreen : ScreenObject<TScreen, TDetails> where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        static Entry screenEntry;

        public TScreen Screen => Object;

        public IDataWorkspace DataWorkspace { get; private set; }

        // The details are made with the screen.
        public static void Initialize(TScreen screen) { }

        public static T GetValue<T>(TScreen screen, ScreenLocalProperty<TScreen, TDetails, T>.Entry entry) => entry.Get(screen.Details).Value;

        public static void SetValue<T>(TScreen screen, ScreenLocalProperty<TScreen, TDetails, T>.Entry entry, T value)
        {
            entry.Get(screen.Details).Value = value;
            entry.OnValueChanged(screen);
        }

        public static VisualCollection<T> GetValue<T>(TScreen screen, ScreenCollectionProperty<TScreen, TDetails, T>.Entry entry) where T : class, IEntityObject =>
            entry.Get(screen.Details).Collection ??= entry.Load(screen, screen.Details);

        internal void Start(IDataWorkspace dataWorkspace)
        {
            DataWorkspace = dataWorkspace;
            screenEntry.InitializeDataWorkspace(Screen, new List<IDataService>());
            screenEntry.Created(Screen);
            screenEntry.Activated(Screen);
        }

        // Saving may cancel; a failed save goes to SaveError, and on to the caller unless SaveError handles it.
        internal bool Save()
        {
            if (screenEntry.Saving(Screen)) return false;
            try
            {
                foreach (var dataService in DataWorkspace.Services) dataService.SaveChanges();
            }
            catch (Exception error) when (screenEntry.SaveError(Screen, error))
            {
                return false;
            }
            screenEntry.Saved(Screen);
            return true;
        }

        // Closing may cancel; a screen that was to save first stays open unless it saved.
        internal void Close(bool saveChangesBeforeClose)
        {
            var screens = ((IClientApplication)ApplicationProvider.Current).Screens;
            if (!screens.Contains(Screen) || screenEntry.Closing(Screen) || saveChangesBeforeClose && !Save()) return;
            screens.Remove(Screen);
        }

        public sealed class Entry
        {
            internal readonly Action<TScreen, List<IDataService>> InitializeDataWorkspace;
            internal readonly Func<TScreen, bool> Saving, Closing;
            internal readonly Action<TScreen> Saved, Created, Activated;
            internal readonly Func<TScreen, Exception, bool> SaveError;

            public Entry(Action<TScreen, List<IDataService>> initializeDataWorkspace, Func<TScreen, bool> saving, Action<TScreen> saved, Func<TScreen, bool> closing,
                Action<TScreen> created, Action<TScreen> activated, Func<TScreen, Exception, bool> saveError)
            {
                InitializeDataWorkspace = initializeDataWorkspace;
                Saving = saving;
                Saved = saved;
                Closing = closing;
                Created = created;
                Activated = activated;
                SaveError = saveError;
                screenEntry = this;
            }
        }
    }

    public abstract class ScreenDetails<TScreen, TDetails, TPropertySet, TCommandSet, TMethodSet> : ScreenDetails<TScreen, TDetails>
        where TScreen : ScreenObject<TScreen, TDetails> where TDetails : ScreenDetails<TScreen, TDetails>, new()
        where TPropertySet : ScreenPropertySet<TScreen, TDetails>, new() where TCommandSet : ScreenCommandSet<TScreen, TDetails>, new()
        where TMethodSet : ScreenMethodSet<TScreen, TDetails>, new()
    {
        TPropertySet properties;
        TCommandSet commands;
        TMethodSet methods;

        public TPropertySet Properties => MemberSet<TDetails>.Of(ref properties, this);

        public TCommandSet Commands => MemberSet<TDetails>.Of(ref commands, this);

        public TMethodSet Methods => MemberSet<TDetails>.Of(ref methods, this);
    }

    public class ScreenPropertySet<TScreen, TDetails> : MemberSet<TDetails> where TDetails : class { }

    public class ScreenCommandSet<TScreen, TDetails> : MemberSet<TDetails> where TDetails : class { }

    public class ScreenMethodSet<TScreen, TDetails> : MemberSet<TDetails> where TDetails : class { }

    public sealed class ScreenLocalProperty<TScreen, TDetails, T> : DetailsMember<TDetails, ScreenLocalProperty<TScreen, TDetails, T>> where TDetails : class
    {
        internal T Value;

        public sealed class Entry(string name, bool isParameter, DetailsStub<TDetails, Data> stub, Action<TScreen, ScreenValidationResultsBuilder> validate,
            Action<TScreen> onValueChanged) : EntryBase(name, stub)
        {
            internal readonly Action<TScreen> OnValueChanged = onValueChanged;

            internal override ScreenLocalProperty<TScreen, TDetails, T> Create(TDetails details) => new();
        }
    }

    public sealed class ScreenCollectionProperty<TScreen, TDetails, T> : DetailsMember<TDetails, ScreenCollectionProperty<TScreen, TDetails, T>>
        where TDetails : class where T : class, IEntityObject
    {
        internal VisualCollection<T> Collection;

        public sealed class Entry(string name, DetailsStub<TDetails, Data> stub, Action<TScreen, ScreenValidationResultsBuilder> validate,
            Func<TDetails, object[], IDataServiceQueryable> createQuery, Action<TScreen> selectionChanged,
            Action<TScreen, NotifyCollectionChangedEventArgs> onCollectionChanged, Action<TScreen, bool> onLoaded) : EntryBase(name, stub)
        {
            internal override ScreenCollectionProperty<TScreen, TDetails, T> Create(TDetails details) => new();

            // Loads the rows through the screen's query, then OnLoaded runs.
            internal VisualCollection<T> Load(TScreen screen, TDetails details)
            {
                var collection = new VisualCollection<T>(createQuery(details, Array.Empty<object>()), () => selectionChanged(screen), e => onCollectionChanged(screen, e));
                onLoaded(screen, true);
                return collection;
            }
        }
    }
}
