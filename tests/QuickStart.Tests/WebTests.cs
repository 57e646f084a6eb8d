/*
 * Checks that a run, with the Web template named or with no template, writes the page, code-behind
 * and designer files using the given project names. A second run must leave an edited code-behind
 * file untouched.
 */
using System.IO;
using System.Linq;

public class WebTests
{
    [Theory]
    [InlineData("Web")]
    [InlineData(null)]
    public void WritesThePageFilesOnceWithTheProjectNames(string template)
    {
        string location = Run.NewFolder();
        string[] args = { "Location=" + location, "InterfaceProjectName=Shop.Web", "BusinessProjectName=Shop.Business" };
        // A null template omits the name, so the arguments start at Location and the same files
        // must still be written.
        Run.Template(Run.SampleSchema, template == null ? args : new[] { template }.Concat(args).ToArray());

        Assert.Contains("Inherits=\"Shop.Web._Default\"", File.ReadAllText(Path.Combine(location, "Default.aspx")));
        string codeBehind = Path.Combine(location, "Default.aspx.cs");
        Assert.Contains("using Shop.Business;", File.ReadAllText(codeBehind));
        Assert.Contains("namespace Shop.Web", File.ReadAllText(Path.Combine(location, "Default.aspx.designer.cs")));

        File.WriteAllText(codeBehind, "edited");
        Run.Template(Run.SampleSchema, template == null ? args : new[] { template }.Concat(args).ToArray());
        Assert.Equal("edited", File.ReadAllText(codeBehind));
    }
}
