/*
 * Emits a SQL Server deployment script that creates insert, update, delete and select stored
 * procedures for one table, written out as plain text. The single render method first refuses a
 * table without a primary key. It then writes drop statements for the four procedures, followed by
 * one block per procedure in a fixed order: insert, update, delete, select. Each block sets
 * session options, opens a serializable transaction, records failures in the #tmpErrors temp
 * table, checks a CustomProcedure extended property, creates the procedure in its own batch and
 * then commits or rolls back. Column lists, parameters and conditions come from the inherited
 * Generate helpers, fed with the table's key, non-key or full column collections.
 */
using System;
using System.Data;
using System.IO;
using CodeSmith.Engine;
using SchemaExplorer;

namespace _CodeSmith
{
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class Entities : CodeSmith.QuickStart.EntityMasterCodeTemplate
        {
            public partial class EditableRootTemplate : CodeSmith.QuickStart.EntityCodeTemplate
            {
                public partial class SqlStoredProcedures : CodeSmith.QuickStart.DataCodeTemplate
                {
                    /// <summary>
                    /// Reads SourceTable for columns and keys, Entity for the optional row-version
                    /// member, and ParameterPrefix and GetTableOwner() for naming. The drop region
                    /// is written through Response and everything after it through writer. The four
                    /// blocks repeat the same transaction scaffolding line for line, so a change to
                    /// that scaffolding has to be made in all four to keep them consistent.
                    /// </summary>
                    private void __RenderMethod1(TextWriter writer, Control control)
                    {
                        // Checked before anything is written, so a keyless table produces no
                        // partial script. The insert, update and delete WHERE clauses match on
                        // the primary key columns; the select filters on every column.
                        if (!SourceTable.HasPrimaryKey)
                        {
                            throw new ApplicationException("SourceTable does not contain a primary key.");
                        }

                        // The four drop statements come before any CREATE PROCEDURE; each keeps
                        // a procedure marked CustomProcedure = '1', which the guard before its
                        // CREATE then reports. The drops use the short names; the create and print
                        // lines use the full names.
                        Response.WriteLine("--region Drop Existing Procedures");
                        Response.WriteLine("");
                        GenerateDropStatement(GetInsertStoredProcedureShortName());
                        GenerateDropStatement(GetUpdateStoredProcedureShortName());
                        GenerateDropStatement(GetDeleteStoredProcedureShortName());
                        GenerateDropStatement(GetSelectStoredProcedureShortName());
                        Response.WriteLine("--endregion");
                        Response.WriteLine("");
                        Response.WriteLine("GO");
                        Response.WriteLine("");
                        writer.WriteLine();
                        writer.WriteLine();

                        // Insert
                        GenerateProcedureHeader(GetInsertStoredProcedureName());
                        writer.WriteLine();
                        // Session options for the deployment connection. They are set before BEGIN
                        // TRANSACTION, so they are in force when CREATE PROCEDURE runs. SQL Server
                        // stores the ANSI_NULLS and QUOTED_IDENTIFIER settings in effect at
                        // creation time with the procedure, so these lines fix how the created
                        // procedure treats nulls and quoted names whenever it runs later.
                        writer.WriteLine("SET NUMERIC_ROUNDABORT OFF");
                        writer.WriteLine("GO");
                        writer.WriteLine("SET ANSI_PADDING, ANSI_WARNINGS, CONCAT_NULL_YIELDS_NULL, ARITHABORT, QUOTED_IDENTIFIER, ANSI_NULLS ON");
                        writer.WriteLine("GO");
                        // #tmpErrors is a session-scoped temp table, so it survives the GO batch
                        // boundaries below and lets later batches see whether an earlier one
                        // failed. Dropping a leftover copy first, for example from a run that
                        // stopped midway, keeps stale rows from counting as errors for this block.
                        writer.WriteLine("IF EXISTS (SELECT * FROM tempdb..sysobjects WHERE id=OBJECT_ID('tempdb..#tmpErrors')) DROP TABLE #tmpErrors");
                        writer.WriteLine("GO");
                        writer.WriteLine("CREATE TABLE #tmpErrors (Error int)");
                        writer.WriteLine("GO");
                        // With XACT_ABORT ON, a run-time error in any later batch rolls back the
                        // whole open transaction. The @@TRANCOUNT checks after the CREATE batch
                        // then detect that rollback.
                        writer.WriteLine("SET XACT_ABORT ON");
                        writer.WriteLine("GO");
                        // This isolation level applies to the session running the deployment
                        // script, not to the generated procedures. The select procedure sets its
                        // own level inside its body further down.
                        writer.WriteLine("SET TRANSACTION ISOLATION LEVEL SERIALIZABLE");
                        writer.WriteLine("GO");
                        // The transaction spans several GO batches, so everything up to the commit
                        // or rollback at the end of the block, CREATE PROCEDURE included, succeeds
                        // or is undone together.
                        writer.WriteLine("BEGIN TRANSACTION");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        // Printing the full procedure name marks in the deployment output which
                        // block is running, so a later success or failure message can be matched
                        // to it.
                        writer.Write("PRINT N'Creating ");
                        writer.Write(GetInsertStoredProcedureName());
                        writer.WriteLine("'");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        // Guard batch: if the existing procedure has CustomProcedure = '1',
                        // RAISERROR at severity 16 reports it and a row goes into #tmpErrors.
                        // Severity 16 does not stop the script, so the CREATE batch still runs.
                        // The recorded row then forces the ROLLBACK at the end of the block, so
                        // the customized procedure is not replaced here.
                        writer.Write("IF EXISTS(SELECT 1 FROM fn_listextendedproperty (NULL, 'SCHEMA', 'dbo', 'PROCEDURE', '");
                        writer.Write(GetInsertStoredProcedureShortName());
                        writer.WriteLine("', default, default) WHERE name = 'CustomProcedure' and value = '1')");
                        writer.WriteLine("    BEGIN");
                        writer.Write("        RAISERROR ('The procedure ");
                        writer.Write(GetInsertStoredProcedureName());
                        writer.WriteLine(" has an Extended Property \"CustomProcedure\" which means is has been customized. Please review and remove the property if you wish to create the stored procedure.',16,1)");
                        writer.WriteLine("        INSERT INTO #tmpErrors (Error) SELECT 1");
                        writer.WriteLine("    END");
                        writer.WriteLine("GO");
                        writer.WriteLine();

                        // With any GUID or identity key, identity and non-foreign-key GUID keys
                        // are produced inside the procedure; other keys, foreign-key GUIDs too,
                        // come from the caller. Without one, the else branch takes every key.
                        if (HasGuidOrIdentityColumn(SourceTable.PrimaryKey))
                        {
                            // CREATE PROCEDURE must be the first statement in its batch, which is
                            // why it comes right after the guard's GO.
                            writer.Write("CREATE PROCEDURE ");
                            writer.WriteLine(GetInsertStoredProcedureName());
                            // With a row-version member, its column is emitted as the first
                            // parameter. The separating comma is written here because the non-key
                            // parameter list follows on the next line.
                            if (Entity.HasRowVersionMember)
                            {
                                GenerateParameter(SourceTable.Columns[Entity.RowVersionMember.ColumnName], 1, true, false, true, true);
                                writer.WriteLine(",");
                            }
                            // Non-key parameters come next and the key parameters last, so the
                            // final parameter of the list can be marked through entry.IsLast.
                            GenerateParameters(SourceTable.NonPrimaryKeyColumns, 1, true, false);
                            writer.WriteLine();
                            foreach (var entry in SourceTable.PrimaryKey.MemberColumns.AsIndexedEnumerable())
                            {
                                // The fifth argument is true exactly for identity keys and for
                                // GUID keys that are not foreign-key members, the keys the
                                // procedure fills itself below (NEWID() before the insert,
                                // SCOPE_IDENTITY() after it). Example: key (Id int identity,
                                // ParentId uniqueidentifier foreign key) gives true for Id and
                                // false for ParentId, because ParentId is a GUID but also a
                                // foreign-key member.
                                GenerateParameter(entry.Value, 1, false, entry.IsLast, IsGuidOrIdentityColumn(entry.Value) && !entry.Value.IsForeignKeyMember, false, false);
                            }
                            writer.WriteLine();
                            writer.WriteLine("AS");
                            writer.WriteLine();
                            writer.WriteLine();

                            // Non-foreign-key GUID keys get a fresh NEWID() value in their
                            // parameter before the INSERT, so the inserted row and the value left
                            // in the parameter are the same. Foreign-key GUIDs are skipped because
                            // they reference an existing row and keep the caller's value.
                            foreach (MemberColumnSchema column in SourceTable.PrimaryKey.MemberColumns)
                            {
                                if (column.DataType == DbType.Guid && !column.IsForeignKeyMember)
                                {
                                    writer.Write("SET ");
                                    writer.Write(ParameterPrefix);
                                    writer.Write(column.Name);
                                    writer.WriteLine(" = NEWID()");
                                    writer.WriteLine();
                                }
                            }

                            // The INSERT target is GetTableOwner() followed by the bracketed table
                            // name, the same prefix the update, delete and select bodies use. The
                            // read-back queries build their own [Owner].[Table] reference from
                            // SourceTable.Owner.
                            writer.Write("INSERT INTO ");
                            writer.Write(GetTableOwner());
                            writer.Write("[");
                            writer.Write(SourceTable.Name);
                            writer.WriteLine("] (");
                            foreach (MemberColumnSchema column in SourceTable.PrimaryKey.MemberColumns)
                            {
                                // Identity columns are left out of the INSERT column list because
                                // SQL Server rejects explicit values for them without
                                // IDENTITY_INSERT. GUID keys stay in, filled by NEWID() above or,
                                // for a foreign-key GUID, by the caller.
                                if (column.DataType == DbType.Guid || !IsIdentityColumn(column))
                                {
                                    writer.Write("    [");
                                    writer.Write(column.Name);
                                    // Each kept key column ends with a comma because
                                    // GenerateColumns appends the non-key columns directly after
                                    // it.
                                    writer.WriteLine("],");
                                }
                            }
                            GenerateColumns(SourceTable.NonPrimaryKeyColumns, 1, false);
                            writer.WriteLine("    ");
                            writer.WriteLine(") VALUES (");
                            // The VALUES list uses the same filter and order as the column list
                            // above, so each kept key column lines up with its parameter, and the
                            // two conditions have to be changed together. Example: key (Id int
                            // identity, Code char) leaves Id out of both lists, and Code is paired
                            // with ParameterPrefix followed by Code.
                            foreach (MemberColumnSchema column in SourceTable.PrimaryKey.MemberColumns)
                            {
                                if (column.DataType == DbType.Guid || !IsIdentityColumn(column))
                                {
                                    writer.Write("    ");
                                    writer.Write(ParameterPrefix);
                                    writer.Write(column.Name);
                                    writer.WriteLine(",");
                                }
                            }
                            GenerateVariables(SourceTable.NonPrimaryKeyColumns, 1, false);
                            writer.WriteLine(")");
                            writer.WriteLine();
                            writer.WriteLine();

                            // Runs after the INSERT because SCOPE_IDENTITY() returns the last
                            // identity value generated in the current scope, here the new row's,
                            // unaffected by identities created in triggers. The filter is the
                            // exact complement of the one that kept columns in the INSERT list, so
                            // each identity key left out of that list is filled here.
                            foreach (MemberColumnSchema column in SourceTable.PrimaryKey.MemberColumns)
                            {
                                if (column.DataType != DbType.Guid && IsIdentityColumn(column))
                                {
                                    writer.Write("SET ");
                                    writer.Write(ParameterPrefix);
                                    writer.Write(column.Name);
                                    writer.WriteLine(" = SCOPE_IDENTITY()");
                                    writer.WriteLine();
                                }
                            }

                            // Reads back the row-version value stored for the new row. This must
                            // follow the NEWID() and SCOPE_IDENTITY() assignments, because the
                            // WHERE clause matches the key columns against their parameters, and
                            // only then do those hold the new row's key.
                            if (Entity.HasRowVersionMember)
                            {
                                writer.Write("SET ");
                                writer.Write(ParameterPrefix);
                                writer.Write(Entity.RowVersionMember.ColumnName);
                                writer.Write(" = (SELECT [");
                                writer.Write(Entity.RowVersionMember.ColumnName);
                                writer.Write("] FROM [");
                                writer.Write(SourceTable.Owner);
                                writer.Write("].[");
                                writer.Write(SourceTable.Name);
                                writer.Write("] WHERE ");
                                GenerateConditions(SourceTable.PrimaryKey.MemberColumns, 1, false);
                                writer.WriteLine(")");
                                writer.WriteLine();
                            }
                            writer.WriteLine();
                            writer.WriteLine();
                        }
                        else
                        {
                            // No GUID or identity key: the caller supplies every key value, so
                            // every column becomes a parameter and goes into the INSERT unchanged.
                            writer.Write("CREATE PROCEDURE ");
                            writer.WriteLine(GetInsertStoredProcedureName());
                            if (Entity.HasRowVersionMember)
                            {
                                GenerateParameter(SourceTable.Columns[Entity.RowVersionMember.ColumnName], 1, true, false, true, true);
                                writer.WriteLine(",");
                            }
                            GenerateParameters(SourceTable.Columns, 1, false);
                            writer.WriteLine();
                            writer.WriteLine("AS");
                            writer.WriteLine();
                            // Suppresses the rows-affected messages for the statements that follow
                            // inside the procedure body.
                            writer.WriteLine("SET NOCOUNT ON");
                            writer.WriteLine();
                            writer.Write("INSERT INTO ");
                            writer.Write(GetTableOwner());
                            writer.Write("[");
                            writer.Write(SourceTable.Name);
                            writer.WriteLine("] (");
                            GenerateColumns(SourceTable.Columns, 1, false);
                            writer.WriteLine();
                            writer.WriteLine(") VALUES (");
                            GenerateVariables(SourceTable.Columns, 1, false);
                            writer.WriteLine(")");
                            writer.WriteLine();
                            // Same read-back as in the other branch. Here the key parameters
                            // already hold the caller's values, so the lookup finds the row just
                            // inserted.
                            if (Entity.HasRowVersionMember)
                            {
                                writer.Write("SET ");
                                writer.Write(ParameterPrefix);
                                writer.Write(Entity.RowVersionMember.ColumnName);
                                writer.Write(" = (SELECT [");
                                writer.Write(Entity.RowVersionMember.ColumnName);
                                writer.Write("] FROM [");
                                writer.Write(SourceTable.Owner);
                                writer.Write("].[");
                                writer.Write(SourceTable.Name);
                                writer.Write("] WHERE ");
                                GenerateConditions(SourceTable.PrimaryKey.MemberColumns, 1, false);
                                writer.WriteLine(")");
                            }
                        }

                        writer.WriteLine();
                        writer.WriteLine("GO");
                        // Closing scaffolding, identical in all four blocks. If the CREATE batch
                        // raised an error and a transaction is still open, it is rolled back here.
                        writer.WriteLine("IF @@ERROR!=0 AND @@TRANCOUNT>0 ROLLBACK TRANSACTION");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        // @@TRANCOUNT is 0 when an earlier error, under XACT_ABORT ON, has already
                        // rolled everything back. The failure is then recorded in #tmpErrors and
                        // an empty transaction is opened, so the ROLLBACK and COMMIT statements
                        // below still find one to act on.
                        writer.WriteLine("IF @@TRANCOUNT=0 BEGIN INSERT INTO #tmpErrors (Error) SELECT 1 BEGIN TRANSACTION END");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        // Any row in #tmpErrors, whether from the CustomProcedure guard or from
                        // the line above, rolls back the transaction, CREATE PROCEDURE included,
                        // and leaves @@TRANCOUNT at 0.
                        writer.WriteLine("IF EXISTS (SELECT * FROM #tmpErrors) ROLLBACK TRANSACTION");
                        writer.WriteLine("GO");
                        // Because of the rollback above, COMMIT and the success message are
                        // reached only when no failure was recorded. Otherwise the failure message
                        // is printed and nothing from this block remains.
                        writer.WriteLine("IF @@TRANCOUNT>0 BEGIN");
                        writer.WriteLine("PRINT 'Stored procedure creation succeeded.'");
                        writer.WriteLine("COMMIT TRANSACTION");
                        writer.WriteLine("END");
                        writer.WriteLine("ELSE PRINT 'Stored procedure creation failed.'");
                        writer.WriteLine("GO");
                        // Dropping #tmpErrors here lets the next block create a fresh table. The
                        // drop at the start of each block covers a run that stopped before
                        // reaching this line.
                        writer.WriteLine("DROP TABLE #tmpErrors");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        // The header and footer helpers both receive the full procedure name and
                        // bracket this procedure's part of the script.
                        GenerateProcedureFooter(GetInsertStoredProcedureName());
                        writer.WriteLine();
                        writer.WriteLine();

                        // Update
                        GenerateProcedureHeader(GetUpdateStoredProcedureName());
                        writer.WriteLine();
                        writer.WriteLine("SET NUMERIC_ROUNDABORT OFF");
                        writer.WriteLine("GO");
                        writer.WriteLine("SET ANSI_PADDING, ANSI_WARNINGS, CONCAT_NULL_YIELDS_NULL, ARITHABORT, QUOTED_IDENTIFIER, ANSI_NULLS ON");
                        writer.WriteLine("GO");
                        writer.WriteLine("IF EXISTS (SELECT * FROM tempdb..sysobjects WHERE id=OBJECT_ID('tempdb..#tmpErrors')) DROP TABLE #tmpErrors");
                        writer.WriteLine("GO");
                        writer.WriteLine("CREATE TABLE #tmpErrors (Error int)");
                        writer.WriteLine("GO");
                        writer.WriteLine("SET XACT_ABORT ON");
                        writer.WriteLine("GO");
                        writer.WriteLine("SET TRANSACTION ISOLATION LEVEL SERIALIZABLE");
                        writer.WriteLine("GO");
                        writer.WriteLine("BEGIN TRANSACTION");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        writer.Write("PRINT N'Creating ");
                        writer.Write(GetUpdateStoredProcedureName());
                        writer.WriteLine("'");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        writer.Write("IF EXISTS(SELECT 1 FROM fn_listextendedproperty (NULL, 'SCHEMA', 'dbo', 'PROCEDURE', '");
                        writer.Write(GetUpdateStoredProcedureShortName());
                        writer.WriteLine("', default, default) WHERE name = 'CustomProcedure' and value = '1')");
                        writer.WriteLine("    BEGIN");
                        writer.Write("        RAISERROR ('The procedure ");
                        writer.Write(GetUpdateStoredProcedureName());
                        writer.WriteLine(" has an Extended Property \"CustomProcedure\" which means is has been customized. Please review and remove the property if you wish to create the stored procedure.',16,1)");
                        writer.WriteLine("        INSERT INTO #tmpErrors (Error) SELECT 1");
                        writer.WriteLine("    END");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        writer.Write("CREATE PROCEDURE ");
                        writer.WriteLine(GetUpdateStoredProcedureName());
                        if (Entity.HasRowVersionMember)
                        {
                            GenerateParameter(SourceTable.Columns[Entity.RowVersionMember.ColumnName], 1, true, false, true, true);
                            writer.WriteLine(",");
                        }
                        // Every column, keys included, becomes a parameter. The keys feed the
                        // WHERE clause, while GenerateUpdates below writes the SET list from the
                        // same collection.
                        GenerateParameters(SourceTable.Columns, 1, false, false, false, true);
                        writer.WriteLine();
                        writer.WriteLine("AS");
                        writer.WriteLine();
                        writer.Write("UPDATE ");
                        writer.Write(GetTableOwner());
                        writer.Write("[");
                        writer.Write(SourceTable.Name);
                        writer.WriteLine("] SET");
                        GenerateUpdates(SourceTable.Columns, 1, false);
                        writer.WriteLine();
                        writer.WriteLine("WHERE");
                        // The WHERE clause matches the key columns against their parameters. Here
                        // GenerateConditions gets true as its last argument, while the calls that
                        // end a WHERE clause pass false. The row-version condition may follow this
                        // one.
                        GenerateConditions(SourceTable.PrimaryKey.MemberColumns, 1, true);
                        if (Entity.HasRowVersionMember)
                        {
                            // With a row-version member, the update also requires the stored
                            // version to equal the parameter. A row changed by someone else since
                            // it was read then matches nothing and is left untouched, which is the
                            // optimistic concurrency check.
                            GenerateCondition(SourceTable.Columns[Entity.RowVersionMember.ColumnName], 1, false, true, false);
                        }
                        writer.WriteLine();
                        // After the update, the stored row-version value is read back into its
                        // parameter for the caller. The key parameters are unchanged by the
                        // update, so they locate the same row.
                        if (Entity.HasRowVersionMember)
                        {
                            writer.Write("SET ");
                            writer.Write(ParameterPrefix);
                            writer.Write(Entity.RowVersionMember.ColumnName);
                            writer.Write(" = (SELECT [");
                            writer.Write(Entity.RowVersionMember.ColumnName);
                            writer.Write("] FROM [");
                            writer.Write(SourceTable.Owner);
                            writer.Write("].[");
                            writer.Write(SourceTable.Name);
                            writer.Write("] WHERE ");
                            GenerateConditions(SourceTable.PrimaryKey.MemberColumns, 1, false);
                            writer.WriteLine(")");
                        }
                        writer.WriteLine();
                        writer.WriteLine("GO");
                        writer.WriteLine("IF @@ERROR!=0 AND @@TRANCOUNT>0 ROLLBACK TRANSACTION");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        writer.WriteLine("IF @@TRANCOUNT=0 BEGIN INSERT INTO #tmpErrors (Error) SELECT 1 BEGIN TRANSACTION END");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        writer.WriteLine("IF EXISTS (SELECT * FROM #tmpErrors) ROLLBACK TRANSACTION");
                        writer.WriteLine("GO");
                        writer.WriteLine("IF @@TRANCOUNT>0 BEGIN");
                        writer.WriteLine("PRINT 'Stored procedure creation succeeded.'");
                        writer.WriteLine("COMMIT TRANSACTION");
                        writer.WriteLine("END");
                        writer.WriteLine("ELSE PRINT 'Stored procedure creation failed.'");
                        writer.WriteLine("GO");
                        writer.WriteLine("DROP TABLE #tmpErrors");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        GenerateProcedureFooter(GetUpdateStoredProcedureName());
                        writer.WriteLine();

                        // Delete
                        GenerateProcedureHeader(GetDeleteStoredProcedureName());
                        writer.WriteLine();
                        writer.WriteLine("SET NUMERIC_ROUNDABORT OFF");
                        writer.WriteLine("GO");
                        writer.WriteLine("SET ANSI_PADDING, ANSI_WARNINGS, CONCAT_NULL_YIELDS_NULL, ARITHABORT, QUOTED_IDENTIFIER, ANSI_NULLS ON");
                        writer.WriteLine("GO");
                        writer.WriteLine("IF EXISTS (SELECT * FROM tempdb..sysobjects WHERE id=OBJECT_ID('tempdb..#tmpErrors')) DROP TABLE #tmpErrors");
                        writer.WriteLine("GO");
                        writer.WriteLine("CREATE TABLE #tmpErrors (Error int)");
                        writer.WriteLine("GO");
                        writer.WriteLine("SET XACT_ABORT ON");
                        writer.WriteLine("GO");
                        writer.WriteLine("SET TRANSACTION ISOLATION LEVEL SERIALIZABLE");
                        writer.WriteLine("GO");
                        writer.WriteLine("BEGIN TRANSACTION");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        writer.Write("PRINT N'Creating ");
                        writer.Write(GetDeleteStoredProcedureName());
                        writer.WriteLine("'");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        writer.Write("IF EXISTS(SELECT 1 FROM fn_listextendedproperty (NULL, 'SCHEMA', 'dbo', 'PROCEDURE', '");
                        writer.Write(GetDeleteStoredProcedureShortName());
                        writer.WriteLine("', default, default) WHERE name = 'CustomProcedure' and value = '1')");
                        writer.WriteLine("    BEGIN");
                        writer.Write("        RAISERROR ('The procedure ");
                        writer.Write(GetDeleteStoredProcedureName());
                        writer.WriteLine(" has an Extended Property \"CustomProcedure\" which means is has been customized. Please review and remove the property if you wish to create the stored procedure.',16,1)");
                        writer.WriteLine("        INSERT INTO #tmpErrors (Error) SELECT 1");
                        writer.WriteLine("    END");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        writer.Write("CREATE PROCEDURE ");
                        writer.WriteLine(GetDeleteStoredProcedureName());
                        // Only primary key columns are parameters, matching the GenerateConditions
                        // call over the same collection in the WHERE clause below.
                        GenerateParameters(SourceTable.PrimaryKey.MemberColumns, 1, false);
                        writer.WriteLine();
                        writer.WriteLine("AS");
                        writer.WriteLine();
                        writer.WriteLine("DELETE FROM");
                        writer.Write("    ");
                        writer.Write(GetTableOwner());
                        writer.Write("[");
                        writer.Write(SourceTable.Name);
                        writer.WriteLine("]");
                        writer.WriteLine("WHERE");
                        GenerateConditions(SourceTable.PrimaryKey.MemberColumns, 1, false);
                        writer.WriteLine();
                        writer.WriteLine("GO");
                        writer.WriteLine("IF @@ERROR!=0 AND @@TRANCOUNT>0 ROLLBACK TRANSACTION");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        writer.WriteLine("IF @@TRANCOUNT=0 BEGIN INSERT INTO #tmpErrors (Error) SELECT 1 BEGIN TRANSACTION END");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        writer.WriteLine("IF EXISTS (SELECT * FROM #tmpErrors) ROLLBACK TRANSACTION");
                        writer.WriteLine("GO");
                        writer.WriteLine("IF @@TRANCOUNT>0 BEGIN");
                        writer.WriteLine("PRINT 'Stored procedure creation succeeded.'");
                        writer.WriteLine("COMMIT TRANSACTION");
                        writer.WriteLine("END");
                        writer.WriteLine("ELSE PRINT 'Stored procedure creation failed.'");
                        writer.WriteLine("GO");
                        writer.WriteLine("DROP TABLE #tmpErrors");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        GenerateProcedureFooter(GetDeleteStoredProcedureName());
                        writer.WriteLine();

                        // Select
                        GenerateProcedureHeader(GetSelectStoredProcedureName());
                        writer.WriteLine();
                        writer.WriteLine("SET NUMERIC_ROUNDABORT OFF");
                        writer.WriteLine("GO");
                        writer.WriteLine("SET ANSI_PADDING, ANSI_WARNINGS, CONCAT_NULL_YIELDS_NULL, ARITHABORT, QUOTED_IDENTIFIER, ANSI_NULLS ON");
                        writer.WriteLine("GO");
                        writer.WriteLine("IF EXISTS (SELECT * FROM tempdb..sysobjects WHERE id=OBJECT_ID('tempdb..#tmpErrors')) DROP TABLE #tmpErrors");
                        writer.WriteLine("GO");
                        writer.WriteLine("CREATE TABLE #tmpErrors (Error int)");
                        writer.WriteLine("GO");
                        writer.WriteLine("SET XACT_ABORT ON");
                        writer.WriteLine("GO");
                        writer.WriteLine("SET TRANSACTION ISOLATION LEVEL SERIALIZABLE");
                        writer.WriteLine("GO");
                        writer.WriteLine("BEGIN TRANSACTION");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        writer.Write("PRINT N'Creating ");
                        writer.Write(GetSelectStoredProcedureName());
                        writer.WriteLine("'");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        writer.Write("IF EXISTS(SELECT 1 FROM fn_listextendedproperty (NULL, 'SCHEMA', 'dbo', 'PROCEDURE', '");
                        writer.Write(GetSelectStoredProcedureShortName());
                        writer.WriteLine("', default, default) WHERE name = 'CustomProcedure' and value = '1')");
                        writer.WriteLine("    BEGIN");
                        writer.Write("        RAISERROR ('The procedure ");
                        writer.Write(GetSelectStoredProcedureName());
                        writer.WriteLine(" has an Extended Property \"CustomProcedure\" which means is has been customized. Please review and remove the property if you wish to create the stored procedure.',16,1)");
                        writer.WriteLine("        INSERT INTO #tmpErrors (Error) SELECT 1");
                        writer.WriteLine("    END");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        writer.Write("CREATE PROCEDURE ");
                        writer.WriteLine(GetSelectStoredProcedureName());
                        // Every column is a parameter, matching the find conditions that
                        // GenerateFindConditions writes over the same column collection below.
                        GenerateParameters(SourceTable.Columns, 1, false, false, true);
                        writer.WriteLine();
                        writer.WriteLine("AS");
                        writer.WriteLine();
                        GenerateSetTransactionIsolationLevelStatement(IsolationLevel);
                        writer.WriteLine();
                        writer.WriteLine("SELECT");
                        // The select list covers every column of the table, in the same collection
                        // order as the parameters.
                        GenerateColumns(SourceTable.Columns, 1, true);
                        writer.WriteLine();
                        writer.WriteLine("FROM");
                        writer.Write("    ");
                        writer.Write(GetTableOwner());
                        writer.Write("[");
                        writer.Write(SourceTable.Name);
                        writer.WriteLine("]");
                        writer.WriteLine("WHERE");
                        GenerateFindConditions(SourceTable.Columns, 1);
                        writer.WriteLine();
                        writer.WriteLine("GO");
                        writer.WriteLine("IF @@ERROR!=0 AND @@TRANCOUNT>0 ROLLBACK TRANSACTION");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        writer.WriteLine("IF @@TRANCOUNT=0 BEGIN INSERT INTO #tmpErrors (Error) SELECT 1 BEGIN TRANSACTION END");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        writer.WriteLine("IF EXISTS (SELECT * FROM #tmpErrors) ROLLBACK TRANSACTION");
                        writer.WriteLine("GO");
                        writer.WriteLine("IF @@TRANCOUNT>0 BEGIN");
                        writer.WriteLine("PRINT 'Stored procedure creation succeeded.'");
                        writer.WriteLine("COMMIT TRANSACTION");
                        writer.WriteLine("END");
                        writer.WriteLine("ELSE PRINT 'Stored procedure creation failed.'");
                        writer.WriteLine("GO");
                        writer.WriteLine("DROP TABLE #tmpErrors");
                        writer.WriteLine("GO");
                        writer.WriteLine();
                        // Last footer of the script. Unlike the earlier blocks, no blank lines
                        // follow it.
                        GenerateProcedureFooter(GetSelectStoredProcedureName());
                    }
                }
            }
        }
    }
}
