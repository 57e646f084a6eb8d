/*
 * Checks the generated code of the CSLA business-object templates against a small three-table
 * schema. Each test renders one template region for a chosen table with Run.Template and searches
 * the rendered text for expected lines or regex matches. The product table has an identity key and
 * strings of varied size. The order_item table has a two-column key. The invoice table has a Guid
 * key, a timestamp column and a foreign key to product. The tests only read text, so they depend
 * on the templates' exact spacing and line layout.
 */
using System.Linq;
using System.Text.RegularExpressions;

public class BusinessMemberTests
{
    /// <summary>
    /// Both prefixes end in a dot, so appending a region name such as Properties gives a full
    /// template path.
    /// </summary>
    private const string DynamicRoot = "Entities.DynamicRootTemplate.DynamicRootGenerated.";
    private const string EditableRoot = "Entities.EditableRootTemplate.EditableRootGenerated.";

    /// <summary>
    /// The notes column has size -1, which the stub's ExcludeBusinessSizeRule (Size &lt;= 0) treats
    /// as having no maximum length. The description column is nullable but still sized 200.
    /// </summary>
    private static readonly string Schema = Run.Schema(@"{ ""name"": ""Store"", ""tables"": [
        { ""name"": ""product"", ""primaryKey"": [ ""product_id"" ], ""columns"": [
            { ""name"": ""product_id"", ""type"": ""int"", ""identity"": true },
            { ""name"": ""name"", ""type"": ""nvarchar"", ""size"": 50 },
            { ""name"": ""description"", ""type"": ""nvarchar"", ""size"": 200, ""nullable"": true },
            { ""name"": ""notes"", ""type"": ""nvarchar"", ""size"": -1, ""nullable"": true },
            { ""name"": ""weight"", ""type"": ""decimal"", ""nullable"": true } ] },
        { ""name"": ""order_item"", ""primaryKey"": [ ""order_no"", ""line_no"" ], ""columns"": [
            { ""name"": ""order_no"", ""type"": ""int"" },
            { ""name"": ""line_no"", ""type"": ""int"" } ] },
        { ""name"": ""invoice"", ""primaryKey"": [ ""invoice_id"" ], ""columns"": [
            { ""name"": ""invoice_id"", ""type"": ""uniqueidentifier"" },
            { ""name"": ""product_id"", ""type"": ""int"" },
            { ""name"": ""version"", ""type"": ""timestamp"" } ],
          ""foreignKeys"": [ { ""columns"": [ ""product_id"" ], ""references"": ""product"" } ] } ] }");

    /// <summary>
    /// Every row renders the invoice table with AdoNet2Csla. The Product lines come from invoice's
    /// foreign key to product, which gives a many-to-one association named by ToPascalCase of
    /// "product".
    /// </summary>
    [Theory]
    [InlineData(DynamicRoot + "Constructor", "        private Invoice()")]
    [InlineData(DynamicRoot + "Exists", "public static bool Exists(InvoiceCriteria criteria)")]
    [InlineData(DynamicRoot + "IsDirty", "if (FieldManager.FieldExists(_productProperty) && Product.IsDirty) return true;")]
    [InlineData(EditableRoot + "IsDirty", "if (FieldManager.FieldExists(_productProperty) && Product.IsDirty) return true;")]
    [InlineData(DynamicRoot + "Properties", "public System.Guid InvoiceId")]
    [InlineData(EditableRoot + "Properties", "private static readonly PropertyInfo<Product> _productProperty = RegisterProperty<Product>(p => p.Product, RelationshipTypes.Child);")]
    [InlineData(DynamicRoot + "PartialMethods", "partial void OnFetching(InvoiceCriteria criteria, ref bool cancel);")]
    [InlineData(DynamicRoot + "ValidationRules", "protected override void AddBusinessRules()")]
    public void EachRegionWritesTheTablesMembers(string template, string line)
    {
        string output = Run.Template(Schema, template, "SourceTable=invoice", "DataAccessImplementation=AdoNet2Csla");
        Assert.Contains(line, output);
    }

    [Fact]
    public void OnlyRequiredAndSizedStringsGetRules()
    {
        string output = Run.Template(Schema, DynamicRoot + "ValidationRules", "SourceTable=product");
        // The regex collects each AddRule line in output order, so Assert.Equal checks both which
        // rules appear and their order. Name gets Required and MaxLength 50, description only
        // MaxLength 200, and notes and weight get none.
        string[] rules = Regex.Matches(output, @"AddRule\(.*\);").Select(m => m.Value).ToArray();
        Assert.Equal(new[]
        {
            "AddRule(new Csla.Rules.CommonRules.Required(_nameProperty));",
            "AddRule(new Csla.Rules.CommonRules.MaxLength(_nameProperty, 50));",
            "AddRule(new Csla.Rules.CommonRules.MaxLength(_descriptionProperty, 200));"
        }, rules);
    }

    /// <summary>
    /// Each composite-key member keeps an original value, and so does the Guid key. Product's
    /// identity key keeps none, so the joined result is empty.
    /// </summary>
    [Theory]
    [InlineData("order_item", "OriginalOrderNo,OriginalLineNo")]
    [InlineData("invoice", "OriginalInvoiceId")]
    [InlineData("product", "")]
    public void EveryKeyMemberButAnIdentityKeepsItsOriginalValue(string table, string originals)
    {
        string output = Run.Template(Schema, DynamicRoot + "Properties", "SourceTable=" + table);
        // The regex takes the identifier after "internal <type>", so any internal member in the
        // region counts toward the comparison.
        Assert.Equal(originals, string.Join(",", Regex.Matches(output, @"internal \S+ (\w+)").Select(m => m.Groups[1].Value)));
    }

    [Theory]
    [InlineData("invoice", "Version", false)]
    [InlineData("product", "ProductId", false)]
    [InlineData("product", "Name", true)]
    public void RowVersionAndIdentityHaveNoSetter(string table, string property, bool settable)
    {
        string output = Run.Template(Schema, DynamicRoot + "Properties", "SourceTable=" + table);
        // The lazy group runs to the first newline followed by eight spaces and a closing brace,
        // so it relies on the template's indentation. Singleline lets the dot cross line breaks.
        string body = Regex.Match(output, @"public \S+ " + property + @"\s*\{(.*?)\n        \}", RegexOptions.Singleline).Groups[1].Value;
        Assert.Contains("get {", body);
        // Version is a timestamp row version and ProductId an identity, so neither may have a
        // setter, while Name must.
        Assert.Equal(settable, body.Contains("set {"));
    }

    /// <summary>
    /// With member variables, registration gains RelationshipTypes.PrivateField and a backing
    /// _weight field, and both accessors pass that field.
    /// </summary>
    [Theory]
    [InlineData(false, "private static readonly PropertyInfo<System.Decimal?> _weightProperty = RegisterProperty<System.Decimal?>(p => p.Weight);",
        "get { return GetProperty(_weightProperty); }", "set { SetProperty(_weightProperty, value); }")]
    [InlineData(true, "private static readonly PropertyInfo<System.Decimal?> _weightProperty = RegisterProperty<System.Decimal?>(p => p.Weight, RelationshipTypes.PrivateField);\n        private System.Decimal? _weight;",
        "get { return GetProperty(_weightProperty, _weight); }", "set { SetProperty(_weightProperty, ref _weight, value); }")]
    public void MemberVariablesBackThePropertiesWithPrivateFields(bool useMemberVariables, params string[] lines)
    {
        string output = Run.Template(Schema, DynamicRoot + "Properties", "SourceTable=product", "UseMemberVariables=" + useMemberVariables);
        // CRLF is folded to LF because the expected strings use \n between lines.
        foreach (string line in lines)
            Assert.Contains(line, output.Replace("\r\n", "\n"));
    }
}
