// The host's part, which the application's runtime would play: it composes the application's assemblies,
// starts the application, and then runs a shell that reads one command a line from standard input (README).
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Xml.Linq;
using LightSwitchApplication;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.ClientGenerated;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Model;

public static class Program
{
    public static IApplicationDefinition Definition { get; private set; }

    public static Dictionary<string, IModule> Modules { get; } = new();

    // Creates the application through the exported factory, from the definition that the loader exports make;
    // each module comes from the module factory export of its name.
    public static Application Start()
    {
        var parts = new CompositionContainer(new AggregateCatalog(new AssemblyCatalog(typeof(DataWorkspace).Assembly), new AssemblyCatalog(typeof(Application).Assembly)));
        ApplicationProvider.Parts = parts;
        Definition = new ApplicationDefinition(parts);
        var application = (Application)parts.GetExportedValue<IClientApplicationFactory>().CreateApplication(Definition);
        foreach (var module in Definition.Modules)
        {
            var factory = parts.GetExports<IModuleFactory, IDictionary<string, object>>().FirstOrDefault(f => (string)f.Metadata["Name"] == module.Name);
            if (factory != null) Modules[module.Name] = factory.Value.GetModule(module);
        }
        return application;
    }

    public static void Main()
    {
        var application = Start();
        // Reading stops at end of input, when ReadLine gives null; each line is one command, and a
        // failing command only prints its error, so the loop goes on with the next line.
        for (string line; (line = Console.ReadLine()) != null;)
        {
            // At most three parts are made, so the text of set keeps its spaces: "set Header Hello
            // world" gives set, Header and "Hello  world". Runs of spaces between the first words
            // collapse, and a blank line gives no words and is skipped.
            var words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            try
            {
                Run(application, words);
            }
            catch (Exception error)
            {
                // Property and command calls made through reflection wrap a setter's exception in
                // a TargetInvocationException, so the inner exception's message is shown when
                // there is one.
                Console.WriteLine("error: " + (error.InnerException ?? error).Message);
            }
        }
    }

    static void Run(Application application, string[] words)
    {
        // The last open screen is the active one, taken before the command runs; it is null when
        // no screen is open, and Active then throws for the commands that need a screen.
        var screen = application.Screens.LastOrDefault();
        switch (words[0])
        {
            case "menu":
                // Lists the Name of every Screen element in every module's fragments; these are
                // the names that open takes.
                foreach (var name in Definition.Modules.SelectMany(m => m.Fragments).Elements("Screen").Attributes("Name")) Console.WriteLine(name.Value);
                break;
            case "open":
                application.Details.OpenScreen(words[1]);
                break;
            case "run":
                // The command is looked up by name as a property of the application's command set;
                // an unknown name gives null, and the cast below turns that into the
                // ArgumentException.
                var command = typeof(Application.DetailsClass.CommandSet).GetProperty(words[1])?.GetValue(application.Details.Commands);
                ((ApplicationCommand<Application, Application.DetailsClass>)command ?? throw new ArgumentException($"There is no command named {words[1]}.")).Execute();
                break;
            case "set":
                var property = typeof(DataTable).GetProperty(words[1]) ?? throw new ArgumentException($"There is no property named {words[1]}.");
                // The text is converted to the property's type, so "set Id 5" stores the int 5. A
                // missing text becomes the empty string, which Header and Content take but Id
                // can't be converted from. The row is the screen's entity or the selected row of
                // its collection.
                property.SetValue(CurrentRow(Active(screen)), Convert.ChangeType(words.Length > 2 ? words[2] : "", property.PropertyType));
                break;
            case "add":
                // The new row is also selected, so a following set writes to it.
                Collection(Active(screen)).AddNew();
                break;
            case "select":
                var rows = Collection(Active(screen));
                // Numbers start at 1, matching show: "select 2" picks ElementAt(1), the second row
                // of the screen's first collection.
                rows.SelectedItem = rows.ElementAt(int.Parse(words[1]) - 1);
                break;
            case "delete":
                Collection(Active(screen)).DeleteSelected();
                break;
            case "save":
                Active(screen).Save();
                break;
            case "close":
                // Only "close save" saves before closing; any other second word closes without
                // saving.
                Active(screen).Close(words.Length > 1 && words[1] == "save");
                break;
            case "show":
                var number = 0;
                // Each collection gives all its rows and each entity property gives its one row,
                // numbered on from 1 across them all; for a screen with a single collection these
                // are the numbers select takes.
                foreach (var row in Values(Active(screen)).SelectMany(v => v as IEnumerable<DataTable> ?? new[] { (DataTable)v })) Console.WriteLine($"{++number}. {Print(row)}");
                break;
            case "find":
                // The lookup goes through a new data workspace, not the screen's. A non-numeric Id
                // makes int.Parse throw, which Main reports.
                var found = new DataWorkspace().ApplicationData.DataTables_SingleOrDefault(int.Parse(words[1]));
                Console.WriteLine(found == null ? $"There is no DataTable with Id {words[1]}." : Print(found));
                break;
            case "get":
                Console.WriteLine(Print(new DataWorkspace().ApplicationData.DataTables_Single(int.Parse(words[1]))));
                break;
            case "screens":
                foreach (var open in application.Screens) Console.WriteLine(open.Name);
                break;
            default:
                // Any unknown first word prints this list of commands.
                Console.WriteLine("Commands: menu, open <Screen>, run <Command>, set <Property> <text>, add, select <n>, delete, save, close [save], show, find <Id>, get <Id>, screens");
                break;
        }
    }

    static IScreenObject Active(IScreenObject screen) => screen ?? throw new InvalidOperationException("No screen is open.");

    // What the screen shows: its entities and its collections of them.
    static IEnumerable<object> Values(IScreenObject screen) => screen.GetType().GetProperties()
        .Where(p => typeof(IEntityObject).IsAssignableFrom(p.PropertyType) || p.PropertyType == typeof(VisualCollection<DataTable>))
        .Select(p => p.GetValue(screen)).Where(v => v != null);

    /// <summary>
    /// Only the first collection property of the screen is used.
    /// </summary>
    static VisualCollection<DataTable> Collection(IScreenObject screen) =>
        Values(screen).OfType<VisualCollection<DataTable>>().FirstOrDefault() ?? throw new InvalidOperationException($"{screen.Name} shows no list of rows.");

    // The screen's entity, or the selected row of its collection.
    static DataTable CurrentRow(IScreenObject screen) =>
        Values(screen).Select(v => v is VisualCollection<DataTable> rows ? rows.SelectedItem : v).OfType<DataTable>().FirstOrDefault()
        ?? throw new InvalidOperationException("No row is selected.");

    static string Print(DataTable row) => $"Id={row.Id} Header={row.Header} Content={row.Content}";
}
