/*
 * Delete test template nested under the read-only root list test template. It holds a main
 * template name, but it writes no text of its own: when rendered, it hands its writer to the
 * matching delete template nested under the editable child test templates. CreateChildControls
 * registers a single delegate control whose render method makes that hand-off. The
 * CodeTemplateInfo metadata also comes from that twin's info class.
 */
using System.ComponentModel;
using CodeSmith.Engine;

namespace _CodeSmith
{
    public partial class QuickStart_cst
    {
        public partial class NUnitTests
        {
            public partial class TestReadOnlyRootListTemplate
            {
                public partial class TestReadOnlyRootList
                {
                    public partial class TestCslaObjectDeleteTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Kept for the MainTemplateName property; the render method passes it on to
                        /// the twin delete template, which reads it.
                        /// </summary>
                        private string _mainTemplateName;

                        public TestCslaObjectDeleteTemplate()
                        {
                        }

                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo
                        {
                            // Builds a new metadata object on each read from the twin template's
                            // nested info type rather than from one declared here, so the reported
                            // description and paths are the twin's.
                            get { return new QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.RuntimeCodeTemplateInfo(); }
                        }

                        [Category("1. Main Template Name")]
                        [Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get { return _mainTemplateName; }
                            set
                            {
                                _mainTemplateName = value;
                                // The new value is stored before the change notification is
                                // raised, so anything reacting to the notification reads the
                                // updated name.
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        protected override void CreateChildControls()
                        {
                            // Wraps __RenderMethod1 in a delegate control and adds it to Controls;
                            // rendering this template then runs that method with the output
                            // writer.
                            DelegateControl renderControl = new DelegateControl();
                            renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
                            Controls.Add(renderControl);
                        }

                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // The body of this region is the twin template's, at NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.
                            QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate>(this, writer);
                        }

                        /// <summary>
                        /// Nothing is defaulted here, so MainTemplateName stays null until it is
                        /// assigned.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        /// <summary>
                        /// No extra directive attributes are handled.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }
                    }
                }
            }
        }
    }
}
