/*
 * Checks the region templates of the root test families, each called by its nested path, against a
 * schema written for these tests. MainTemplateName chooses the body a region template writes: a
 * real test, a check that a method is absent, or a comment when the main template is unknown or
 * the key is not an int.
 */
using System.Collections.Generic;

public class RootTestRegionTests
{
    /// <summary>
    /// Product has an int identity key, Customer a uniqueidentifier key, and Tag a two-column
    /// nvarchar and int key. Together they cover the key shapes the Fetch, Delete and Update bodies
    /// branch on.
    /// </summary>
    private static readonly string Schema = Run.Schema(@"{ ""name"": ""Shop"", ""tables"": [
  { ""name"": ""Product"", ""columns"": [ { ""name"": ""ProductId"", ""type"": ""int"", ""identity"": true }, { ""name"": ""Name"", ""type"": ""nvarchar"", ""size"": 50 } ], ""primaryKey"": [ ""ProductId"" ] },
  { ""name"": ""Customer"", ""columns"": [ { ""name"": ""CustomerId"", ""type"": ""uniqueidentifier"" }, { ""name"": ""Name"", ""type"": ""nvarchar"", ""size"": 50 } ], ""primaryKey"": [ ""CustomerId"" ] },
  { ""name"": ""Tag"", ""columns"": [ { ""name"": ""Code"", ""type"": ""nvarchar"", ""size"": 10 }, { ""name"": ""Lang"", ""type"": ""int"" } ], ""primaryKey"": [ ""Code"", ""Lang"" ] }
] }");

    /// <summary>
    /// This is a space-separated list that Regions splits into one test case per region.
    /// </summary>
    private const string All = "Fetch Insert Update Delete";

    /// <summary>Each root kind with the regions its Test kind and Test kind Generated templates write.</summary>
    public static IEnumerable<object[]> Regions()
    {
        // Each row holds the kind, the regions of its Test template, and the regions of its
        // Generated sibling. For example, EditableRootList yields only Create and Fetch for the
        // plain template, and ReadOnlyRoot yields only Fetch for the Generated one.
        var families = new[]
        {
            new[] { "DynamicRoot", All, All },
            new[] { "DynamicRootList", All, All },
            new[] { "EditableRoot", All, All },
            new[] { "EditableRootList", "Create Fetch", All },
            new[] { "ReadOnlyRoot", All, "Fetch" },
            new[] { "ReadOnlyRootList", All, All },
        };
        // Sibling 1 gives a path such as
        // NUnitTests.TestDynamicRootTemplate.TestDynamicRoot.TestCslaObjectFetchTemplate, and
        // sibling 2 inserts "Generated" after the kind. The six rows give 8+8+8+6+5+8 = 43 cases.
        foreach (string[] family in families)
            for (int sibling = 1; sibling <= 2; sibling++)
                foreach (string region in family[sibling].Split(' '))
                    yield return new object[] { family[0], "NUnitTests.Test" + family[0] + "Template.Test" + family[0] + (sibling == 2 ? "Generated" : "") + ".TestCslaObject" + region + "Template", region };
    }

    [Theory]
    [MemberData(nameof(Regions))]
    public void WritesItsRegionForTheClassAndTheDefaultForAnUnknownMainTemplate(string kind, string path, string region)
    {
        // A main template name matching the kind must make the output open with the region header
        // at eight-space indent, with no fallback comment.
        string output = Run.Template(Schema, path, "SourceTable=Product", "MainTemplateName=Test" + kind + ".Generated.cst");
        Assert.StartsWith("        #region Synchronous " + region + " Product Tests", output);
        Assert.DoesNotContain("Unable to determine", output);

        // An unrecognised main template name gives the fallback comment with the region
        // upper-cased, so Fetch becomes FETCH.
        string unknown = Run.Template(Schema, path, "SourceTable=Product", "MainTemplateName=TestOther.cst");
        Assert.Contains("            //Unable to determine type of " + region.ToUpperInvariant() + " test to generate.", unknown);
    }

    [Theory]
    [InlineData("NUnitTests.TestDynamicRootTemplate.TestDynamicRoot.TestCslaObjectFetchTemplate")]
    [InlineData("NUnitTests.TestDynamicRootTemplate.TestDynamicRootGenerated.TestCslaObjectFetchTemplate")]
    [InlineData("NUnitTests.TestEditableRootTemplate.TestEditableRoot.TestCslaObjectFetchTemplate")]
    [InlineData("NUnitTests.TestReadOnlyRootTemplate.TestReadOnlyRootGenerated.TestCslaObjectFetchTemplate")]
    [InlineData("NUnitTests.TestReadOnlyRootListTemplate.TestReadOnlyRootList.TestCslaObjectFetchTemplate")]
    public void FetchTestsAnIntKeyAndOnlyCommentsOnOtherKeys(string path)
    {
        // Every row uses the same main template name. The int key of Product must produce the
        // idToUse fetch and assertion, while the uniqueidentifier key of Customer must produce
        // only a comment and no idToUse at all.
        string intKey = Run.Template(Schema, path, "SourceTable=Product", "MainTemplateName=TestReadOnlyRoot.Generated.cst");
        Assert.Contains("            Product testObject = Product.GetProduct(idToUse, true, false);", intKey);
        Assert.Contains("            Assert.AreEqual(testObject.ProductId, idToUse);", intKey);

        string guidKey = Run.Template(Schema, path, "SourceTable=Customer", "MainTemplateName=TestReadOnlyRoot.Generated.cst");
        Assert.Contains("            //Non-integer foreign key detected. Unable to generate FETCH test.", guidKey);
        Assert.DoesNotContain("idToUse", guidKey);
    }

    [Theory]
    [InlineData("TestReadOnlyRootList.TestCslaObjectFetchTemplate", "Product", "TestEditableChild.Generated.cst", "Assert.IsNull(typeof (Product).GetMethod(\"GetProduct\"));")]
    [InlineData("TestReadOnlyRootList.TestCslaObjectFetchTemplate", "Product", "TestNameValueList.Generated.cst", "Product testObject = Product.GetAll();")]
    [InlineData("TestReadOnlyRootList.TestCslaObjectDeleteTemplate", "Product", "TestReadOnlyRootList.Generated.cst", "Assert.IsNull(typeof (Product).GetMethod(\"Delete\"));")]
    [InlineData("TestReadOnlyRootList.TestCslaObjectDeleteTemplate", "Product", "TestEditableRoot.Generated.cst", "Assert.False(Product.Exists(new ProductCriteria(testObject.ProductId)));")]
    [InlineData("TestReadOnlyRootList.TestCslaObjectDeleteTemplate", "Customer", "TestEditableRoot.Generated.cst", "//Non-integer foreign key detected. Unable to generate DELETE test.")]
    public void TheMainTemplateNameChoosesTheBody(string template, string table, string mainTemplateName, string expected)
    {
        // The same two ReadOnlyRootList templates write different bodies depending only on the
        // main template name and table. For example, Delete under EditableRoot checks Exists for
        // Product but writes the non-integer comment for Customer.
        string output = Run.Template(Schema, "NUnitTests.TestReadOnlyRootListTemplate." + template, "SourceTable=" + table, "MainTemplateName=" + mainTemplateName);
        Assert.Contains(expected, output);
    }

    [Theory]
    [InlineData("Product", "            productId = -1;\n            objects.ProductId = 0;\n")]
    [InlineData("Tag", "            Tag objects = Tag.NewTag();\n            objects.Code = \"Test\";\n            objects.Lang = 0;\n")]
    public void UpdateResetsTheKeyByColumnTypeAndASingleCriteria(string table, string expected)
    {
        string output = Run.Template(Schema, "NUnitTests.TestReadOnlyRootListTemplate.TestReadOnlyRootList.TestCslaObjectUpdateTemplate",
            "SourceTable=" + table, "MainTemplateName=TestEditableRootList.Generated.cst");
        // The expected text is written with \n and converted to Environment.NewLine before
        // matching. Product's single int key is reset to -1 and 0, while Tag's two-column key gets
        // a NewTag call with "Test" and 0 for its columns.
        Assert.Contains(expected.Replace("\n", System.Environment.NewLine), output);
    }
}
