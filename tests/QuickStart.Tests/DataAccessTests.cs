/// <summary>The data-access method templates: LINQ to SQL, parameterized SQL and stored procedures.</summary>
public class DataAccessTests
{
    // A Guid key with a row version, an identity key without one, and a key of its own with a
    // many-to-one foreign key (a Guid) to Customer.
    private static readonly string Schema = Run.Schema(@"{ ""name"": ""Shop"", ""tables"": [
        { ""name"": ""Customer"", ""columns"": [ { ""name"": ""CustomerId"", ""type"": ""uniqueidentifier"" },
            { ""name"": ""Name"", ""type"": ""nvarchar"", ""size"": 50 }, { ""name"": ""RowVersion"", ""type"": ""timestamp"" } ],
          ""primaryKey"": [ ""CustomerId"" ] },
        { ""name"": ""Invoice"", ""owner"": ""sales"", ""columns"": [ { ""name"": ""InvoiceId"", ""type"": ""int"", ""identity"": true },
            { ""name"": ""Total"", ""type"": ""money"" } ],
          ""primaryKey"": [ ""InvoiceId"" ] },
        { ""name"": ""Line"", ""columns"": [ { ""name"": ""LineId"", ""type"": ""int"" }, { ""name"": ""CustomerId"", ""type"": ""uniqueidentifier"" } ],
          ""primaryKey"": [ ""LineId"" ], ""foreignKeys"": [ { ""columns"": [ ""CustomerId"" ], ""references"": ""Customer"" } ] } ] }");

    /// <summary>
    /// Root and Parameterized end in a dot so a region name can follow. StoredProcedures is
    /// rendered as is, without a region.
    /// </summary>
    private const string Root = "Entities.EditableRootTemplate.EditableRootDataAccessLinqToSQL.";
    private const string Parameterized = "Entities.SwitchableObjectTemplate.SwitchableObjectDataAccessParameterized.";
    private const string StoredProcedures = "Entities.EditableChildTemplate.EditableChildDataAccessStoredProcedures";

    [Fact]
    public void TheRootMethodsOfAGuidKeyTableCreateStoreFindAndMapTheKey()
    {
        // A Guid-key table gets its key from Guid.NewGuid at create time, not from the database.
        Assert.Contains("LoadProperty(_customerIdProperty, Guid.NewGuid());", Run.Template(Schema, Root + "DataPortalCreate", "SourceTable=Customer"));
        string insert = Run.Template(Schema, Root + "DataPortalInsert", "SourceTable=Customer");
        // The insert copies the owned key onto the row and never loads a key back.
        Assert.Contains("item.CustomerId = this.CustomerId;", insert);
        Assert.DoesNotContain("LoadProperty(_customerIdProperty", insert);
        string update = Run.Template(Schema, Root + "DataPortalUpdate", "SourceTable=Customer");
        // The update finds the row by the original key value and leaves the key column unwritten.
        Assert.Contains("item = ctx.DataContext.Customer.GetByKey(ReadProperty(_originalCustomerIdProperty));", update);
        Assert.Contains("item.Name = this.Name;", update);
        Assert.DoesNotContain("item.CustomerId", update);
        // The row version is turned into a byte array with ToArray when the row is mapped back.
        Assert.Contains("LoadProperty(_rowVersionProperty, item.RowVersion.ToArray());", Run.Template(Schema, Root + "MapLinqToSQL", "SourceTable=Customer"));

        // The editable child's LINQ to SQL insert is the switchable object's, method for method.
        Assert.Equal(Run.Template(Schema, "Entities.SwitchableObjectTemplate.SwitchableObjectDataAccessLinqToSQL.ChildInsert", "SourceTable=Line"),
            Run.Template(Schema, "Entities.EditableChildTemplate.EditableChildDataAccessLinqToSQL.ChildInsert", "SourceTable=Line"));
        // The (?s) pattern lets the dot cross lines and requires the four child methods in this
        // order. It also requires the fetch to find the row by criteria.LineId.
        string methods = Run.Template(Schema, "Entities.SwitchableObjectTemplate.SwitchableObjectDataAccessLinqToSQL", "SourceTable=Line");
        Assert.Matches(@"(?s)Child_Create\(\).*OnChildCreating.*Child_Fetch\(LineCriteria criteria\).*GetByKey\(criteria\.LineId\).*Child_Insert\(\).*Child_Update\(\)", methods);
    }

    [Theory]
    [InlineData("Customer", "@CustomerId\", this.CustomerId", "@CustomerId\", SqlDbType.UniqueIdentifier) { Direction = ParameterDirection.Output }")]
    [InlineData("Invoice", "@Total\", this.Total", "@InvoiceId\", SqlDbType.Int) { Direction = ParameterDirection.Output }")]
    [InlineData("Line", "@CustomerId\", this.CustomerId", null)]
    public void AnInsertSendsTheKeysItOwnsAndGetsBackTheOnesTheDatabaseGives(string table, string sent, string procedureOutput)
    {
        // Customer sends its own Guid key and its procedure returns it as output. Invoice's
        // identity key is left out of the column list and is read back with SCOPE_IDENTITY. Line
        // has no output parameter.
        string sql = Run.Template(Schema, Parameterized + "ChildInsert", "SourceTable=" + table);
        string procedure = Run.Template(Schema, StoredProcedures, "SourceTable=" + table);
        Assert.Contains(sent, sql);
        Assert.Equal(table == "Invoice", sql.Contains("SET @InvoiceId = SCOPE_IDENTITY()") && !sql.Contains("[InvoiceId], "));
        // Only the Invoice insert lacks the FieldManager.UpdateChildren call.
        Assert.Equal(table != "Invoice", sql.Contains("FieldManager.UpdateChildren(this);"));
        if (procedureOutput == null)
            Assert.DoesNotContain("ParameterDirection.Output", procedure);
        else
            Assert.Contains(procedureOutput, procedure);
    }

    [Theory]
    [InlineData("Customer", true)]
    [InlineData("Invoice", false)]
    public void AnUpdateChecksAndReloadsTheRowVersionOnlyWhereTheTableHasOne(string table, bool rowVersion)
    {
        string sql = Run.Template(Schema, Parameterized + "ChildUpdate", "SourceTable=" + table);
        // Invoice filters its update by key alone, while Customer also matches the row version and
        // reads the new one back in the same statement.
        Assert.Contains(table == "Invoice" ? "WHERE [InvoiceId] = @InvoiceId" : "WHERE [CustomerId] = @CustomerId AND [RowVersion] = @RowVersion; SET @RowVersion = (SELECT", sql);
        Assert.Equal(rowVersion, sql.Contains("ParameterDirection.InputOutput, Value = this.RowVersion"));
        Assert.Equal(rowVersion, sql.Contains("LoadProperty(_rowVersionProperty, (System.Byte[])command.Parameters[\"@RowVersion\"].Value);"));
        // Both updates test for zero affected rows.
        Assert.Contains("if (command.ExecuteNonQuery() == 0)", sql);

        // The LINQ to SQL insert copies a key it owns onto the row with a row version, and reads
        // an identity key back from the row after the submit without one.
        string insert = Run.Template(Schema, Root + "DataPortalInsert", "SourceTable=" + table);
        // Customer's insert copies its key onto the row, and Invoice's insert loads its identity
        // key from the row after submitting.
        Assert.Contains(rowVersion ? "item.CustomerId = this.CustomerId;" : "LoadProperty(_invoiceIdProperty, item.InvoiceId);", insert);
    }

    [Theory]
    [InlineData(true, "GetByKey(_originalCustomerId)", "_customerId = (System.Guid)command.Parameters[\"@CustomerId\"].Value;", "_name = item.Name;")]
    [InlineData(false, "GetByKey(ReadProperty(_originalCustomerIdProperty))", "LoadProperty(_customerIdProperty, (System.Guid)command.Parameters[\"@CustomerId\"].Value);", "LoadProperty(_nameProperty, item.Name);")]
    public void UseMemberVariablesPicksFieldsOrManagedProperties(bool useMemberVariables, string update, string procedureInsert, string map)
    {
        // True reads and writes the private fields such as _originalCustomerId and _customerId.
        // False goes through ReadProperty and LoadProperty on the registered properties.
        string setting = "UseMemberVariables=" + useMemberVariables;
        Assert.Contains(update, Run.Template(Schema, Root + "DataPortalUpdate", "SourceTable=Customer", setting));
        Assert.Contains(procedureInsert, Run.Template(Schema, StoredProcedures, "SourceTable=Customer", setting));
        Assert.Contains(map, Run.Template(Schema, Root + "MapLinqToSQL", "SourceTable=Customer", setting));
    }
}
