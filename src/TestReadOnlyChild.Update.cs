/*
 * Generates the update-test section of an NUnit test class for one business object. The single
 * DelegateControl registered in CreateChildControls writes a "Synchronous Update" region with a
 * [Test] method named after BusinessClassName, then, only when IncludeSilverlightSupport is true,
 * an "Asynchronous Update" region whose method name ends in "UpdateA". MainTemplateName decides
 * each body: for any of twelve listed main-template file names it stays empty, otherwise it holds
 * a comment line saying no update test could be chosen. The accepted names are those of the insert
 * template, listed in a different order, and RuntimeCodeTemplateInfo reports this template's
 * constant metadata.
 */
namespace _CodeSmith {
using System;
using System.IO;
using System.ComponentModel;
using CodeSmith.Engine;
using SchemaExplorer;
using CodeSmith.SchemaHelper;

public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {
    
    public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate {
        
        public partial class TestReadOnlyChildTemplate : CodeSmith.QuickStart.TestCodeTemplate {
            
            public partial class TestReadOnlyChild : CodeSmith.QuickStart.TestCodeTemplate {
                
                /// <summary>
                /// Not partial, so the whole template is declared in this file.
                /// </summary>
                public class TestCslaObjectUpdateTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                    
                    #region Code Template
                    #region CodeTemplateAttributes
                    #endregion
                    
                    #region Instance Variables
                    
                    /// <summary>
                    /// Starts null, which sends both switches in the render delegate to their
                    /// default branch until a name is assigned.
                    /// </summary>
                    private string _mainTemplateName;
                    #endregion
                    
                    #region Constructor(s)
                    /// <summary>
                    /// Empty; construction is entirely the base class's.
                    /// </summary>
                    public TestCslaObjectUpdateTemplate() : base() {
                    }
                    #endregion
                    
                    #region Public Methods
                    #endregion
                    
                    #region Properties
                    /// <summary>
                    /// Hidden from the property grid; each read returns a new
                    /// RuntimeCodeTemplateInfo with the same constant values.
                    /// </summary>
                    [Browsable( false)]
                    public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                    {
                        get { return new RuntimeCodeTemplateInfo();}
                    }
                    
                    /// <summary>
                    /// Compared by exact, case-sensitive match against the twelve file names in the
                    /// render delegate; a value such as "testeditablechild.generated.cst" does not
                    /// match.
                    /// </summary>
                    [Category("1. Main Template Name")]
                    [Description("The name of the main template.")]
                    public string MainTemplateName
                    {
                        get{return _mainTemplateName;}
                        set
                        {
                            _mainTemplateName = value;
                            // Raised after the field is stored, on every set, even if the value is
                            // unchanged.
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
                    /// The delegate closes over this, so the properties it reads take their values
                    /// at render time, not at the moment the control is created.
                    /// </summary>
                    protected override void CreateChildControls()
                    {
                        CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                        // The control parameter is unused; text is written only to writer, with
                        // member lines indented eight spaces and method-body lines twelve.
                        renderControl.RenderMethod = delegate(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // Example: BusinessClassName "Invoice" gives the line "        #region
                            // Synchronous Update Invoice Tests" followed by one blank line from
                            // the second WriteLine.
                            writer.Write("        #region Synchronous Update ");
                            writer.Write(this.BusinessClassName );
                            writer.Write(" Tests");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        /// <summary>");
                            writer.WriteLine();
                            writer.Write("        /// Tests the ability to update");
                            writer.WriteLine();
                            writer.Write("        /// </summary>");
                            writer.WriteLine();
                            writer.Write("        [Test]");
                            writer.WriteLine();
                            // Continuing the example this writes "        public void
                            // TestInvoiceUpdate()"; a null BusinessClassName writes nothing,
                            // leaving "TestUpdate()".
                            writer.Write("        public void Test");
                            writer.Write(this.BusinessClassName );
                            writer.Write("Update()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                            // Each listed name falls through to a bare break, so a matching
                            // MainTemplateName leaves the test method body empty; null or any
                            // unlisted string reaches the default branch.
                            switch(MainTemplateName) { case "TestEditableChild.Generated.cst":
                            case "TestEditableChildList.Generated.cst":
                            case "TestReadOnlyChild.Generated.cst":
                            case "TestReadOnlyChildList.Generated.cst":
                            case "TestReadOnlyRoot.Generated.cst":
                            case "TestReadOnlyRootList.Generated.cst":
                            case "TestDynamicRoot.Generated.cst":
                            case "TestDynamicRootList.Generated.cst":
                            case "TestEditableRoot.Generated.cst":
                            case "TestEditableRootList.Generated.cst":
                            case "TestNameValueList.Generated.cst":
                            case "TestSwitchable.Generated.cst":
                            break;
                            default:
                            // Written as a comment line inside the generated method, so the
                            // generated file still compiles with a body that holds only this text.
                            writer.Write("            //Unable to determine type of UPDATE test to generate.");
                            writer.WriteLine();
                            break;
                            }
                            
                            // Closes the method and the region, each followed by a blank line
                            // before the next section.
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                            // When false, nothing follows the synchronous region.
                            if(IncludeSilverlightSupport) {
                            // An empty line here, on top of the blank line already written, leaves
                            // two empty lines between the regions; the insert template writes
                            // eight spaces on that line instead.
                            writer.WriteLine();
                            writer.Write("        #region Asynchronous Update ");
                            writer.Write(this.BusinessClassName );
                            writer.Write(" Tests");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        /// <summary>");
                            writer.WriteLine();
                            writer.Write("        /// Tests the ability to update");
                            writer.WriteLine();
                            writer.Write("        /// </summary>");
                            writer.WriteLine();
                            writer.Write("        [Test]");
                            writer.WriteLine();
                            writer.Write("        public void Test");
                            writer.Write(this.BusinessClassName );
                            // The "A" suffix keeps the async method name apart from the
                            // synchronous one, for example "TestInvoiceUpdateA()" beside
                            // "TestInvoiceUpdate()".
                            writer.Write("UpdateA()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                            // Repeats the synchronous switch exactly; the two lists have to stay
                            // identical or the two tests will differ for the same main template.
                            switch(MainTemplateName) { case "TestEditableChild.Generated.cst":
                            case "TestEditableChildList.Generated.cst":
                            case "TestReadOnlyChild.Generated.cst":
                            case "TestReadOnlyChildList.Generated.cst":
                            case "TestReadOnlyRoot.Generated.cst":
                            case "TestReadOnlyRootList.Generated.cst":
                            case "TestDynamicRoot.Generated.cst":
                            case "TestDynamicRootList.Generated.cst":
                            case "TestEditableRoot.Generated.cst":
                            case "TestEditableRootList.Generated.cst":
                            case "TestNameValueList.Generated.cst":
                            case "TestSwitchable.Generated.cst":
                            break;
                            default:
                            writer.Write("            //Unable to determine type of UPDATE test to generate.");
                            writer.WriteLine();
                            break;
                            }
                            
                            // Same closing text as the synchronous region, including two trailing
                            // blank lines.
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                            }
                            
                        };
                        // The delegate is the only control this method adds.
                        Controls.Add( renderControl);
                    }
                    
                    /// <summary>
                    /// Empty, so no property receives a default here and MainTemplateName stays
                    /// null until assigned.
                    /// </summary>
                    protected override void SetPropertyDefaults()
                    {
                    }
                    
                    /// <summary>
                    /// Overridden without calling the base, so the base handling of unknown
                    /// directive attributes is skipped.
                    /// </summary>
                    protected override void SetUnknownDirectiveAttributes()
                    {
                    }
                    
                    #endregion
                    
                    #region Private Methods
                    #endregion
                    #endregion
                    
                    /// <summary>
                    /// A fixed number, also returned by this template's info object, and different
                    /// from the insert and fetch templates' values.
                    /// </summary>
                    public override int GetHashCode() {
                        return 17397283;
                    }

                    /// <summary>
                    /// Every member returns a constant naming the update template file; nothing is
                    /// computed or read at run time.
                    /// </summary>
                    public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                    {
                        internal RuntimeCodeTemplateInfo() {}

                        /// <summary>
                        /// Both dates are built from raw tick counts, so their Kind is Unspecified.
                        /// </summary>
                        public DateTime DateCreated {get{return new DateTime(634590111465017686L);}}
                        public DateTime DateModified{get{return new DateTime(634589048404900000L);}}
                        public string Description{get{return "Test CSLA Object Update";}}
                        public string DirectoryName{get{return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";}}
                        public string FileName{get{return "TestCslaObjectUpdate.cst";}}
                        /// <summary>
                        /// Equals DirectoryName followed by FileName; keep them in step.
                        /// </summary>
                        public string FullPath{get{return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst";}}
                        public string CodeBehind{get{return "";}}
                        public string Language{get{return "C#";}}
                        public string TargetLanguage{get{return "C#";}}
                        public string TemplateEncoding{get{return "UTF-8";}}
                        public CodeTemplateOutputType OutputType{get{return CodeTemplateOutputType.Normal;}}
                        public string CodeSmithVersion{get{return "6.0.14056";}}
                        /// <summary>
                        /// The template file comes first, then the four AssemblyDependencies
                        /// entries in the same order; a new array is built on each read.
                        /// </summary>
                        public string[] FileDependencies {
                            get {
                            return new string[] 
                            {
                             	@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectUpdate.cst", 
                                @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", 
                                @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", 
                                @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", 
                                @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"
                            };
                            }
                        }
                        public string[] AssemblyDependencies {
                            get {
                            return new string[] 
                            {
                             	@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", 
                                @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", 
                                @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", 
                                @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"
                            };
                            }
                        }

                        /// <summary>
                        /// Empty content; with Refresh doing nothing, the object's answers never
                        /// change after construction.
                        /// </summary>
                        public string GetContent() {
                            return string.Empty;
                        }

                        public void Refresh() { }

                        public override int GetHashCode() {
                            return 17397283;
                        }
                    }
                }
            }
        }
    }
}
}
