/*
 * Renders the test-region templates for each child kind, switchable object and name-value list
 * against a gadget table with an int identity key and a token table with a Guid key. ClassPaths
 * lists (kind, inner folder, operation) triples, and PathOf turns them into template paths. The
 * tests check the region header and test method, and the fallback comment when MainTemplateName is
 * unknown. They also check bodies chosen by the main template and key type, and names changed by
 * BusinessClassName and Silverlight support.
 */
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The test regions of the child kinds, switchable objects and name-value lists: each
/// TestCslaObject{Create,Fetch,Insert,Update,Delete}Template writes one region for the class.
/// </summary>
public class ChildTestRegionTests
{
    // An int-key table and a GUID-key table.
    static readonly string Schema = Run.Schema(@"{ ""name"": ""Db"", ""tables"": [
        { ""name"": ""gadget"", ""columns"": [ { ""name"": ""GadgetId"", ""type"": ""int"", ""identity"": true }, { ""name"": ""Label"", ""type"": ""nvarchar"", ""size"": 20 } ], ""primaryKey"": [ ""GadgetId"" ] },
        { ""name"": ""token"", ""columns"": [ { ""name"": ""TokenId"", ""type"": ""uniqueidentifier"" }, { ""name"": ""Label"", ""type"": ""nvarchar"", ""size"": 20 } ], ""primaryKey"": [ ""TokenId"" ] } ] }");

    /// <summary>
    /// The triples are 8 for EditableChild, 4 for ReadOnlyChild, 8 for ReadOnlyChildList, 5 for
    /// Switchable, 4 for NameValueList and 2 extra, for 31 in all.
    /// </summary>
    public static IEnumerable<object[]> ClassPaths()
    {
        var paths = new List<object[]>();
        // ReadOnlyChild gets only the empty inner folder, while the other two kinds get both ""
        // and "Generated".
        foreach (string kind in new[] { "EditableChild", "ReadOnlyChild", "ReadOnlyChildList" })
            foreach (string inner in kind == "ReadOnlyChild" ? new[] { "" } : new[] { "", "Generated" })
                foreach (string op in new[] { "Fetch", "Insert", "Update", "Delete" })
                    paths.Add(new object[] { kind, inner, op });
        foreach (string op in new[] { "Create", "Fetch", "Insert", "Update", "Delete" })
            paths.Add(new object[] { "Switchable", "", op });
        foreach (string op in new[] { "Fetch", "Insert", "Update", "Delete" })
            paths.Add(new object[] { "NameValueList", "", op });
        // Switchable and NameValueList get their Generated folder for Fetch only.
        paths.Add(new object[] { "Switchable", "Generated", "Fetch" });
        paths.Add(new object[] { "NameValueList", "Generated", "Fetch" });
        return paths;
    }

    static string PathOf(string kind, string inner, string op)
    {
        // For example, ("Switchable", "Generated", "Fetch") gives
        // NUnitTests.TestSwitchableTemplate.TestSwitchableGenerated.TestCslaObjectFetchTemplate,
        // and an empty inner gives TestSwitchable.
        return "NUnitTests.Test" + kind + "Template.Test" + kind + inner + ".TestCslaObject" + op + "Template";
    }

    [Theory]
    [MemberData(nameof(ClassPaths))]
    public void EveryTemplateWritesItsRegionForTheClassAndChoosesByMainTemplateName(string kind, string inner, string op)
    {
        string path = PathOf(kind, inner, op);
        // The main template name is built from the kind, so each template sees a name it
        // recognizes. The region must start the output with eight spaces of indentation.
        string output = Run.Template(Schema, path, "SourceTable=gadget", "MainTemplateName=Test" + kind + ".Generated.cst");
        Assert.StartsWith("        #region Synchronous " + op + " Gadget Tests", output);
        Assert.Contains("public void TestGadget" + op, output);
        Assert.DoesNotContain("Unable to determine type of", output);

        string unknown = Run.Template(Schema, path, "SourceTable=gadget", "MainTemplateName=TestSomethingElse.Generated.cst");
        // An unrecognized main template name yields a comment naming the operation in upper case,
        // such as FETCH.
        Assert.Contains("//Unable to determine type of " + op.ToUpperInvariant() + " test to generate.", unknown);
    }

    [Theory]
    // Child kinds: no public factory; root-like kinds: keyed fetch/delete on an int key only;
    // name-value lists: GetAll.
    [InlineData("EditableChild", "", "Fetch", "gadget", "TestEditableChild", "Assert.IsNull(typeof (Gadget).GetMethod(\"GetGadget\"));")]
    [InlineData("ReadOnlyChildList", "", "Delete", "gadget", "TestReadOnlyChildList", "Assert.IsNull(typeof (Gadget).GetMethod(\"Delete\"));")]
    [InlineData("Switchable", "", "Create", "gadget", "TestEditableChild", "Assert.IsFalse(typeof (Gadget).GetMethod(\"NewGadget\", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).IsPublic);")]
    [InlineData("EditableChildList", "", "Create", "gadget", "TestEditableChildList", "Assert.IsFalse(typeof (Gadget).GetMethod(\"NewGadget\", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).IsPublic);")]
    [InlineData("Switchable", "", "Fetch", "gadget", "TestSwitchable", "Gadget testObject = Gadget.GetGadget(idToUse, true, true);")]
    [InlineData("Switchable", "Generated", "Fetch", "token", "TestSwitchable", "//Non-integer foreign key detected. Unable to generate FETCH test.")]
    [InlineData("Switchable", "", "Delete", "gadget", "TestSwitchable", "Assert.False(Gadget.Exists(new GadgetCriteria(testObject.GadgetId)));")]
    [InlineData("Switchable", "", "Delete", "token", "TestSwitchable", "//Non-integer foreign key detected. Unable to generate DELETE test.")]
    [InlineData("NameValueList", "", "Fetch", "token", "TestNameValueList", "Token testObject = Token.GetAll();")]
    public void TheBodyFollowsTheKindAndTheKeyType(string kind, string inner, string op, string table, string mainTemplate, string expected)
    {
        // The body follows mainTemplate rather than the path's kind. For example, the Switchable
        // Create path with TestEditableChild writes the check that NewGadget is not public.
        // Token's Guid key turns the keyed Fetch and Delete into a comment instead of a test.
        string output = Run.Template(Schema, PathOf(kind, inner, op), "SourceTable=" + table, "MainTemplateName=" + mainTemplate + ".Generated.cst");
        Assert.Contains(expected, output);
    }

    [Theory]
    [InlineData("NameValueList", "Fetch", "            //Widget testObject = Widget.GetAllA();")]
    [InlineData("EditableChild", "Delete", "        public void TestWidgetDeleteA()")]
    public void ATemplateJoinedToItsTwinPassesItsPropertiesOn(string kind, string op, string expected)
    {
        // BusinessClassName renames the class from Token to Widget, and with Silverlight support
        // the expected names carry an A suffix, as in GetAllA and TestWidgetDeleteA.
        string output = Run.Template(Schema, PathOf(kind, "", op), "SourceTable=token", "MainTemplateName=Test" + kind + ".Generated.cst",
            "BusinessClassName=Widget", "IncludeSilverlightSupport=true");
        Assert.Contains(expected, output);
    }
}
