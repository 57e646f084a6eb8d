namespace _CodeSmith {
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {
        public partial class Entities : CodeSmith.QuickStart.EntityMasterCodeTemplate {
            public partial class SwitchableObjectTemplate : CodeSmith.QuickStart.EntityCodeTemplate {
                public partial class SqlStoredProcedures : CodeSmith.QuickStart.DataCodeTemplate {
                    /// <summary>
                    /// Would write informational messages from a SQL connection, such as PRINT
                    /// output and low-severity errors, to the trace output; nothing here subscribes
                    /// it to a connection's InfoMessage event, so it is never called.
                    /// </summary>
                    private void cn_InfoMessage(object sender, System.Data.SqlClient.SqlInfoMessageEventArgs e) {
                        System.Diagnostics.Trace.WriteLine(e.Message);
                    }
                    /// <summary>
                    /// Empty lists, one pair per template instance; nothing adds to or reads them,
                    /// since this class renders through its twin.
                    /// </summary>
                    private CodeSmith.CustomProperties.StringCollection _droppedProcedureNames = new CodeSmith.CustomProperties.StringCollection();
                    private CodeSmith.CustomProperties.StringCollection _generatedProcedureNames = new CodeSmith.CustomProperties.StringCollection();
                    public SqlStoredProcedures() {
                    }
                    [System.ComponentModel.Browsable(false)]
                    public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                        get {
                            // Returns a new info object on every access rather than caching one.
                            return new QuickStart_cst.DataAccess.SqlStoredProcedures.RuntimeCodeTemplateInfo();
                        }
                    }
                    protected override void CreateChildControls() {
                        CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                        // Rendering is delegated to __RenderMethod1; without adding this control
                        // to Controls, the template would produce no output.
                        renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(__RenderMethod1);
                        base.Controls.Add(renderControl);
                    }
                    private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                        // The body of this region is the twin template's, at Entities.EditableRootTemplate.SqlStoredProcedures.
                        QuickStart_cst.RenderTwin<QuickStart_cst.Entities.EditableRootTemplate.SqlStoredProcedures>(this, writer);
                    }
                    protected override void SetPropertyDefaults() {
                    }
                    protected override void SetUnknownDirectiveAttributes() {
                    }
                }
            }
        }
    }
}
