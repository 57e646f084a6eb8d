/*
 * Checks that a template run over the sample schema writes a custom OrderListTests partial class
 * file and a generated one into the Location folder. A second run must keep edits to the custom
 * file and restore the generated file to the exact text of the first run.
 */
using System.IO;
using System.Linq;

public class EditableChildListTestFilesTests
{
    [Theory]
    [InlineData("NUnitTests.TestEditableChildListTemplate", "SourceTable=Order")]
    [InlineData(null, null)]
    public void WritesTheCustomFileOnceAndRewritesTheGeneratedOne(string template, string table)
    {
        string location = Run.NewFolder();
        // The Where drops null entries, so the null row runs with only Location and
        // BusinessProjectName and must still produce the same Order list files.
        string[] args = new[] { template, table, "Location=" + location, "BusinessProjectName=Shop.Business" }.Where(a => a != null).ToArray();
        Run.Template(Run.SampleSchema, args);

        string custom = Path.Combine(location, "Tests", "Collections", "OrderListTests.cs");
        string generated = Path.Combine(location, "Tests", "Collections", "OrderListTests.Generated.cs");
        Assert.Contains("public partial class OrderListTests", File.ReadAllText(custom));
        string text = File.ReadAllText(generated);
        Assert.Contains("namespace Shop.Business.Tests", text);
        Assert.Contains("    public partial class OrderListTests", text);
        foreach (string region in new[] { "Fetch", "Insert", "Update", "Delete" })
            Assert.Contains("#region Synchronous " + region + " OrderList Tests", text);
        Assert.Contains("Assert.IsNull(typeof (OrderList).GetMethod(\"GetOrderList\"));", text);
        // CRLF is folded to LF first, so the closing-brace check holds whichever line endings the
        // run wrote.
        Assert.EndsWith("    }\n}", text.Replace("\r\n", "\n"));

        File.WriteAllText(custom, "edited");
        File.WriteAllText(generated, "edited");
        // This reruns with the same arguments after both files were overwritten. The custom file
        // must still read "edited", while the generated one must equal the text captured before.
        Run.Template(Run.SampleSchema, args);
        Assert.Equal("edited", File.ReadAllText(custom));
        Assert.Equal(text, File.ReadAllText(generated));
    }
}
