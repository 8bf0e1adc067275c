/*
 * Drives the application's screens the way a user would and checks the outcome through separate
 * workspaces, so a passing check means the change reached the shared in-memory store. xUnit builds
 * a new instance for each test, so each test starts from the application that Program.Start
 * returns. A screen that a call opens is found as the last item of application.Screens.
 */
using DBConcurrencyException = System.Data.DBConcurrencyException;
using System.Linq;
using LightSwitchApplication;
using Xunit;

public class ScreenTests
{
    readonly Application application = Program.Start();

    EditableDataTablesGrid OpenGrid()
    {
        application.Details.OpenScreen("EditableDataTablesGrid");
        return Assert.IsType<EditableDataTablesGrid>(application.Screens.Last());
    }

    /// <summary>
    /// Reads through a new workspace, so it sees only saved state and never an edit still pending
    /// on a screen.
    /// </summary>
    static DataTable Stored(int id) => new DataWorkspace().ApplicationData.DataTables_Single(id);

    [Fact]
    public void CreateNewDataTableSavesTheRowThenShowsIt()
    {
        application.Details.Commands.ShowCreateNewDataTable.Execute();
        var screen = Assert.IsType<CreateNewDataTable>(application.Screens.Last());
        var row = screen.DataTableProperty;
        // The new row belongs to the screen's own workspace, so the screen's save is what stores
        // it.
        Assert.Same(((DataWorkspace)screen.DataWorkspace).ApplicationData.DataTables, row.Details.EntitySet);

        row.Header = "created";
        row.Content = "on the screen";
        screen.Save();

        Assert.Equal("created", Stored(row.Id).Header);
        Assert.DoesNotContain(screen, application.Screens);
        Assert.Equal("DataTable", application.Screens.Last().Name);
    }

    [Fact]
    public void GridLoadsEditsAddsDeletesAndSaves()
    {
        var (edited, deleted) = (DataTests.Saved("edit me"), DataTests.Saved("delete me"));
        var rows = OpenGrid().DataTables;
        rows.SelectedItem = rows.Single(t => t.Id == edited.Id);
        rows.SelectedItem.Header = "edited";
        rows.AddNew().Header = "added in the grid";
        // A row added in the grid becomes the selected one, and the next assignment replaces it
        // before the delete.
        Assert.Equal("added in the grid", rows.SelectedItem.Header);
        rows.SelectedItem = rows.Single(t => t.Id == deleted.Id);
        rows.DeleteSelected();
        ((EditableDataTablesGrid)application.Screens.Last()).Save();

        application.ShowEditableDataTablesGrid();
        var stored = ((EditableDataTablesGrid)application.Screens.Last()).DataTables;
        Assert.Contains(stored, t => t.Id == edited.Id && t.Header == "edited");
        Assert.Contains(stored, t => t.Header == "added in the grid");
        Assert.DoesNotContain(stored, t => t.Id == deleted.Id);
    }

    [Fact]
    public void CloseSavesOnlyWhenAsked()
    {
        var row = DataTests.Saved("closed");
        var discarded = OpenGrid();
        discarded.DataTables.Single(t => t.Id == row.Id).Header = "discarded";
        // Closing without saving drops the pending edit, so the store still has the old header.
        discarded.Close(false);
        Assert.Equal("closed", Stored(row.Id).Header);

        var saved = OpenGrid();
        saved.DataTables.Single(t => t.Id == row.Id).Header = "saved";
        saved.Close(true);
        Assert.Equal("saved", Stored(row.Id).Header);
        Assert.DoesNotContain(saved, application.Screens);
    }

    [Fact]
    public void ARefusedSaveReachesTheCallerAndTheScreenStaysOpen()
    {
        var row = DataTests.Saved("contested");
        var grid = OpenGrid();
        grid.DataTables.Single(t => t.Id == row.Id).Header = "mine";
        var theirs = new DataWorkspace().ApplicationData;
        theirs.DataTables_Single(row.Id).Header = "theirs";
        theirs.SaveChanges();

        // The other workspace's save changed the row version, so the save on close is refused; the
        // exception reaches the caller and the screen is not removed.
        Assert.Throws<DBConcurrencyException>(() => grid.Close(true));
        Assert.Contains(grid, application.Screens);
    }
}
