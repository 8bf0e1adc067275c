/*
 * Drives the console program end to end by feeding scripted command lines to Program.Main and
 * checking the printed lines. A first session creates two rows through the create screen and reads
 * their generated Ids from the grid listing. A second session, which sees the rows the first one
 * saved, edits one row and deletes the other in the grid, then looks both up again.
 */
using System;
using System.IO;
using System.Linq;
using LightSwitchApplication;
using Xunit;

public class ShellTests
{
    static string[] Shell(params string[] lines)
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetIn(new StringReader(string.Join("\n", lines)));
        Console.SetOut(output);
        try { Program.Main(); }
        finally { Console.SetOut(console); }
        // Empty entries are dropped so blank printed lines don't shift the indexes the test
        // asserts on.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void ShellCreatesRowsThenEditsAndDeletesThemInTheGrid()
    {
        var created = Shell("menu", "run ShowCreateNewDataTable", "set Header one", "set Content first", "save", "show",
            "run ShowCreateNewDataTable", "set Header two", "save", "show", "screens", "open Nope", "set Nope x", "run Nope");
        Assert.Equal(new[] { "CreateNewDataTable", "EditableDataTablesGrid" }, created[..2]);
        // A listing line such as "1. Id=7 Header=one Content=first" splits on spaces and '=' into
        // "1.", "Id", "7", and so on, so element 2 is the Id.
        var (one, two) = (int.Parse(created[2].Split(' ', '=')[2]), int.Parse(created[3].Split(' ', '=')[2]));
        Assert.Equal($"1. Id={one} Header=one Content=first", created[2]);
        Assert.Equal(new[] { "DataTable", "DataTable" }, created[4..6]);
        Assert.Equal(new[] { "error: There is no screen named Nope. (Parameter 'screenName')", "error: There is no property named Nope.",
            "error: There is no command named Nope." }, created[6..]);

        var ids = new DataWorkspace().ApplicationData.DataTables.Select(t => t.Id).ToList();
        // Grid rows are selected by 1-based position, so each Id's index in the freshly loaded
        // DataTables list plus one picks its row; the leading delete runs with nothing selected.
        var edited = Shell("open EditableDataTablesGrid", "delete", $"select {ids.IndexOf(one) + 1}", "set Content edited", $"select {ids.IndexOf(two) + 1}", "delete",
            "save", $"find {one}", $"get {one}", $"find {two}", $"get {two}");
        Assert.Equal(new[] { "error: No row is selected.", $"Id={one} Header=one Content=edited", $"Id={one} Header=one Content=edited",
            $"There is no DataTable with Id {two}.", $"error: DataTables_Single: no row has Id {two}." }, edited);
    }
}
