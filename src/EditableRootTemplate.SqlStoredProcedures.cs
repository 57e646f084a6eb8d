/*
 * Sets up a nested partial template class that writes SQL Server info messages to trace output and
 * renders its content through one delegate control. CreateChildControls registers __RenderMethod1
 * as the render callback. CodeTemplateInfo reports info from the DataAccess SqlStoredProcedures
 * class rather than this nested one.
 */
#define TRACE

namespace _CodeSmith
{
    using System.ComponentModel;
    using System.Diagnostics;
    using global::System;
    using System.Data.SqlClient;
    using CodeSmith.CustomProperties;

    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class Entities : CodeSmith.QuickStart.EntityMasterCodeTemplate
        {
            public partial class EditableRootTemplate : CodeSmith.QuickStart.EntityCodeTemplate
            {
                public partial class SqlStoredProcedures : CodeSmith.QuickStart.DataCodeTemplate
                {
                    /// <summary>
                    /// Its signature matches SqlInfoMessageEventHandler, so it can be attached to a
                    /// SqlConnection's InfoMessage event, writing each message's text as a trace
                    /// line.
                    /// </summary>
                    private void cn_InfoMessage(object sender, SqlInfoMessageEventArgs e)
                    {
                        // Trace.WriteLine emits only when TRACE is defined; the #define above and
                        // the SDK project's default constants both define it.
                        Trace.WriteLine(e.Message);
                    }

                    /// <summary>
                    /// Both name collections start empty for every new instance.
                    /// </summary>
                    private StringCollection _droppedProcedureNames = new StringCollection();
                    private StringCollection _generatedProcedureNames = new StringCollection();

                    public SqlStoredProcedures()
                    {
                    }

                    [Browsable(false)]
                    public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                    {
                        get
                        {
                            // A fresh info object is built on every get.
                            return new QuickStart_cst.DataAccess.SqlStoredProcedures.RuntimeCodeTemplateInfo();
                        }
                    }

                    protected override void CreateChildControls()
                    {
                        // Rendering goes entirely through this one control, which calls
                        // __RenderMethod1.
                        this.Controls.Add(new CodeSmith.Engine.DelegateControl()
                        {
                            RenderMethod = new CodeSmith.Engine.RenderMethod(
                                __RenderMethod1)
                        });
                    }

                    /// <summary>
                    /// Empty override, so no property defaults are applied here.
                    /// </summary>
                    protected override void SetPropertyDefaults()
                    {
                    }

                    protected override void SetUnknownDirectiveAttributes()
                    {
                    }
                }
            }
        }
    }
}
