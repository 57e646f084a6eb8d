/*
 * Checks the SQL stored procedure scripts. The main template writes one file per table, and each
 * class template path must produce exactly the DataAccess.SqlStoredProcedures script. The Insert
 * and Update procedures change with the key type, the identity flag and a rowversion column, and a
 * table without a primary key must fail instead of writing output.
 */
using System.IO;

public class StoredProcedureTests
{
    /// <summary>A schema of one table Item with an Id key of the given type and a Name column.</summary>
    private static string Table(string key, string extraColumn = "")
    {
        // The key JSON goes first, then Name nvarchar(20), then extraColumn, which must therefore
        // begin with a comma. The key column must be named Id because primaryKey is fixed to it,
        // and owner dbo gives the [dbo] prefix the expected SQL uses.
        return Run.Schema("{ \"name\": \"Db\", \"tables\": [ { \"name\": \"Item\", \"owner\": \"dbo\", \"columns\": [ "
            + key + ", { \"name\": \"Name\", \"type\": \"nvarchar\", \"size\": 20 }" + extraColumn
            + " ], \"primaryKey\": [ \"Id\" ] } ] }");
    }

    [Fact]
    public void TheMainTemplateWritesEachTablesScript()
    {
        string location = Run.NewFolder();
        // No template name is passed, so the run uses the main template and writes files under
        // Location.
        Run.Template(Run.SampleSchema, "Location=" + location);

        string script = File.ReadAllText(Path.Combine(location, "OrderLine.StoredProcedures.sql"));
        // OrderLine's two-column key becomes two parameters and a WHERE joined with AND.
        Assert.Contains("CREATE PROCEDURE [dbo].[OrderLine_Delete]\n    @OrderId int,\n    @LineNumber int\nAS", script);
        Assert.Contains("WHERE\n    [OrderId] = @OrderId\n    AND [LineNumber] = @LineNumber\nGO", script);
        Assert.True(File.Exists(Path.Combine(location, "Customer.StoredProcedures.sql")));
    }

    [Theory]
    [InlineData("Entities.EditableRootTemplate.SqlStoredProcedures")]
    [InlineData("Entities.EditableRootListTemplate.SqlStoredProcedures")]
    [InlineData("Entities.ReadOnlyChildTemplate.SqlStoredProcedures")]
    [InlineData("Entities.DynamicRootTemplate.SqlStoredProcedures")]
    [InlineData("Entities.SwitchableObjectTemplate.SqlStoredProcedures")]
    public void EveryClassPathWritesTheSameScript(string template)
    {
        // Whole outputs are compared, both for the sample Customer table and for a
        // uniqueidentifier identity key.
        Assert.Equal(Run.Template(Run.SampleSchema, "DataAccess.SqlStoredProcedures", "SourceTable=Customer"),
            Run.Template(Run.SampleSchema, template, "SourceTable=Customer"));
        string guidIdentity = Table("{ \"name\": \"Id\", \"type\": \"uniqueidentifier\", \"identity\": true }");
        Assert.Equal(Run.Template(guidIdentity, "DataAccess.SqlStoredProcedures", "SourceTable=Item"), Run.Template(guidIdentity, template, "SourceTable=Item"));
    }

