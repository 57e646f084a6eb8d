/*
 * Generates C# source text for data-access methods: child insert and update bodies that run
 * parameterized SQL over ADO.NET, and a set of four data-portal methods written in a fixed order.
 * Each template class hands a render delegate to a DelegateControl, and the delegate builds SQL
 * text from the entity's schema metadata. It then passes that text and the entity to shared static
 * writers. WriteCommandStart opens the cancel hook, the connection and the command; the caller
 * writes parameters, execution and loads, then closes the command block; WriteCommandEnd closes
 * the connection and writes the done hook. Parameters are always named @ plus the column name, the
 * same names the SQL text uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using SchemaExplorer;
using CodeSmith.Engine;
using CodeSmith.CustomProperties;
using CodeSmith.SchemaHelper;
namespace _CodeSmith
{
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class Entities : CodeSmith.QuickStart.EntityMasterCodeTemplate
        {
            public partial class SwitchableObjectTemplate : CodeSmith.QuickStart.EntityCodeTemplate
            {
                public partial class SwitchableObjectDataAccessParameterized : CodeSmith.QuickStart.EntityCodeTemplate
                {
                    // The parts of an ADO.NET data-access method body, written the same way by the
                    // parameterized SQL templates below and by the stored-procedure data access of
                    // an editable child: the cancel hook, a connection and command, the command's
                    // parameters (every value goes in as a parameter), the execution, the values
                    // the database hands back, and the done hook.

                    /// <summary>The table as SQL names it, such as [dbo].[Order].</summary>
                    internal static string SqlTableName(Entity entity)
                    {
                        // Owner and name are bracketed separately, so owner dbo and table Order
                        // Details give [dbo].[Order Details], and the space and any reserved word
                        // stay legal in the generated SQL.
                        return "[" + entity.Table.Owner + "].[" + entity.Table.Name + "]";
                    }

                    /// <summary>[k1] = @k1 AND [k2] = @k2 over the key members.</summary>
                    internal static string KeyConditions(Entity entity)
                    {
                        // Each key column is compared with a parameter of the same name, as
                        // WriteParameter names them. A key of OrderId and LineNo gives [OrderId] =
                        // @OrderId AND [LineNo] = @LineNo, a one-column key gives no AND, and an
                        // empty key list gives an empty string.
                        return string.Join(" AND ", entity.PrimaryKey.KeyMembers.Select(m => "[" + m.ColumnName + "] = @" + m.ColumnName));
                    }

                    /// <summary>SQL that reads the row's new version back by key into its parameter.</summary>
                    internal static string RowVersionReadBack(Entity entity)
                    {
                        string column = entity.RowVersionMember.ColumnName;
                        // The leading semicolon lets this be appended to an INSERT or UPDATE in
                        // the same batch. It runs after that statement, so the SELECT sees the
                        // version the write just produced. The @column parameter must already be
                        // on the command as output or input-output, which WriteInsert and
                        // WriteUpdate add.
                        return "; SET @" + column + " = (SELECT [" + column + "] FROM " + SqlTableName(entity) + " WHERE " + KeyConditions(entity) + ")";
                    }

                    /// <summary>Writes a generated method: its header, then the body the action writes.</summary>
                    internal static void WriteMethod(System.IO.TextWriter writer, string header, Action<System.IO.TextWriter> body)
                    {
                        // The header is indented eight spaces and the braces match it; the body
                        // writers start their own lines at twelve spaces, so the body nests one
                        // level inside.
                        writer.WriteLine("        " + header);
                        writer.WriteLine("        {");
                        // The body goes straight to the same writer between the braces, so
                        // whatever the action writes lands inside this method.
                        body(writer);
                        writer.WriteLine("        }");
                        // The blank line separates this method from the next one written to the
                        // same writer.
                        writer.WriteLine();
                    }

                    /// <summary>
                    /// The insert body: the members the database gives (isOutput) come back through
                    /// output parameters; identity members it gives are not sent.
                    /// </summary>
                    internal static void WriteInsert(System.IO.TextWriter writer, Entity entity, bool useMemberVariables, string commandText, bool storedProcedure, Func<Member, bool> isOutput)
                    {
                        // After this call the command's using block is open, so every line written
                        // below, up to the closing brace, runs inside it.
                        WriteCommandStart(writer, "OnChildInserting(ref cancel);", commandText, storedProcedure);
                        // Inputs are the members that are neither handed back nor identities, read
                        // from this.<Property>. An identity member is left out even if isOutput
                        // does not pick it, so an identity is never sent.
                        foreach (Member member in entity.Members.Where(m => !isOutput(m) && !m.IsIdentity))
                            WriteParameter(writer, member, "this.");
                        // Kept as a list because the outputs are walked twice: once to declare
                        // their parameters and once to load their values after execution.
                        List<Member> outputs = entity.Members.Where(isOutput).ToList();
                        // Output parameters are declared before execution so the batch's SET
                        // @column statements have a target.
                        foreach (Member member in outputs)
                            WriteParameter(writer, member, null);
                        writer.WriteLine("                    command.ExecuteNonQuery();");
                        // The blank line appears only when at least one load line follows it.
                        if (outputs.Count > 0)
                            writer.WriteLine();
                        // Loads come after ExecuteNonQuery because output parameter values are
                        // filled in only once the command has run.
                        foreach (Member member in outputs)
                            WriteLoad(writer, member, useMemberVariables);
                        // Closes the command block that WriteCommandStart opened at sixteen
                        // spaces; the connection block stays open for WriteCommandEnd.
                        writer.WriteLine("                }");
                        // Children are saved after the row, as the LINQ to SQL insert does.
                        if (entity.AssociatedToManyUnion.Count > 0 || entity.AssociatedManyToOne.Count > 0)
                            writer.WriteLine("                FieldManager.UpdateChildren(this);");
                        // Closes the connection block; the done hook only runs on the path that
                        // passed the cancel check.
                        WriteCommandEnd(writer, "OnChildInserted();");
                    }

                    /// <summary>
                    /// The update body: every member but the row version goes in; the row version
                    /// goes in as the version expected and comes back as the new one. No row
                    /// updated means the row changed (or went) since it was read.
                    /// </summary>
                    internal static void WriteUpdate(System.IO.TextWriter writer, Entity entity, bool useMemberVariables, string commandText, bool storedProcedure)
                    {
                        // Same opening as the insert, with the updating hook as the cancel point.
                        WriteCommandStart(writer, "OnChildUpdating(ref cancel);", commandText, storedProcedure);
                        // Keys are included with the other members because the WHERE clause needs
                        // the key parameters as well as the SET list.
                        foreach (Member member in entity.MembersNoRowVersion)
                            WriteParameter(writer, member, "this.");
                        // The row version goes in as the value the object last read. Declared
                        // InputOutput with type Timestamp, the same parameter carries the expected
                        // version into the WHERE clause and the new version back out.
                        if (entity.HasRowVersionMember)
                            writer.WriteLine("                    command.Parameters.Add(new SqlParameter(\"@" + entity.RowVersionMember.ColumnName + "\", SqlDbType.Timestamp) { Direction = ParameterDirection.InputOutput, Value = this." + entity.RowVersionMember.PropertyName + " });");
                        // ExecuteNonQuery returns the rows affected, and 0 means the WHERE matched
                        // nothing: the key is gone or the stored version differs from the one
                        // sent. The throw is inside the using blocks, so command and connection
                        // are still disposed and the done hook is not reached.
                        writer.WriteLine("                    if (command.ExecuteNonQuery() == 0)");
                        writer.WriteLine("                        throw new DataPortalException(\"The entity is out of date on the client. Please update the entity and try again.\", this);");
                        if (entity.HasRowVersionMember)
                        {
                            writer.WriteLine();
                            // Only the row version is read back; every other member keeps the
                            // value the object sent.
                            WriteLoad(writer, entity.RowVersionMember, useMemberVariables);
                        }
                        // Closes the command block; the connection block is closed by
                        // WriteCommandEnd.
                        writer.WriteLine("                }");
                        WriteCommandEnd(writer, "OnChildUpdated();");
                    }

                    /// <summary>The cancel hook, then the connection and the command of commandText (C# source).</summary>
                    internal static void WriteCommandStart(System.IO.TextWriter writer, string cancelHook, string commandText, bool storedProcedure)
                    {
                        // The generated method declares its own cancel flag and passes it by ref
                        // to the hook. If the hook sets it, the method returns before any
                        // connection is opened.
                        writer.WriteLine("            bool cancel = false;");
                        writer.WriteLine("            " + cancelHook);
                        writer.WriteLine("            if (cancel) return;");
                        writer.WriteLine();
                        // The using block disposes the connection on every exit from the generated
                        // method, including a thrown exception.
                        writer.WriteLine("            using (var connection = new SqlConnection(ADOHelper.ConnectionString))");
                        writer.WriteLine("            {");
                        writer.WriteLine("                connection.Open();");
                        // commandText is spliced in as C# source, not SQL, so callers pass a
                        // quoted string literal or another C# expression that yields the text.
                        writer.WriteLine("                using (var command = new SqlCommand(" + commandText + ", connection))");
                        // Both braces, the connection one at twelve spaces and the command one at
                        // sixteen, are left open here. The caller must close the command brace
                        // before calling WriteCommandEnd.
                        writer.WriteLine("                {");
                        // Both parameterized templates pass false, so CommandType stays at its
                        // default, Text, and the batch runs as written.
                        if (storedProcedure)
                            writer.WriteLine("                    command.CommandType = CommandType.StoredProcedure;");
                    }

                    /// <summary>Closes the connection and calls the done hook.</summary>
                    internal static void WriteCommandEnd(System.IO.TextWriter writer, string doneHook)
                    {
                        // Closes the connection block at the indent WriteCommandStart opened it.
                        writer.WriteLine("            }");
                        writer.WriteLine();
                        // The done hook runs after the connection is disposed, and only when the
                        // command finished without throwing.
                        writer.WriteLine("            " + doneHook);
                    }

                    /// <summary>
                    /// An input parameter taking source + the property (null as DBNull where the
                    /// column allows null), or, with no source, an output parameter of the
                    /// column's type.
                    /// </summary>
                    internal static void WriteParameter(System.IO.TextWriter writer, Member member, string source)
                    {
                        // A null source marks an output parameter; a non-null source such as
                        // "this." is a prefix put before the property name. For nullable columns
                        // the input is boxed to object so ?? can fall back to DBNull.Value.
                        // ADO.NET treats a parameter whose Value is null as not supplied, while
                        // DBNull.Value sends SQL NULL.
                        if (source == null)
                        {
                            // Row versions are forced to Timestamp. Other columns get their
                            // SqlDbType by setting DbType on a throwaway SqlParameter and reading
                            // SqlDbType back, so a DbType.Int32 column comes out as SqlDbType.Int.
                            System.Data.SqlDbType type = member.IsRowVersion ? System.Data.SqlDbType.Timestamp : new System.Data.SqlClient.SqlParameter { DbType = member.Column.DataType }.SqlDbType;
                            // The enum value is written by name, so the generated line names the
                            // same SqlDbType member that was just computed.
                            writer.WriteLine("                    command.Parameters.Add(new SqlParameter(\"@" + member.ColumnName + "\", SqlDbType." + type + ") { Direction = ParameterDirection.Output });");
                        }
                        else if (member.IsNullable)
                            writer.WriteLine("                    command.Parameters.AddWithValue(\"@" + member.ColumnName + "\", (object)" + source + member.PropertyName + " ?? DBNull.Value);");
                        else
                            writer.WriteLine("                    command.Parameters.AddWithValue(\"@" + member.ColumnName + "\", " + source + member.PropertyName + ");");
                    }

                    /// <summary>Loads a value the database handed back, in the storage style UseMemberVariables picks.</summary>
                    internal static void WriteLoad(System.IO.TextWriter writer, Member member, bool useMemberVariables)
                    {
                        // The parameter's object value is cast to the member's system type. For
                        // column Id the text reads command.Parameters["@Id"].Value with that cast
                        // in front.
                        string value = "(" + member.SystemType + ")command.Parameters[\"@" + member.ColumnName + "\"].Value";
                        // With member variables the private field is assigned directly; otherwise
                        // LoadProperty gets the field name with Property appended. The generated
                        // text compiles only if a member of that name exists in the generated
                        // class.
                        if (useMemberVariables)
                            writer.WriteLine("                    " + member.PrivateMemberVariableName + " = " + value + ";");
                        else
                            writer.WriteLine("                    LoadProperty(" + member.PrivateMemberVariableName + "Property, " + value + ");");
                    }

                    public partial class ChildInsert : CodeSmith.QuickStart.EntityCodeTemplate
                    {
                        /// <summary>
                        /// Nothing is set up here; the render delegate is attached in
                        /// CreateChildControls.
                        /// </summary>
                        public ChildInsert()
                        {
                        }

                        /// <summary>
                        /// Hidden from property grids, and each read returns a new info object.
                        /// </summary>
                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo
                        {
                            get { return new RuntimeCodeTemplateInfo(); }
                        }

                        /// <summary>
                        /// When the template renders, the DelegateControl added here calls
                        /// __RenderMethod1 with the output writer, and that is how the insert body
                        /// reaches the output.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            DelegateControl control = new DelegateControl();
                            control.RenderMethod = new RenderMethod(__RenderMethod1);
                            Controls.Add(control);
                        }

                        /// <summary>
                        /// Writes the body of the generated child-insert method: one INSERT of the
                        /// members the database does not give, then the identity and row-version
                        /// values read back into their output parameters.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, Control control)
                        {
                            // The same member collection supplies both the column list and the
                            // VALUES list, so each column lines up with the parameter of its own
                            // name.
                            MemberCollection columns = Entity.MembersUpdateInsert;
                            // With owner dbo, table Order and MembersUpdateInsert of Name and
                            // Total, this gives INSERT INTO [dbo].[Order] ([Name], [Total]) VALUES
                            // (@Name, @Total).
                            string commandText = "INSERT INTO " + SqlTableName(Entity) + " (" + string.Join(", ", columns.Select(m => "[" + m.ColumnName + "]"))
                                + ") VALUES (" + string.Join(", ", columns.Select(m => "@" + m.ColumnName)) + ")";
                            // Each identity member takes SCOPE_IDENTITY() in the same batch. These
                            // SETs come before the row-version read-back, which finds the row by
                            // key and so needs @Id set first when the key is the identity.
                            foreach (Member member in Entity.Members.Where(m => m.IsIdentity))
                                commandText += "; SET @" + member.ColumnName + " = SCOPE_IDENTITY()";
                            // Continuing the example with key and identity Id and row version Ver,
                            // the batch ends with ; SET @Id = SCOPE_IDENTITY(); SET @Ver = (SELECT
                            // [Ver] FROM [dbo].[Order] WHERE [Id] = @Id).
                            if (Entity.HasRowVersionMember)
                                commandText += RowVersionReadBack(Entity);
                            // The text is wrapped in double quotes to become a C# string literal,
                            // and storedProcedure is false because this is a SQL batch. Identity
                            // and row-version members are the outputs, declared as output
                            // parameters and loaded after execution.
                            WriteInsert(writer, Entity, UseMemberVariables, "\"" + commandText + "\"", false, m => m.IsIdentity || m.IsRowVersion);
                        }

                        #region RuntimeCodeTemplateInfo Class
                        /// <summary>
                        /// Reflects the runtime meta-data about this template.
                        /// </summary>
                        public partial class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            /// <summary>
                            /// The metadata below is fixed text; FileName is the template's file
                            /// name without its directory.
                            /// </summary>
                            public string FileName
                            {
                                get { return @"ChildInsert.ParameterizedSQL.cst"; }
                            }

                            public string FullPath
                            {
                                get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\ChildInsert.ParameterizedSQL.cst"; }
                            }

                            public string CodeBehind
                            {
                                get { return @""; }
                            }

                            /// <summary>
                            /// Language is the template's own language and TargetLanguage the
                            /// language of what it writes; both are C# here.
                            /// </summary>
                            public string Language
                            {
                                get { return "C#"; }
                            }

                            public string TargetLanguage
                            {
                                get { return @"C#"; }
                            }

                            public string TemplateEncoding
                            {
                                get { return @"UTF-8"; }
                            }

                            public CodeTemplateOutputType OutputType
                            {
                                get { return CodeTemplateOutputType.Normal; }
                            }

                            public string CodeSmithVersion
                            {
                                get { return @"6.0.14056"; }
                            }

                            public string[] FileDependencies
                            {
                                get
                                {
                                    // The template file comes first, then the assemblies. Nothing
                                    // reads this list (the host reads none of the info), so the
                                    // paths, from the machine the template was compiled on, are
                                    // never checked.
                                    List<string> list = new List<string>();
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\ChildInsert.ParameterizedSQL.cst");
                                    list.Add(@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.CSharpExtensions.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll");
                                    return list.ToArray();
                                }
                            }

                            /// <summary>
                            /// This is the same assembly list as FileDependencies, without the
                            /// template file in front.
                            /// </summary>
                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    List<string> list = new List<string>();
                                    list.Add(@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.CSharpExtensions.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll");
                                    return list.ToArray();
                                }
                            }

                            /// <summary>
                            /// GetContent and Refresh do no work: no content is returned and
                            /// nothing is reloaded.
                            /// </summary>
                            public string GetContent()
                            {
                                return string.Empty;
                            }

                            public void Refresh()
                            {
                                return;
                            }

                            public override int GetHashCode()
                            {
                                // Fixed value of this info class; the ChildInsert template has
                                // no GetHashCode override, the number appears nowhere else, and
                                // nothing compares it.
                                return 42999611;
                            }
                        }
                        #endregion
                    }

                    public partial class ChildUpdate : CodeSmith.QuickStart.EntityCodeTemplate
                    {
                        public ChildUpdate()
                        {
                        }

                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo
                        {
                            get { return new RuntimeCodeTemplateInfo(); }
                        }

                        /// <summary>
                        /// As in ChildInsert, the delegate control routes rendering to
                        /// __RenderMethod1, here for the update body.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            DelegateControl control = new DelegateControl();
                            control.RenderMethod = new RenderMethod(__RenderMethod1);
                            Controls.Add(control);
                        }

                        /// <summary>
                        /// Left empty, so no properties get default values here.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        /// <summary>
                        /// Left empty, so this override does nothing with unknown directive
                        /// attributes.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }

                        /// <summary>
                        /// Writes the body of the generated child-update method: one UPDATE of the
                        /// non-key members by key (and by row version, where the table has one).
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, Control control)
                        {
                            // With key Id and members Name and Total, this gives UPDATE
                            // [dbo].[Order] SET [Name] = @Name, [Total] = @Total WHERE [Id] = @Id.
                            // Keys are kept out of SET because they pick the row.
                            string commandText = "UPDATE " + SqlTableName(Entity) + " SET "
                                + string.Join(", ", Entity.MembersUpdateInsert.Where(m => !m.IsPrimaryKey).Select(m => "[" + m.ColumnName + "] = @" + m.ColumnName))
                                + " WHERE " + KeyConditions(Entity);
                            // With row version Ver the batch adds AND [Ver] = @Ver; SET @Ver =
                            // (SELECT [Ver] FROM [dbo].[Order] WHERE [Id] = @Id). The WHERE reads
                            // @Ver before the SET overwrites it with the new version, which is why
                            // the parameter is input-output.
                            if (Entity.HasRowVersionMember)
                                commandText += " AND [" + Entity.RowVersionMember.ColumnName + "] = @" + Entity.RowVersionMember.ColumnName + RowVersionReadBack(Entity);
                            // storedProcedure is false because the text is a SQL batch;
                            // WriteUpdate adds the matching parameters, the zero-row check and the
                            // version load.
                            WriteUpdate(writer, Entity, UseMemberVariables, "\"" + commandText + "\"", false);
                        }

                        /// <summary>
                        /// Returns a fixed number, the same one its info class returns.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 14183147;
                        }

                        #region RuntimeCodeTemplateInfo Class
                        /// <summary>
                        /// Reflects the runtime meta-data about this template.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            /// <summary>
                            /// Internal, so only code in this assembly creates the info, as the
                            /// CodeTemplateInfo getter does.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            /// <summary>
                            /// Both dates are built from fixed tick counts each time they are read.
                            /// </summary>
                            public DateTime DateCreated
                            {
                                get { return new DateTime(634590111463250402); }
                            }

                            public DateTime DateModified
                            {
                                get { return new DateTime(634589048430830000); }
                            }

                            public string Description
                            {
                                get { return @"CSLA Map"; }
                            }

                            /// <summary>
                            /// DirectoryName and FullPath are fixed absolute paths, and FullPath is
                            /// DirectoryName followed by FileName.
                            /// </summary>
                            public string DirectoryName
                            {
                                get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\"; }
                            }

                            public string FileName
                            {
                                get { return @"ChildUpdate.ParameterizedSQL.cst"; }
                            }

                            public string FullPath
                            {
                                get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\ChildUpdate.ParameterizedSQL.cst"; }
                            }

                            public string CodeBehind
                            {
                                get { return @""; }
                            }

                            public string Language
                            {
                                get { return "C#"; }
                            }

                            public string TargetLanguage
                            {
                                get { return @"C#"; }
                            }

                            public string TemplateEncoding
                            {
                                get { return @"UTF-8"; }
                            }

                            public CodeTemplateOutputType OutputType
                            {
                                get { return CodeTemplateOutputType.Normal; }
                            }

                            public string CodeSmithVersion
                            {
                                get { return @"6.0.14056"; }
                            }

                            /// <summary>
                            /// The template file comes first, then the same five assemblies that
                            /// AssemblyDependencies lists.
                            /// </summary>
                            public string[] FileDependencies
                            {
                                get
                                {
                                    List<string> list = new List<string>();
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\ChildUpdate.ParameterizedSQL.cst");
                                    list.Add(@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.CSharpExtensions.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll");
                                    return list.ToArray();
                                }
                            }

                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    List<string> list = new List<string>();
                                    list.Add(@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.CSharpExtensions.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll");
                                    return list.ToArray();
                                }
                            }

                            public string GetContent()
                            {
                                return string.Empty;
                            }

                            public void Refresh()
                            {
                                return;
                            }

                            public override int GetHashCode()
                            {
                                // This matches the fixed value of the ChildUpdate template's own
                                // GetHashCode.
                                return 14183147;
                            }
                        }
                        #endregion
                    }
                }

                public partial class SwitchableObjectDataAccessLinqToSQL : CodeSmith.QuickStart.EntityCodeTemplate
                {
                    public SwitchableObjectDataAccessLinqToSQL()
                    {
                    }

                    [Browsable(false)]
                    public override ICodeTemplateInfo CodeTemplateInfo
                    {
                        get { return new RuntimeCodeTemplateInfo(); }
                    }

                    /// <summary>
                    /// The delegate control makes __RenderMethod1 write this template's output when
                    /// it renders.
                    /// </summary>
                    protected override void CreateChildControls()
                    {
                        DelegateControl control = new DelegateControl();
                        control.RenderMethod = new RenderMethod(__RenderMethod1);
                        Controls.Add(control);
                    }

                    /// <summary>
                    /// Left empty, so no properties get default values here.
                    /// </summary>
                    protected override void SetPropertyDefaults()
                    {
                    }

                    protected override void SetUnknownDirectiveAttributes()
                    {
                    }

                    /// <summary>
                    /// Writes the child templates of this one in order, each as the body of the
                    /// data-portal method its hooks name.
                    /// </summary>
                    private void __RenderMethod1(System.IO.TextWriter writer, Control control)
                    {
                        // The methods come out in order Create, Fetch, Insert, Update. WriteMethod
                        // wraps each in a header and braces, and RenderTwin writes the body for
                        // the template type named.
                        SwitchableObjectDataAccessParameterized.WriteMethod(writer, "private void Child_Create()", w => QuickStart_cst.RenderTwin<ChildCreate>(this, w));
                        // Fetch alone takes a parameter; its type name comes from
                        // CriteriaClassName.
                        SwitchableObjectDataAccessParameterized.WriteMethod(writer, "private void Child_Fetch(" + CriteriaClassName + " criteria)", w => QuickStart_cst.RenderTwin<ChildFetch>(this, w));
                        SwitchableObjectDataAccessParameterized.WriteMethod(writer, "private void Child_Insert()", w => QuickStart_cst.RenderTwin<ChildInsert>(this, w));
                        SwitchableObjectDataAccessParameterized.WriteMethod(writer, "private void Child_Update()", w => QuickStart_cst.RenderTwin<ChildUpdate>(this, w));
                    }

                    /// <summary>
                    /// Reflects the runtime meta-data about this template.
                    /// </summary>
                    public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                    {
                        /// <summary>
                        /// Internal, so only code in this assembly creates the info, as the
                        /// CodeTemplateInfo getter does.
                        /// </summary>
                        internal RuntimeCodeTemplateInfo()
                        {
                        }

                        /// <summary>
                        /// This info class exposes only a description and the template's file name.
                        /// </summary>
                        public string Description
                        {
                            get { return @"CSLA Map"; }
                        }

                        public string FileName
                        {
                            get { return @"SwitchableObject.DataAccess.LinqToSQL.cst"; }
                        }
                    }
                }
            }
        }
    }
}
