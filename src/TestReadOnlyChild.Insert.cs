/*
 * Generates the insert-test section of an NUnit test class for one business object.
 * CreateChildControls registers a single DelegateControl whose inline delegate writes a
 * "Synchronous Insert" region holding a [Test] method named from BusinessClassName, and, when
 * IncludeSilverlightSupport is true, a second "Asynchronous Insert" region whose method name ends
 * in "InsertA". Each method body depends on MainTemplateName: for any of twelve listed
 * main-template file names it is left empty, and for any other value it holds one comment line
 * saying no insert test could be chosen. RuntimeCodeTemplateInfo reports the template's fixed
 * metadata and dependency lists.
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
                /// Declared without partial, so every member of this template is in this file.
                /// </summary>
                public class TestCslaObjectInsertTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                    
                    #region Code Template
                    #region CodeTemplateAttributes
                    #endregion
                    
                    #region Instance Variables
                    
                    /// <summary>
                    /// Null until MainTemplateName is set; a null value takes the default branch of
                    /// both switches in the render delegate.
                    /// </summary>
                    private string _mainTemplateName;
                    #endregion
                    
                    #region Constructor(s)
                    /// <summary>
                    /// Empty; all construction work is the base class's.
                    /// </summary>
                    public TestCslaObjectInsertTemplate() : base() {
                    }
                    #endregion
                    
                    #region Public Methods
                    #endregion
                    
                    #region Properties
                    /// <summary>
                    /// Hidden from the property grid; MainTemplateName and the inherited
                    /// properties stay shown for editing.
                    /// </summary>
                    [Browsable( false)]
                    public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                    {
                        get { return new RuntimeCodeTemplateInfo();}
                    }
                    
                    /// <summary>
                    /// Selects the method bodies written by the render delegate; it is compared by
                    /// exact, case-sensitive string match against file names such as
                    /// "TestReadOnlyChild.Generated.cst".
                    /// </summary>
                    [Category("1. Main Template Name")]
                    [Description("The name of the main template.")]
                    public string MainTemplateName
                    {
                        get{return _mainTemplateName;}
                        set
                        {
                            _mainTemplateName = value;
                            // Raised after the store and on every set, whether or not the value
                            // changed.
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
                    /// The delegate captures this, so BusinessClassName, MainTemplateName and
                    /// IncludeSilverlightSupport are read when the control renders, not when it is
                    /// created; setting them after this method runs still affects the output.
                    /// </summary>
                    protected override void CreateChildControls()
                    {
                        CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                        // The control argument is unused; all text goes to writer, with eight
                        // spaces of indent on member lines and twelve on lines inside a method
                        // body.
                        renderControl.RenderMethod = delegate(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // Example: with BusinessClassName "Order" this writes the line "
                            // #region Synchronous Insert Order Tests", and the second WriteLine
                            // below adds a blank line after it.
                            writer.Write("        #region Synchronous Insert ");
                            writer.Write(this.BusinessClassName );
                            writer.Write(" Tests");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        /// <summary>");
                            writer.WriteLine();
                            writer.Write("        /// Tests the ability to insert");
                            writer.WriteLine();
                            writer.Write("        /// </summary>");
                            writer.WriteLine();
                            writer.Write("        [Test]");
                            writer.WriteLine();
                            // Continuing the example, the method is declared as "public void
                            // TestOrderInsert()"; a null BusinessClassName writes nothing, giving
                            // "TestInsert()".
                            writer.Write("        public void Test");
                            writer.Write(this.BusinessClassName );
                            writer.Write("Insert()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                            // Every listed name only breaks out of the switch, so for these twelve
                            // main templates the generated method body is empty; any other value,
                            // including null or a name that differs only in letter case, goes to
                            // the default branch.
                            switch(MainTemplateName) { case "TestDynamicRoot.Generated.cst":
                            case "TestDynamicRootList.Generated.cst":
                            case "TestEditableChild.Generated.cst":
                            case "TestEditableChildList.Generated.cst":
                            case "TestEditableRoot.Generated.cst":
                            case "TestEditableRootList.Generated.cst":
                            case "TestNameValueList.Generated.cst":
                            case "TestReadOnlyChild.Generated.cst":
                            case "TestReadOnlyChildList.Generated.cst":
                            case "TestReadOnlyRoot.Generated.cst":
                            case "TestReadOnlyRootList.Generated.cst":
                            case "TestSwitchable.Generated.cst":
                            break;
                            default:
                            // The emitted line is a comment in the generated file, so that test
                            // method still compiles and its body holds nothing but this remark.
                            writer.Write("            //Unable to determine type of INSERT test to generate.");
                            writer.WriteLine();
                            break;
                            }
                            
                            // Closes the method and then the region, each followed by a blank
                            // line, so whatever comes next starts after one empty line.
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                            // When this is false the output ends with the synchronous region and
                            // its trailing blank line.
                            if(IncludeSilverlightSupport) {
                            // Writes a line of eight spaces before the async region, so together
                            // with the preceding blank line two lines separate the regions; the
                            // update template writes an empty line here instead.
                            writer.Write("        ");
                            writer.WriteLine();
                            writer.Write("        #region Asynchronous Insert ");
                            writer.Write(this.BusinessClassName );
                            writer.Write(" Tests");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        /// <summary>");
                            writer.WriteLine();
                            writer.Write("        /// Tests the ability to insert");
                            writer.WriteLine();
                            writer.Write("        /// </summary>");
                            writer.WriteLine();
                            writer.Write("        [Test]");
                            writer.WriteLine();
                            writer.Write("        public void Test");
                            writer.Write(this.BusinessClassName );
                            // The async test has the same shape, with an "A" suffix on the name,
                            // for example "TestOrderInsertA()", so both methods can sit in one
                            // generated class.
                            writer.Write("InsertA()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                            // Same twelve names and the same default comment as the synchronous
                            // switch; a change to the accepted names has to be made in both.
                            switch(MainTemplateName) { case "TestDynamicRoot.Generated.cst":
                            case "TestDynamicRootList.Generated.cst":
                            case "TestEditableChild.Generated.cst":
                            case "TestEditableChildList.Generated.cst":
                            case "TestEditableRoot.Generated.cst":
                            case "TestEditableRootList.Generated.cst":
                            case "TestNameValueList.Generated.cst":
                            case "TestReadOnlyChild.Generated.cst":
                            case "TestReadOnlyChildList.Generated.cst":
                            case "TestReadOnlyRoot.Generated.cst":
                            case "TestReadOnlyRootList.Generated.cst":
                            case "TestSwitchable.Generated.cst":
                            break;
                            default:
                            writer.Write("            //Unable to determine type of INSERT test to generate.");
                            writer.WriteLine();
                            break;
                            }
                            
                            // Closing text matches the synchronous region's, including the two
                            // trailing blank lines.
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
                    /// Left empty, so MainTemplateName starts null; inherited properties keep
                    /// their initializers, such as Location "." and IsCSLA40 true.
                    /// </summary>
                    protected override void SetPropertyDefaults()
                    {
                    }
                    
                    /// <summary>
                    /// Overridden without calling the base, so the base handling of unknown
                    /// directive attributes does not run here.
                    /// </summary>
                    protected override void SetUnknownDirectiveAttributes()
                    {
                    }
                    
                    #endregion
                    
                    #region Private Methods
                    #endregion
                    #endregion
                    
                    /// <summary>
                    /// A fixed number shared with this template's info object below, and different
                    /// from the fetch and update templates' values.
                    /// </summary>
                    public override int GetHashCode() {
                        return 45963969;
                    }

                    /// <summary>
                    /// Constant metadata like the other templates' info types; its description,
                    /// file name and first file dependency name the insert template.
                    /// </summary>
                    public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                    {
                        internal RuntimeCodeTemplateInfo() {}

                        /// <summary>
                        /// Built from raw tick counts, so Kind is Unspecified.
                        /// </summary>
                        public DateTime DateCreated {get{return new DateTime(634590111465007922L);}}
                        public DateTime DateModified{get{return new DateTime(634589048403650000L);}}
                        public string Description{get{return "Test CSLA Object Insert";}}
                        public string DirectoryName{get{return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";}}
                        public string FileName{get{return "TestCslaObjectInsert.cst";}}
                        /// <summary>
                        /// Equals DirectoryName followed by FileName.
                        /// </summary>
                        public string FullPath{get{return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst";}}
                        public string CodeBehind{get{return "";}}
                        public string Language{get{return "C#";}}
                        public string TargetLanguage{get{return "C#";}}
                        public string TemplateEncoding{get{return "UTF-8";}}
                        public CodeTemplateOutputType OutputType{get{return CodeTemplateOutputType.Normal;}}
                        public string CodeSmithVersion{get{return "6.0.14056";}}
                        /// <summary>
                        /// The template file comes first, then the four entries of
                        /// AssemblyDependencies in the same order; each read returns a new array.
                        /// </summary>
                        public string[] FileDependencies {
                            get {
                            return new string[] 
                            {
                             	@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectInsert.cst", 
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
                        /// Empty content, and Refresh below does nothing, so this object's answers
                        /// never change after construction.
                        /// </summary>
                        public string GetContent() {
                            return string.Empty;
                        }

                        public void Refresh() { }

                        /// <summary>
                        /// Matches the enclosing template's GetHashCode.
                        /// </summary>
                        public override int GetHashCode() {
                            return 45963969;
                        }
                    }
                }
            }
        }
    }
}
}