    [Theory]
    [InlineData("{ \"name\": \"Id\", \"type\": \"int\", \"identity\": true }",
        "    @Name nvarchar(20),\n    @Id int OUTPUT\nAS",
        "INSERT INTO [dbo].[Item] (\n    [Name]    \n) VALUES (\n    @Name)",
        "SET @Id = SCOPE_IDENTITY()")]
    [InlineData("{ \"name\": \"Id\", \"type\": \"uniqueidentifier\" }",
        "    @Name nvarchar(20),\n    @Id uniqueidentifier OUTPUT\nAS",
        "INSERT INTO [dbo].[Item] (\n    [Id],\n    [Name]    \n) VALUES (\n    @Id,\n    @Name)",
        "SET @Id = NEWID()")]
    [InlineData("{ \"name\": \"Id\", \"type\": \"uniqueidentifier\", \"identity\": true }",
        "    @Name nvarchar(20),\n    @Id uniqueidentifier OUTPUT\nAS",
        "INSERT INTO [dbo].[Item] (\n    [Id],\n    [Name]    \n) VALUES (\n    @Id,\n    @Name)",
        "SET @Id = NEWID()")]
    [InlineData("{ \"name\": \"Id\", \"type\": \"char\", \"size\": 5 }",
        "    @Id char(5),\n    @Name nvarchar(20)\nAS",
        "INSERT INTO [dbo].[Item] (\n    [Id],\n    [Name]\n) VALUES (\n    @Id,\n    @Name)",
        "SET NOCOUNT ON")]
    public void TheInsertMakesOrTakesTheKey(string key, string parameters, string insert, string keyStatement)
    {
        // For an int identity key, Id is an OUTPUT parameter left out of the INSERT and set from
        // SCOPE_IDENTITY. A uniqueidentifier key, identity or not, is inserted and set from NEWID.
        // A char key stays an input parameter listed first.
        string script = Run.Template(Table(key), "DataAccess.SqlStoredProcedures", "SourceTable=Item");

        Assert.Contains("CREATE PROCEDURE [dbo].[Item_Insert]\n" + parameters, script);
        Assert.Contains(insert, script);
        Assert.Contains(keyStatement, script);
        // SCOPE_IDENTITY must appear exactly when the row expects it, so a uniqueidentifier
        // identity key must never use it.
        Assert.Equal(keyStatement.Contains("SCOPE_IDENTITY"), script.Contains("SCOPE_IDENTITY"));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ARowVersionIsReturnedAndGuardsTheUpdate(bool rowVersion)
    {
        string schema = Table("{ \"name\": \"Id\", \"type\": \"int\", \"identity\": true }",
            rowVersion ? ", { \"name\": \"Version\", \"type\": \"rowversion\" }" : "");
        string script = Run.Template(schema, "DataAccess.SqlStoredProcedures", "SourceTable=Item");

        // With a rowversion column, Version becomes the first parameter as OUTPUT, the WHERE also
        // matches it, and the new value is read back after the update. Without one, the update is
        // followed directly by GO.
        string update = rowVersion
            ? "CREATE PROCEDURE [dbo].[Item_Update]\n    @Version rowversion OUTPUT,\n    @Id int,\n    @Name nvarchar(20)\nAS\n\n"
                + "UPDATE [dbo].[Item] SET\n    [Name] = @Name\nWHERE\n    [Id] = @Id\n    AND [Version] = @Version\n"
                + "SET @Version = (SELECT [Version] FROM [dbo].[Item] WHERE     [Id] = @Id)\n"
            : "CREATE PROCEDURE [dbo].[Item_Update]\n    @Id int,\n    @Name nvarchar(20)\nAS\n\n"
                + "UPDATE [dbo].[Item] SET\n    [Name] = @Name\nWHERE\n    [Id] = @Id\n\n\nGO";
        Assert.Contains(update, script);
        // Insert also gains a Version OUTPUT parameter, but only when the table has the rowversion
        // column.
        Assert.Equal(rowVersion, script.Contains("CREATE PROCEDURE [dbo].[Item_Insert]\n    @Version rowversion OUTPUT,\n    @Name nvarchar(20),\n    @Id int OUTPUT\nAS"));
    }

    [Fact]
    public void AKeylessTableStopsBeforeAnyScript()
    {
        string schema = Run.Schema("{ \"name\": \"Db\", \"tables\": [ { \"name\": \"Log\", \"columns\": [ { \"name\": \"Text\", \"type\": \"nvarchar\", \"size\": -1 } ] } ] }");
        // Failure requires exit code 1, and this exact trimmed message must be the whole error
        // output.
        Assert.Equal("SourceTable does not contain a primary key.", Run.Failure(schema, "DataAccess.SqlStoredProcedures", "SourceTable=Log"));
    }
}
