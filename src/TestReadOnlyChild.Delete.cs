/*
 * Declares a delete-test template, nested under the read-only-child test templates, whose output
 * and reported metadata both come from the twin template in the editable-child tree.
 * CreateChildControls adds a single DelegateControl bound to __RenderMethod1, which passes this
 * instance and the output writer on to RenderTwin. CodeTemplateInfo returns the twin's
 * RuntimeCodeTemplateInfo rather than one of its own. The only state this class adds is
 * MainTemplateName, so changes to the generated delete test belong in the twin, not here.
 */
namespace _CodeSmith {
using System.ComponentModel;
using CodeSmith.Engine;
using SchemaExplorer;
using CodeSmith.SchemaHelper;

public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {
    
    public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate {
        
        public partial class TestReadOnlyChildTemplate : CodeSmith.QuickStart.TestCodeTemplate {
            
            public partial class TestReadOnlyChild : CodeSmith.QuickStart.TestCodeTemplate {
                
                public partial class TestCslaObjectDeleteTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                    
                    #region Code Template
                    #region CodeTemplateAttributes
                    #endregion
                    
                    #region Instance Variables
                    
                    /// <summary>
                    /// Remains null until set; the twin template reads it through CopyPropertiesTo.
                    /// </summary>
                    private string _mainTemplateName;
                    #endregion
                    
                    #region Constructor(s)
                    /// <summary>
                    /// Empty, so construction is left to the base class, and SetPropertyDefaults
                    /// below sets nothing either.
                    /// </summary>
                    public TestCslaObjectDeleteTemplate() : base() {
                    }
                    #endregion
                    
                    #region Public Methods
                    #endregion
                    
                    #region Properties
                    [Browsable( false)]
                    public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                    {
                        // A new twin info object is created on each read, so the file name, path,
                        // description and dependencies reported for this template are the twin's
                        // values, not values of its own.
                        get { return new QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.RuntimeCodeTemplateInfo();}
                    }
                    
                    [Category("1. Main Template Name")]
                    [Description("The name of the main template.")]
                    public string MainTemplateName
                    {
                        get{return _mainTemplateName;}
                        set
                        {
                            _mainTemplateName = value;
                            // The notification is raised after the field is stored, and on every
                            // set, even when the new value equals the old one.
                            OnPropertyChanged("MainTemplateName");
                        }
                    }
                    
                    #endregion
                    
                    #region Service Properties
                    #endregion
                    
                    #region Event Handlers
                    #endregion
                    
                    #region Protected Methods
                    /// <summary>
                    /// Binding a render method here keeps this class free of template text; all of
                    /// its output passes through __RenderMethod1.
                    /// </summary>
                    protected override void CreateChildControls()
                    {
                        CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                        renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(__RenderMethod1);
                        Controls.Add( renderControl);
                    }
                    
                    protected override void SetPropertyDefaults()
                    {
                    }
                    
                    /// <summary>
                    /// Overridden without calling the base, so the base handling of unknown
                    /// directive attributes does not run for this template.
                    /// </summary>
                    protected override void SetUnknownDirectiveAttributes()
                    {
                    }
                    #endregion
                    
                    #region Private Methods
                    /// <summary>
                    /// The control argument is not used; only this instance and the writer are
                    /// passed on.
                    /// </summary>
                    private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                    {
                        // The body of this region is the twin template's, at
                        // NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.
                        QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate>(this, writer);
                    }
                    #endregion
                    #endregion
                }
            }
        }
    }
}
}
