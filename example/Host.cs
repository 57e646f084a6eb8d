// Plays the part of the program that loads the templates: it reads a schema file, creates the
// template named by its class path under QuickStart_cst, sets its properties from Name=Value
// arguments and renders it to the output (templates that write files write under Location).
//
//   quickstart <schema.json> [TemplatePath] [Name=Value ...]
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using CodeSmith.Engine;
using CodeSmith.QuickStart;
using SchemaExplorer;

public static class Host
{
    /// <summary>
    /// Run takes its writers as parameters, so it can be driven with any TextWriter pair as well as
    /// the console.
    /// </summary>
    public static int Main(string[] args)
    {
        return Run(args, Console.Out, Console.Error);
    }

    /// <summary>
    /// Returns 2 when no arguments are given, 1 after writing the message of any failure to error,
    /// and 0 after the template has rendered to output.
    /// </summary>
    public static int Run(string[] args, TextWriter output, TextWriter error)
    {
        if (args.Length == 0)
        {
            error.WriteLine("usage: quickstart <schema.json> [TemplatePath] [Name=Value ...]");
            return 2;
        }
        try
        {
            DatabaseSchema database = LoadSchema(args[0]);
            // Every argument after the schema file is a setting. The first one without '=' names
            // the template and any later one without '=' is ignored. For example, db.json
            // DataAccess.SqlStoredProcedures Location=out gives the path
            // DataAccess.SqlStoredProcedures; with no such argument the path is null and the main
            // template is made.
            IEnumerable<string> settings = args.Skip(1);
            string path = settings.FirstOrDefault(a => !a.Contains('='));
            QuickStartCodeTemplate template = CreateTemplate(path);
            // The database is set before the Name=Value settings. Those settings are applied in
            // argument order, so a later setting of the same name overwrites an earlier one.
            template.SourceDatabase = database;
            foreach (string setting in settings.Where(a => a.Contains('=')))
            {
                // The split is at the first '=', so a value may itself hold '=': Name=a=b sets
                // Name to a=b.
                int split = setting.IndexOf('=');
                SetProperty(template, setting.Substring(0, split), setting.Substring(split + 1), database);
            }
            template.Render(output);
            output.Flush();
            return 0;
        }
        catch (Exception e) when (!(e is OutOfMemoryException))
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            // Constructors and setters called through reflection wrap their exceptions in
            // TargetInvocationException. The loop above unwraps them, so the message shown is the
            // innermost one.
            error.WriteLine(e.Message);
            return 1;
        }
    }

    /// <summary>The template at a nested class path such as DataAccess.SqlStoredProcedures; none gives the main template.</summary>
    private static QuickStartCodeTemplate CreateTemplate(string path)
    {
        // Reflection names nested types with '+'. DataAccess.SqlStoredProcedures becomes
        // _CodeSmith.QuickStart_cst+DataAccess+SqlStoredProcedures, and an empty path leaves the
        // outer class.
        string name = "_CodeSmith.QuickStart_cst" + (string.IsNullOrEmpty(path) ? "" : "+" + path.Replace('.', '+'));
        // Only the assembly that defines QuickStart_cst is searched. This overload returns null,
        // rather than throwing, for an unknown name.
        Type type = typeof(_CodeSmith.QuickStart_cst).Assembly.GetType(name);
        // An unknown, abstract or non-QuickStart type all give the same error.
        if (type == null || type.IsAbstract || !typeof(QuickStartCodeTemplate).IsAssignableFrom(type))
            throw new ArgumentException("No template " + path + ".");
        // The template needs a public parameterless constructor.
        return (QuickStartCodeTemplate)Activator.CreateInstance(type);
    }

    /// <summary>
    /// Converts the text by property type. A string is set as given. A TableSchema is looked up by
    /// name in the database. An enum is parsed ignoring case, so storedprocedures gives
    /// DataAccessMethod.StoredProcedures. Anything else goes through Convert.ChangeType with the
    /// invariant culture, so true sets a bool.
    /// </summary>
    private static void SetProperty(CodeTemplate template, string name, string text, DatabaseSchema database)
    {
        PropertyInfo property = template.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
        // Read-only properties are rejected just like missing ones.
        if (property == null || property.GetSetMethod() == null)
            throw new ArgumentException("The template has no property " + name + ".");
        Type type = property.PropertyType;
        if (type == typeof(string))
            property.SetValue(template, text);
        else if (type == typeof(TableSchema))
            property.SetValue(template, database[text] ?? throw new ArgumentException("The schema has no table " + text + "."));
        else if (type.IsEnum)
            property.SetValue(template, Enum.Parse(type, text, true));
        else
            property.SetValue(template, Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Reads a schema file: a database name and its tables, each with an owner, columns (name,
    /// type, size, nullable, identity), a primary key and foreign keys.
    /// </summary>
    private static DatabaseSchema LoadSchema(string file)
    {
        // Every value is copied out as strings and numbers before the document is disposed at the
        // end of this block.
        using (JsonDocument document = JsonDocument.Parse(File.ReadAllText(file)))
        {
            JsonElement root = document.RootElement;
            var database = new DatabaseSchema { Name = Text(root, "name") };
            foreach (JsonElement item in root.GetProperty("tables").EnumerateArray())
            {
                // A table without an owner is given dbo.
                var table = new TableSchema { Name = Text(item, "name"), Owner = Text(item, "owner") ?? "dbo", Database = database };
                foreach (JsonElement c in item.GetProperty("columns").EnumerateArray())
                {
                    // The type is lowercased so that NVarChar matches the cases of ToDbType and
                    // DefaultSize.
                    string nativeType = Text(c, "type").ToLowerInvariant();
                    table.Columns.Add(new MemberColumnSchema
                    {
                        Name = Text(c, "name"),
                        Table = table,
                        NativeType = nativeType,
                        DataType = ToDbType(nativeType),
                        Size = c.TryGetProperty("size", out JsonElement size) ? size.GetInt32() : DefaultSize(nativeType),
                        Precision = c.TryGetProperty("precision", out JsonElement precision) ? precision.GetByte() : (byte)0,
                        Scale = c.TryGetProperty("scale", out JsonElement scale) ? scale.GetInt32() : 0,
                        AllowDBNull = Flag(c, "nullable"),
                        IsIdentity = Flag(c, "identity")
                    });
                }
                // The key is named PK_ plus the table name. Its columns must already be in the
                // table, which is why columns are added first.
                if (item.TryGetProperty("primaryKey", out JsonElement key))
                {
                    table.PrimaryKey = new PrimaryKeySchema { Name = "PK_" + table.Name };
                    table.PrimaryKey.MemberColumns.AddRange(Columns(table, key));
                }
                database.Tables.Add(table);
            }
            // Foreign keys are read in a second pass over the same array, so a key may reference a
            // table that appears later in the file.
            foreach (JsonElement item in root.GetProperty("tables").EnumerateArray())
            {
                if (!item.TryGetProperty("foreignKeys", out JsonElement keys)) continue;
                TableSchema table = database[Text(item, "name")];
                foreach (JsonElement k in keys.EnumerateArray())
                {
                    // For a foreign key from Order to Customer the name below is
                    // FK_Order_Customer.
                    TableSchema parent = database[Text(k, "references")] ?? throw new ArgumentException("No table " + Text(k, "references") + ".");
                    var foreignKey = new TableKeySchema { Name = "FK_" + table.Name + "_" + parent.Name, ForeignKeyTable = table, PrimaryKeyTable = parent };
                    foreignKey.ForeignKeyMemberColumns.AddRange(Columns(table, k.GetProperty("columns")));
                    table.ForeignKeys.Add(foreignKey);
                }
            }
            return database;
        }
    }

    /// <summary>
    /// ToList resolves the names at once, while the JsonDocument is still open and inside
    /// LoadSchema, so an unknown column fails there. The cast holds because LoadSchema adds only
    /// MemberColumnSchema columns.
    /// </summary>
    private static IEnumerable<MemberColumnSchema> Columns(TableSchema table, JsonElement names)
    {
        return names.EnumerateArray().Select(n => (MemberColumnSchema)table.Columns[n.GetString()]
            ?? throw new ArgumentException("Table " + table.Name + " has no column " + n.GetString() + ".")).ToList();
    }

    /// <summary>
    /// Returns null when the property is absent. GetString also gives null for a JSON null and
    /// throws for a number or boolean.
    /// </summary>
    private static string Text(JsonElement element, string name)
    {
        return element.TryGetProperty(name, out JsonElement value) ? value.GetString() : null;
    }

    /// <summary>
    /// An absent flag is false. A present one must be a JSON true or false, or GetBoolean throws.
    /// </summary>
    private static bool Flag(JsonElement element, string name)
    {
        return element.TryGetProperty(name, out JsonElement value) && value.GetBoolean();
    }

    private static DbType ToDbType(string nativeType)
    {
        // The input is already lowercased. Any type not listed here stops loading with an error,
        // so every column type in the schema file must appear below.
        switch (nativeType)
        {
            case "bigint": return DbType.Int64;
            case "int": return DbType.Int32;
            case "smallint": return DbType.Int16;
            case "tinyint": return DbType.Byte;
            case "bit": return DbType.Boolean;
            case "uniqueidentifier": return DbType.Guid;
            case "nvarchar": case "ntext": case "xml": return DbType.String;
            case "nchar": return DbType.StringFixedLength;
            case "varchar": case "text": return DbType.AnsiString;
            case "char": return DbType.AnsiStringFixedLength;
            case "datetime": case "smalldatetime": return DbType.DateTime;
            case "datetime2": return DbType.DateTime2;
            case "date": return DbType.Date;
            case "time": return DbType.Time;
            case "datetimeoffset": return DbType.DateTimeOffset;
            case "decimal": case "numeric": return DbType.Decimal;
            case "money": case "smallmoney": return DbType.Currency;
            case "float": return DbType.Double;
            case "real": return DbType.Single;
            case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": return DbType.Binary;
            default: throw new ArgumentException("Unknown column type " + nativeType + ".");
        }
    }

    /// <summary>Size when the file gives none: the storage size of the types below; 0 for any other, e.g. date or decimal.</summary>
    private static int DefaultSize(string nativeType)
    {
        switch (nativeType)
        {
            case "timestamp": case "rowversion": case "bigint": case "datetime": case "float": case "money": return 8;
            case "int": case "real": case "smalldatetime": case "smallmoney": return 4;
            case "smallint": return 2;
            case "tinyint": case "bit": return 1;
            case "uniqueidentifier": return 16;
            // A type not listed gets size 0. For nvarchar or varbinary without a size, the
            // parameter is declared as nvarchar(max) or varbinary(max).
            default: return 0;
        }
    }
}
