/*
 * Generates a SQL Server script that recreates the insert, update, delete and select stored
 * procedures for SourceTable. CreateChildControls hooks the single render method into the engine's
 * control tree, and rendering writes the whole script in one pass: drop statements first, then
 * four sections that each wrap one CREATE PROCEDURE in its own transaction. Column lists,
 * parameters and WHERE clauses come from shared helpers such as GenerateParameters,
 * GenerateColumns and GenerateConditions, fed with the key columns, the non-key columns or all
 * columns of the table. Entity.HasRowVersionMember and the key's Guid or identity columns decide
 * which extra parameters and statements appear.
 */
namespace _CodeSmith {
    using System;
    using System.IO;
    using System.Data;
    using CodeSmith.Engine;
    using SchemaExplorer;
    using CodeSmith.QuickStart;
    using CodeSmith.CustomProperties;
    using CodeSmith.SchemaHelper;
    using CodeSmith.SchemaHelper.CSharpExtensions;
    
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {
    public partial class Entities : CodeSmith.QuickStart.EntityMasterCodeTemplate {
    public partial class ReadOnlyChildTemplate : CodeSmith.QuickStart.EntityCodeTemplate {
    public partial class SqlStoredProcedures : CodeSmith.QuickStart.DataCodeTemplate {
    /// <summary>
    /// Browsable(false) keeps this property out of property grids that read System.ComponentModel
    /// attributes, so it is not offered as a template setting. Each read of the getter builds a new
    /// RuntimeCodeTemplateInfo, the one nested under QuickStart_cst.DataAccess.SqlStoredProcedures.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
        get {
            return new QuickStart_cst.DataAccess.SqlStoredProcedures.RuntimeCodeTemplateInfo();
        }
    }
    /// <summary>
    /// The template's output comes from the one DelegateControl added to Controls here; when that
    /// control renders it calls __RenderMethod1 with the output writer, so all SQL text is produced
    /// inside that method.
    /// </summary>
    protected override void CreateChildControls() {
        CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
        renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(__RenderMethod1);
        this.Controls.Add(renderControl);
    }
    /// <summary>
    /// Writes one SQL Server script for SourceTable: drops of the four procedures, then insert,
    /// update, delete and select procedures, each in its own transaction guarded by the #tmpErrors
    /// table. Each section drops any leftover #tmpErrors itself before creating it, so no section
    /// relies on the one before it having cleaned up.
    /// </summary>
    private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
            // Verify that we have a primary key.
            if (!this.SourceTable.HasPrimaryKey) {
                // Throwing here stops generation before any text is written. Every later section
                // depends on the key: the delete parameters, all WHERE conditions and each row
                // version lookup are built from SourceTable.PrimaryKey.MemberColumns.
                throw new System.ApplicationException("SourceTable does not contain a primary key.");
            }
		    // The drop region is written through this.Response, while everything after it goes to
		    // writer. The GO after the region ends the batch, which matters because SQL Server
		    // requires CREATE PROCEDURE to be the first statement of its batch.
		    this.Response.WriteLine("--region Drop Existing Procedures");
		    this.Response.WriteLine("");
		    // The drops and the extended-property checks use the short procedure names, while the
		    // headers, PRINT messages, error text and CREATE PROCEDURE statements use the full
		    // names.
		    this.GenerateDropStatement(this.GetInsertStoredProcedureShortName());
		    this.GenerateDropStatement(this.GetUpdateStoredProcedureShortName());
		    this.GenerateDropStatement(this.GetDeleteStoredProcedureShortName());
		    this.GenerateDropStatement(this.GetSelectStoredProcedureShortName());
		    this.Response.WriteLine("--endregion");
		    this.Response.WriteLine("");
		    this.Response.WriteLine("GO");
		    this.Response.WriteLine("");
            
            writer.WriteLine();
            writer.WriteLine();
            // Each of the four sections has the same frame: header, session settings, a fresh
            // #tmpErrors table, an open transaction, a customization check, the CREATE PROCEDURE
            // batch, the commit-or-rollback tail and the footer. A change to the frame has to be
            // repeated in all four sections to keep them consistent.
            this.GenerateProcedureHeader(this.GetInsertStoredProcedureName());
            writer.WriteLine();
            // SQL Server stores QUOTED_IDENTIFIER and ANSI_NULLS with a procedure at creation
            // time, so setting them before each CREATE fixes how the generated procedures treat
            // quoted names and NULL comparisons, whatever the settings of the session that later
            // calls them.
            writer.Write( @"SET NUMERIC_ROUNDABORT OFF");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"SET ANSI_PADDING, ANSI_WARNINGS, CONCAT_NULL_YIELDS_NULL, ARITHABORT, QUOTED_IDENTIFIER, ANSI_NULLS ON");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            // Temporary tables live in tempdb, so the existence check must look the name up there.
            // Without this drop, a #tmpErrors still present in the same session would make the
            // CREATE TABLE below fail.
            writer.Write( @"IF EXISTS (SELECT * FROM tempdb..sysobjects WHERE id=OBJECT_ID('tempdb..#tmpErrors')) DROP TABLE #tmpErrors");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            // #tmpErrors is the section's error flag: each failing step adds a row, and the tail
            // rolls back when at least one row exists. It is created before BEGIN TRANSACTION so
            // that rolling the transaction back does not remove the table itself.
            writer.Write( @"CREATE TABLE #tmpErrors (Error int)");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            // With XACT_ABORT ON, a runtime error such as a failing CREATE PROCEDURE rolls back
            // the whole open transaction, and the tail notices this through @@TRANCOUNT having
            // dropped to 0.
            writer.Write( @"SET XACT_ABORT ON");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            // This isolation level covers only the script's own session and transaction; it is not
            // stored in any generated procedure.
            writer.Write( @"SET TRANSACTION ISOLATION LEVEL SERIALIZABLE");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            // Every statement is followed by GO, so each runs as a separate batch. Only session
            // state carries from one batch to the next: the open transaction, the #tmpErrors table
            // and the SET options above.
            writer.Write( @"BEGIN TRANSACTION");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"PRINT N'Creating ");
            writer.Write(this.GetInsertStoredProcedureName());
            writer.Write( @"'");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            // Refuses to overwrite a procedure marked as hand-edited: when the procedure with this
            // short name in schema dbo carries the extended property CustomProcedure with value 1,
            // it raises an error and records a row in #tmpErrors. RAISERROR at severity 16 does
            // not end the batch and is not turned into a rollback by XACT_ABORT, so the INSERT
            // still runs. The CREATE batch below still executes, but the tail sees the row and
            // rolls it back.
            writer.Write( @"IF EXISTS(SELECT 1 FROM fn_listextendedproperty (NULL, 'SCHEMA', 'dbo', 'PROCEDURE', '");
            writer.Write(this.GetInsertStoredProcedureShortName());
            writer.Write( @"', default, default) WHERE name = 'CustomProcedure' and value = '1')");
            writer.WriteLine();
            writer.Write( @"    BEGIN");
            writer.WriteLine();
            writer.Write( @"        RAISERROR ('The procedure ");
            writer.Write(this.GetInsertStoredProcedureName());
            // Convert.ToChar(34) is the double-quote character, so CustomProcedure appears quoted
            // inside the single-quoted SQL string literal without ending that literal.
            writer.Write( @" has an Extended Property " + Convert.ToChar(34) + @"CustomProcedure" + Convert.ToChar(34) + @" which means is has been customized. Please review and remove the property if you wish to create the stored procedure.',16,1)");
            writer.WriteLine();
            writer.Write( @"        INSERT INTO #tmpErrors (Error) SELECT 1");
            writer.WriteLine();
            writer.Write( @"    END");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            
            // Two shapes of insert procedure. When HasGuidOrIdentityColumn accepts the key, the
            // procedure fills in those key values itself and hands them back through the key
            // parameters; otherwise the caller supplies every column, key included.
            if (HasGuidOrIdentityColumn(SourceTable.PrimaryKey)) {
            writer.Write( @"CREATE PROCEDURE ");
            writer.Write(this.GetInsertStoredProcedureName());
            writer.WriteLine();
            // The row version parameter comes first in the list, and the comma written here
            // separates it from the rest; the SET after the INSERT assigns the stored value back
            // to this parameter.
            if (this.Entity.HasRowVersionMember) {
            this.GenerateParameter(this.SourceTable.Columns[this.Entity.RowVersionMember.ColumnName], 1, true, false, true, true);
            writer.Write( @",");
            writer.WriteLine();
            }


            // Non-key columns come first so that the key columns close the parameter list.
            this.GenerateParameters(this.SourceTable.NonPrimaryKeyColumns, 1, true, false);
            writer.WriteLine();
            // IndexedEnumerable supplies IsLast, which tells GenerateParameter which key column
            // ends the list. The fifth argument is true only for key columns that
            // IsGuidOrIdentityColumn accepts and that are not foreign-key members; a Guid key that
            // is also a foreign key is treated like an ordinary key column, matching the NEWID
            // loop below.
            foreach (IndexedEnumerable<MemberColumnSchema>.EntryItem entry in IndexedEnumerable.AsIndexedEnumerable(this.SourceTable.PrimaryKey.MemberColumns)) {
            this.GenerateParameter(entry.Value, 1, false, entry.IsLast, IsGuidOrIdentityColumn(entry.Value) && !entry.Value.IsForeignKeyMember, false, false);
            }
            
            writer.WriteLine();
            writer.Write( @"AS");
            writer.WriteLine();
            writer.WriteLine();
            
            writer.WriteLine();
            // A Guid key that is not a foreign key gets a new value from NEWID() before the
            // INSERT, replacing whatever the caller passed; a Guid foreign-key column keeps the
            // caller's value.
            foreach (MemberColumnSchema member in this.SourceTable.PrimaryKey.MemberColumns) {
                if (member.DataType == DbType.Guid && !member.IsForeignKeyMember) {
            writer.Write( @"SET ");
            writer.Write(this.ParameterPrefix);
            writer.Write(member.Name);
            writer.Write( @" = NEWID()");
            writer.WriteLine();
            writer.WriteLine();
                }
            }
            
            writer.Write( @"INSERT INTO ");
            writer.Write(this.GetTableOwner());
            writer.Write( @"[");
            writer.Write(this.SourceTable.Name);
            writer.Write( @"] (");
            writer.WriteLine();
            // This filter and the one on the VALUES list below use the same test, Guid or not
            // identity, so columns and values stay paired position by position; changing one test
            // without the other would put values under the wrong columns. Example: with key
            // (OrderId int identity, LineNo int), LineNo is listed and OrderId is left out because
            // SQL Server assigns it.
            foreach (MemberColumnSchema column in this.SourceTable.PrimaryKey.MemberColumns) {
                if (column.DataType == DbType.Guid || !IsIdentityColumn(column)) {
            writer.Write( @"    [");
            writer.Write(column.Name);
            writer.Write( @"],");
            writer.WriteLine();
                }
            }
            this.GenerateColumns(this.SourceTable.NonPrimaryKeyColumns, 1, false);
            writer.Write( @"    ");
            writer.WriteLine();
            writer.Write( @") VALUES (");
            writer.WriteLine();
            // Same filter and order as the column list above, writing the matching parameters so
            // that each value lines up with its column.
            foreach (MemberColumnSchema column in this.SourceTable.PrimaryKey.MemberColumns) {
                if (column.DataType == DbType.Guid || !IsIdentityColumn(column)) {
            writer.Write( @"    ");
            writer.Write(this.ParameterPrefix);
            writer.Write(column.Name);
            writer.Write( @",");
            writer.WriteLine();
                }
            }
            this.GenerateVariables(this.SourceTable.NonPrimaryKeyColumns, 1, false);
            writer.Write( @")");
            writer.WriteLine();
            writer.WriteLine();
            
            writer.WriteLine();
            // This test is the exact negation of the insert filter, so each key column is either
            // inserted from its parameter or read back here, never both. In the OrderId example,
            // OrderId receives SCOPE_IDENTITY(), which returns the identity generated in the
            // procedure's own scope, so identities created by triggers on the table are not picked
            // up.
            foreach (MemberColumnSchema column in this.SourceTable.PrimaryKey.MemberColumns) {
                if (column.DataType != DbType.Guid && IsIdentityColumn(column)) {
            writer.Write( @"SET ");
            writer.Write(this.ParameterPrefix);
            writer.Write(column.Name);
            writer.Write( @" = SCOPE_IDENTITY()");
            writer.WriteLine();
            writer.WriteLine();
                }
            }
            
            // After the INSERT the row version is read back by key into its parameter, so the
            // caller ends up holding the value the server just generated for the new row.
            if (this.Entity.HasRowVersionMember) {
            writer.Write( @"SET ");
            writer.Write(this.ParameterPrefix);
            writer.Write(this.Entity.RowVersionMember.ColumnName);
            writer.Write( @" = (SELECT [");
            writer.Write(this.Entity.RowVersionMember.ColumnName);
            writer.Write( @"] FROM [");
            writer.Write(this.SourceTable.Owner);
            writer.Write( @"].[");
            writer.Write(this.SourceTable.Name);
            writer.Write( @"] WHERE ");
            this.GenerateConditions(this.SourceTable.PrimaryKey.MemberColumns, 1, false);
            writer.Write( @")");
            writer.WriteLine();
            writer.WriteLine();
            }
            writer.WriteLine();
            writer.WriteLine();
            } else {
            // In this branch the procedure produces no key values, so there is neither a NEWID nor
            // a SCOPE_IDENTITY step.
            writer.Write( @"CREATE PROCEDURE ");
            writer.Write(this.GetInsertStoredProcedureName());
            writer.WriteLine();
            if (this.Entity.HasRowVersionMember) {
            this.GenerateParameter(this.SourceTable.Columns[this.Entity.RowVersionMember.ColumnName], 1, true, false, true, true);
            writer.Write( @",");
            writer.WriteLine();
            }


            // Without a generated key each column but the row version, key included, is an
            // input parameter; identity and row-version columns are left out of the INSERT.
            this.GenerateParameters(this.SourceTable.Columns, 1, false);
            writer.WriteLine();
            writer.Write( @"AS");
            writer.WriteLine();
            writer.WriteLine();
            // SET NOCOUNT ON stops the procedure from returning row-count messages for its INSERT
            // and the row version SELECT.
            writer.Write( @"SET NOCOUNT ON");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"INSERT INTO ");
            writer.Write(this.GetTableOwner());
            writer.Write( @"[");
            writer.Write(this.SourceTable.Name);
            writer.Write( @"] (");
            writer.WriteLine();
            this.GenerateColumns(this.SourceTable.Columns, 1, false);
            writer.WriteLine();
            writer.Write( @") VALUES (");
            writer.WriteLine();
            this.GenerateVariables(this.SourceTable.Columns, 1, false);
            writer.Write( @")");
            writer.WriteLine();
            writer.WriteLine();
            // Same row version read-back as in the generated-key branch; here every key column
            // came from the caller, so the lookup conditions use the passed key values.
            if (this.Entity.HasRowVersionMember) {
            writer.Write( @"SET ");
            writer.Write(this.ParameterPrefix);
            writer.Write(this.Entity.RowVersionMember.ColumnName);
            writer.Write( @" = (SELECT [");
            writer.Write(this.Entity.RowVersionMember.ColumnName);
            writer.Write( @"] FROM [");
            writer.Write(this.SourceTable.Owner);
            writer.Write( @"].[");
            writer.Write(this.SourceTable.Name);
            writer.Write( @"] WHERE ");
            this.GenerateConditions(this.SourceTable.PrimaryKey.MemberColumns, 1, false);
            writer.Write( @")");
            writer.WriteLine();
            }
            }
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            // The tail decides between commit and rollback. A nonzero @@ERROR from the CREATE
            // batch rolls the transaction back; @@TRANCOUNT is tested first because XACT_ABORT may
            // already have ended the transaction, and a ROLLBACK with no open transaction raises
            // an error.
            writer.Write( @"IF @@ERROR!=0 AND @@TRANCOUNT>0 ROLLBACK TRANSACTION");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            // A transaction count of 0 here means the section's work was rolled back, so a row is
            // recorded in #tmpErrors and a new, empty transaction is opened to keep the ROLLBACK
            // and COMMIT checks below valid. The INSERT runs outside any transaction, so the later
            // rollback does not erase it.
            writer.Write( @"IF @@TRANCOUNT=0 BEGIN INSERT INTO #tmpErrors (Error) SELECT 1 BEGIN TRANSACTION END");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            // Trace: on success #tmpErrors is empty and @@TRANCOUNT is 1, so the commit branch
            // runs and prints success. After a customization hit or a failed CREATE, #tmpErrors
            // holds a row, this rollback brings @@TRANCOUNT to 0, and the ELSE branch prints the
            // failure message.
            writer.Write( @"IF EXISTS (SELECT * FROM #tmpErrors) ROLLBACK TRANSACTION");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"IF @@TRANCOUNT>0 BEGIN");
            writer.WriteLine();
            writer.Write( @"PRINT 'Stored procedure creation succeeded.'");
            writer.WriteLine();
            writer.Write( @"COMMIT TRANSACTION");
            writer.WriteLine();
            writer.Write( @"END");
            writer.WriteLine();
            writer.Write( @"ELSE PRINT 'Stored procedure creation failed.'");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            // Dropping #tmpErrors ends the section; the next section creates its own, so the four
            // procedures commit or fail independently of each other.
            writer.Write( @"DROP TABLE #tmpErrors");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            this.GenerateProcedureFooter(this.GetInsertStoredProcedureName());
            writer.WriteLine();
            writer.WriteLine();
            // Update section: same frame as the insert section, but with one procedure shape
            // whatever the key type, since no key value is generated on update.
            this.GenerateProcedureHeader(this.GetUpdateStoredProcedureName());
            writer.WriteLine();
            writer.Write( @"SET NUMERIC_ROUNDABORT OFF");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"SET ANSI_PADDING, ANSI_WARNINGS, CONCAT_NULL_YIELDS_NULL, ARITHABORT, QUOTED_IDENTIFIER, ANSI_NULLS ON");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"IF EXISTS (SELECT * FROM tempdb..sysobjects WHERE id=OBJECT_ID('tempdb..#tmpErrors')) DROP TABLE #tmpErrors");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"CREATE TABLE #tmpErrors (Error int)");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"SET XACT_ABORT ON");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"SET TRANSACTION ISOLATION LEVEL SERIALIZABLE");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"BEGIN TRANSACTION");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"PRINT N'Creating ");
            writer.Write(this.GetUpdateStoredProcedureName());
            writer.Write( @"'");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"IF EXISTS(SELECT 1 FROM fn_listextendedproperty (NULL, 'SCHEMA', 'dbo', 'PROCEDURE', '");
            writer.Write(this.GetUpdateStoredProcedureShortName());
            writer.Write( @"', default, default) WHERE name = 'CustomProcedure' and value = '1')");
            writer.WriteLine();
            writer.Write( @"    BEGIN");
            writer.WriteLine();
            writer.Write( @"        RAISERROR ('The procedure ");
            writer.Write(this.GetUpdateStoredProcedureName());
            writer.Write( @" has an Extended Property " + Convert.ToChar(34) + @"CustomProcedure" + Convert.ToChar(34) + @" which means is has been customized. Please review and remove the property if you wish to create the stored procedure.',16,1)");
            writer.WriteLine();
            writer.Write( @"        INSERT INTO #tmpErrors (Error) SELECT 1");
            writer.WriteLine();
            writer.Write( @"    END");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"CREATE PROCEDURE ");
            writer.Write(this.GetUpdateStoredProcedureName());
            writer.WriteLine();
            // The row version parameter is used twice below: in the WHERE clause of the UPDATE and
            // as the target of the read-back after it.
            if (this.Entity.HasRowVersionMember) {
            this.GenerateParameter(this.SourceTable.Columns[this.Entity.RowVersionMember.ColumnName], 1, true, false, true, true);
            writer.Write( @",");
            writer.WriteLine();
            }


            // The update takes every column but the row version, declared above, and identity
            // columns outside the key, which the last flag (keysAndUpdatesOnly) leaves out.
            this.GenerateParameters(this.SourceTable.Columns, 1, false, false, false, true);
            writer.WriteLine();
            writer.Write( @"AS");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"UPDATE ");
            writer.Write(this.GetTableOwner());
            writer.Write( @"[");
            writer.Write(this.SourceTable.Name);
            writer.Write( @"] SET");
            writer.WriteLine();
            this.GenerateUpdates(this.SourceTable.Columns, 1, false);
            writer.WriteLine();
            writer.Write( @"WHERE");
            writer.WriteLine();
            // The key conditions select the single row to change. When the entity has a row
            // version, GenerateCondition adds a condition on that column, tying the UPDATE to the
            // row version value the caller passed in.
            this.GenerateConditions(this.SourceTable.PrimaryKey.MemberColumns, 1, true);
            if (this.Entity.HasRowVersionMember) {
            this.GenerateCondition(this.SourceTable.Columns[this.Entity.RowVersionMember.ColumnName], 1, false, true, false);
            }

            writer.WriteLine();
            // The read-back uses the key conditions alone, without the row version, so it returns
            // the value stored after the UPDATE and the caller receives the new row version.
            if (this.Entity.HasRowVersionMember) {
            writer.Write( @"SET ");
            writer.Write(this.ParameterPrefix);
            writer.Write(this.Entity.RowVersionMember.ColumnName);
            writer.Write( @" = (SELECT [");
            writer.Write(this.Entity.RowVersionMember.ColumnName);
            writer.Write( @"] FROM [");
            writer.Write(this.SourceTable.Owner);
            writer.Write( @"].[");
            writer.Write(this.SourceTable.Name);
            writer.Write( @"] WHERE ");
            this.GenerateConditions(this.SourceTable.PrimaryKey.MemberColumns, 1, false);
            writer.Write( @")");
            writer.WriteLine();
            }
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"IF @@ERROR!=0 AND @@TRANCOUNT>0 ROLLBACK TRANSACTION");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"IF @@TRANCOUNT=0 BEGIN INSERT INTO #tmpErrors (Error) SELECT 1 BEGIN TRANSACTION END");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"IF EXISTS (SELECT * FROM #tmpErrors) ROLLBACK TRANSACTION");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"IF @@TRANCOUNT>0 BEGIN");
            writer.WriteLine();
            writer.Write( @"PRINT 'Stored procedure creation succeeded.'");
            writer.WriteLine();
            writer.Write( @"COMMIT TRANSACTION");
            writer.WriteLine();
            writer.Write( @"END");
            writer.WriteLine();
            writer.Write( @"ELSE PRINT 'Stored procedure creation failed.'");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"DROP TABLE #tmpErrors");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            this.GenerateProcedureFooter(this.GetUpdateStoredProcedureName());
            writer.WriteLine();
            // Delete section: parameters and WHERE conditions come only from the primary key
            // columns, so one call removes at most one row, since primary key values are unique.
            this.GenerateProcedureHeader(this.GetDeleteStoredProcedureName());
            writer.WriteLine();
            writer.Write( @"SET NUMERIC_ROUNDABORT OFF");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"SET ANSI_PADDING, ANSI_WARNINGS, CONCAT_NULL_YIELDS_NULL, ARITHABORT, QUOTED_IDENTIFIER, ANSI_NULLS ON");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"IF EXISTS (SELECT * FROM tempdb..sysobjects WHERE id=OBJECT_ID('tempdb..#tmpErrors')) DROP TABLE #tmpErrors");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"CREATE TABLE #tmpErrors (Error int)");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"SET XACT_ABORT ON");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"SET TRANSACTION ISOLATION LEVEL SERIALIZABLE");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"BEGIN TRANSACTION");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"PRINT N'Creating ");
            writer.Write(this.GetDeleteStoredProcedureName());
            writer.Write( @"'");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"IF EXISTS(SELECT 1 FROM fn_listextendedproperty (NULL, 'SCHEMA', 'dbo', 'PROCEDURE', '");
            writer.Write(this.GetDeleteStoredProcedureShortName());
            writer.Write( @"', default, default) WHERE name = 'CustomProcedure' and value = '1')");
            writer.WriteLine();
            writer.Write( @"    BEGIN");
            writer.WriteLine();
            writer.Write( @"        RAISERROR ('The procedure ");
            writer.Write(this.GetDeleteStoredProcedureName());
            writer.Write( @" has an Extended Property " + Convert.ToChar(34) + @"CustomProcedure" + Convert.ToChar(34) + @" which means is has been customized. Please review and remove the property if you wish to create the stored procedure.',16,1)");
            writer.WriteLine();
            writer.Write( @"        INSERT INTO #tmpErrors (Error) SELECT 1");
            writer.WriteLine();
            writer.Write( @"    END");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"CREATE PROCEDURE ");
            writer.Write(this.GetDeleteStoredProcedureName());
            writer.WriteLine();
            // The delete needs no row version parameter, unlike the insert and update procedures,
            // so it is declared with only the key parameters.
            this.GenerateParameters(this.SourceTable.PrimaryKey.MemberColumns, 1, false);
            writer.WriteLine();
            writer.Write( @"AS");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"DELETE FROM");
            writer.WriteLine();
            writer.Write( @"    ");
            writer.Write(this.GetTableOwner());
            writer.Write( @"[");
            writer.Write(this.SourceTable.Name);
            writer.Write( @"]");
            writer.WriteLine();
            writer.Write( @"WHERE");
            writer.WriteLine();
            this.GenerateConditions(this.SourceTable.PrimaryKey.MemberColumns, 1, false);
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"IF @@ERROR!=0 AND @@TRANCOUNT>0 ROLLBACK TRANSACTION");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"IF @@TRANCOUNT=0 BEGIN INSERT INTO #tmpErrors (Error) SELECT 1 BEGIN TRANSACTION END");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"IF EXISTS (SELECT * FROM #tmpErrors) ROLLBACK TRANSACTION");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"IF @@TRANCOUNT>0 BEGIN");
            writer.WriteLine();
            writer.Write( @"PRINT 'Stored procedure creation succeeded.'");
            writer.WriteLine();
            writer.Write( @"COMMIT TRANSACTION");
            writer.WriteLine();
            writer.Write( @"END");
            writer.WriteLine();
            writer.Write( @"ELSE PRINT 'Stored procedure creation failed.'");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"DROP TABLE #tmpErrors");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            this.GenerateProcedureFooter(this.GetDeleteStoredProcedureName());
            writer.WriteLine();
            // Select section, the last of the four; it follows the same frame, so a failure here
            // rolls back only the select procedure.
            this.GenerateProcedureHeader(this.GetSelectStoredProcedureName());
            writer.WriteLine();
            writer.Write( @"SET NUMERIC_ROUNDABORT OFF");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"SET ANSI_PADDING, ANSI_WARNINGS, CONCAT_NULL_YIELDS_NULL, ARITHABORT, QUOTED_IDENTIFIER, ANSI_NULLS ON");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"IF EXISTS (SELECT * FROM tempdb..sysobjects WHERE id=OBJECT_ID('tempdb..#tmpErrors')) DROP TABLE #tmpErrors");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"CREATE TABLE #tmpErrors (Error int)");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"SET XACT_ABORT ON");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"SET TRANSACTION ISOLATION LEVEL SERIALIZABLE");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"BEGIN TRANSACTION");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"PRINT N'Creating ");
            writer.Write(this.GetSelectStoredProcedureName());
            writer.Write( @"'");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"IF EXISTS(SELECT 1 FROM fn_listextendedproperty (NULL, 'SCHEMA', 'dbo', 'PROCEDURE', '");
            writer.Write(this.GetSelectStoredProcedureShortName());
            writer.Write( @"', default, default) WHERE name = 'CustomProcedure' and value = '1')");
            writer.WriteLine();
            writer.Write( @"    BEGIN");
            writer.WriteLine();
            writer.Write( @"        RAISERROR ('The procedure ");
            writer.Write(this.GetSelectStoredProcedureName());
            writer.Write( @" has an Extended Property " + Convert.ToChar(34) + @"CustomProcedure" + Convert.ToChar(34) + @" which means is has been customized. Please review and remove the property if you wish to create the stored procedure.',16,1)");
            writer.WriteLine();
            writer.Write( @"        INSERT INTO #tmpErrors (Error) SELECT 1");
            writer.WriteLine();
            writer.Write( @"    END");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"CREATE PROCEDURE ");
            writer.Write(this.GetSelectStoredProcedureName());
            writer.WriteLine();
            // The parameter list and the WHERE clause built by GenerateFindConditions are both
            // derived from SourceTable.Columns, so adding or removing a column changes both
            // together.
            this.GenerateParameters(this.SourceTable.Columns, 1, false, false, true);
            writer.WriteLine();
            writer.Write( @"AS");
            writer.WriteLine();
            writer.WriteLine();
            // This statement is written into the procedure body, so the chosen IsolationLevel
            // applies each time the procedure runs, independent of the SERIALIZABLE setting that
            // covers only the creation script.
            this.GenerateSetTransactionIsolationLevelStatement(this.IsolationLevel);
            writer.WriteLine();
            writer.Write( @"SELECT");
            writer.WriteLine();
            this.GenerateColumns(this.SourceTable.Columns, 1, true);
            writer.WriteLine();
            writer.Write( @"FROM");
            writer.WriteLine();
            writer.Write( @"    ");
            writer.Write(this.GetTableOwner());
            writer.Write( @"[");
            writer.Write(this.SourceTable.Name);
            writer.Write( @"]");
            writer.WriteLine();
            writer.Write( @"WHERE");
            writer.WriteLine();
            this.GenerateFindConditions(this.SourceTable.Columns, 1);
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"IF @@ERROR!=0 AND @@TRANCOUNT>0 ROLLBACK TRANSACTION");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"IF @@TRANCOUNT=0 BEGIN INSERT INTO #tmpErrors (Error) SELECT 1 BEGIN TRANSACTION END");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            writer.Write( @"IF EXISTS (SELECT * FROM #tmpErrors) ROLLBACK TRANSACTION");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.Write( @"IF @@TRANCOUNT>0 BEGIN");
            writer.WriteLine();
            writer.Write( @"PRINT 'Stored procedure creation succeeded.'");
            writer.WriteLine();
            writer.Write( @"COMMIT TRANSACTION");
            writer.WriteLine();
            writer.Write( @"END");
            writer.WriteLine();
            writer.Write( @"ELSE PRINT 'Stored procedure creation failed.'");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            // This final DROP leaves no #tmpErrors behind when the script ends, whether the select
            // section committed or rolled back.
            writer.Write( @"DROP TABLE #tmpErrors");
            writer.WriteLine();
            writer.Write( @"GO");
            writer.WriteLine();
            writer.WriteLine();
            this.GenerateProcedureFooter(this.GetSelectStoredProcedureName());
        }
    }
    }
    }
    }
}
