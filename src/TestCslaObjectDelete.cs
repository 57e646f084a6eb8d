/*
 * Declares a template that exposes a MainTemplateName setting and writes no text of its own. When
 * its child controls are built, it adds one delegate control whose render step passes this
 * instance and the output writer to QuickStart_cst.RenderTwin, with another nested template type
 * as the type argument. CreateChildControls is the only place that delegate is attached.
 */
#pragma warning disable 1591

namespace _CodeSmith {
    using System;
    using Microsoft.VisualBasic;
    using CodeSmith.Engine;
    using SchemaExplorer;
    using CodeSmith.SchemaHelper;
    using CodeSmith.QuickStart;

public partial class QuickStart_cst : QuickStartCodeTemplate {

public partial class NUnitTests : EntityMasterCodeTemplate {

public partial class TestDynamicRootTemplate : TestCodeTemplate {

public partial class TestDynamicRootGenerated : TestCodeTemplate {

    public partial class TestCslaObjectDeleteTemplate : TestCodeTemplate {
        
        /// <summary>
        /// Backing store for MainTemplateName; it stays null until the property is assigned.
        /// </summary>
        private System.String _mainTemplateName;
        
        public TestCslaObjectDeleteTemplate() {
        }
        
        [System.ComponentModel.Browsable(false)]
        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
            get {
                // Builds a new info object on every read, so callers never share one instance.
                return new QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.RuntimeCodeTemplateInfo();
            }
        }
        
        /// <summary>
        /// The name of the main template.
        /// </summary>
        [System.ComponentModel.Description("The name of the main template.")]
        [System.ComponentModel.Category("1. Main Template Name")]
        public System.String MainTemplateName {
            get {
                return this._mainTemplateName;
            }
            set {
                this._mainTemplateName = value;
                // The notification follows the store, so a listener that reads MainTemplateName
                // back sees the new value.
                this.OnPropertyChanged("MainTemplateName");
            }
        }
        
        protected override void CreateChildControls() {
            // Wraps __RenderMethod1 in a delegate control and adds it to Controls.
            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
            this.Controls.Add(renderControl);
        }
        
        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
            // The body of this region is the twin template's, at NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.
            QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate>(this, writer);
        }

        /// <summary>
        /// Empty override: no defaults are applied, so MainTemplateName keeps whatever was
        /// assigned, null otherwise.
        /// </summary>
        protected override void SetPropertyDefaults() {
        }
        
        /// <summary>
        /// Empty override: unknown directive attributes are ignored.
        /// </summary>
        protected override void SetUnknownDirectiveAttributes() {
        }
    }
}
}
}
}
}
#pragma warning restore 1591
