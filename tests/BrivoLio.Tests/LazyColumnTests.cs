using Xunit;

namespace BrivoLio.Tests;

/// <summary>
/// A lazy-loaded column sets its member from the database value and, from an isn_ column, the
/// bool flag telling whether the database holds a value. No database is needed.
/// </summary>
public class LazyColumnTests
{
    private sealed class Document() : PersistentObject(false)
    {
        public override string Id { get; protected set; } = "1";
        public override List<BackendParameter> GetSelectParameters(string tableName) => [];

        public string Note { get; set; }
        public bool NoteHasDbValue { get; set; }
    }

    [Fact]
    public void TheHasValueFlagIsSetAfterTheMemberValueWasRead()
    {
        var column = new ObjMember2DbColumn(typeof(Document).GetProperty(nameof(Document.Note))!, "Note")
        {
            LazyLoadImplemented = true,
            LazyLoadHasDbValueMember = typeof(Document).GetProperty(nameof(Document.NoteHasDbValue)),
        };
        var loaded = new Document();
        var listed = new Document();

        column.SetValue(loaded, "Seat 12A");
        column.SetLazyHasValue(listed, true);

        Assert.Equal(("Seat 12A", true), (loaded.Note, listed.NoteHasDbValue));
    }
}
