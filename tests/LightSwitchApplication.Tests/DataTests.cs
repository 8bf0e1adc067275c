/*
 * Exercises the in-memory data service through generated workspaces: rows are saved in one
 * workspace and read back through fresh ones, as separate clients would. The store is static, one
 * per service address, so rows from earlier tests remain; each test finds its rows by the Id it
 * saved or by a header no other test writes.
 */
using System;
using DBConcurrencyException = System.Data.DBConcurrencyException;
using System.Linq;
using LightSwitchApplication;
using Xunit;

public class DataTests
{
    public DataTests() => Program.Start();

    /// <summary>
    /// After the save the row holds the Id and version that the store assigned, because the saved
    /// values are copied back into it.
    /// </summary>
    internal static DataTable Saved(string header, string content = null)
    {
        var data = new DataWorkspace().ApplicationData;
        var row = new DataTable(data.DataTables) { Header = header, Content = content };
        data.SaveChanges();
        return row;
    }

    static ApplicationData Fresh() => new DataWorkspace().ApplicationData;

    [Fact]
    public void SavedInOneWorkspaceIsReadInAnother()
    {
        var row = Saved("saved", "kept");

        Assert.NotEqual(0, row.Id);
        var data = Fresh();
        var read = data.DataTables.Single(t => t.Id == row.Id);
        Assert.Equal(("saved", "kept"), (read.Header, read.Content));
        Assert.Same(read, data.DataTables_Single(row.Id));
    }

    [Fact]
    public void UpdateAndDeleteAreSeenFromANewWorkspace()
    {
        var (kept, gone) = (Saved("before"), Saved("gone"));
        var data = Fresh();
        data.DataTables_Single(kept.Id).Header = "after";
        data.DataTables_Single(gone.Id).Delete();
        data.SaveChanges();

        var read = Fresh().DataTables_Single(kept.Id);
        Assert.Equal("after", read.Header);
        Assert.NotEqual(kept.RowVersion, read.RowVersion);
        Assert.Null(Fresh().DataTables_SingleOrDefault(gone.Id));
        Assert.DoesNotContain(Fresh().DataTables, t => t.Id == gone.Id);
    }

    [Fact]
    public void StaleUpdateOrDeleteIsRefusedAndStaysPending()
    {
        var row = Saved("first");
        var mine = Fresh();
        var stale = mine.DataTables_Single(row.Id);
        var theirs = Fresh();
        theirs.DataTables_Single(row.Id).Header = "theirs";
        theirs.SaveChanges();

        stale.Header = "mine";
        // Their save moved the stored version on, so this whole save is refused and the change
        // stays pending; the delete carries the same old version and is refused too.
        Assert.Throws<DBConcurrencyException>(mine.SaveChanges);
        stale.Delete();
        Assert.Throws<DBConcurrencyException>(mine.SaveChanges);
        Assert.Equal("theirs", Fresh().DataTables_Single(row.Id).Header);
    }

    [Fact]
    public void AnAddedRowThatIsDeletedIsNeverSent()
    {
        var data = Fresh();
        new DataTable(data.DataTables) { Header = "never stored" }.Delete();
        data.SaveChanges();

        Assert.DoesNotContain(Fresh().DataTables, t => t.Header == "never stored");
    }

    [Fact]
    public void UnknownIdSingleThrowsAndSingleOrDefaultGivesNull()
    {
        var data = Fresh();

        // Keys come from an incremented counter that starts at 1, so -1 is never stored.
        Assert.Throws<InvalidOperationException>(() => data.DataTables_Single(-1));
        Assert.Null(data.DataTables_SingleOrDefault(-1));
    }
}
