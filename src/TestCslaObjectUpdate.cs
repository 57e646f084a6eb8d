/*
 * Emits C# source text for update tests of one business class. It writes a synchronous region with
 * one [Test] method and, when IncludeSilverlightSupport is true, a second asynchronous region.
 * BusinessClassName supplies the method names, and MainTemplateName decides whether each body is
 * left empty or gets a placeholder comment. CreateChildControls attaches __RenderMethod1 as the
 * only render step. A nested descriptor returns fixed template facts and the same constant hash as
 * the template.
 */
#pragma warning disable 1591

namespace _CodeSmith {
    using System;
    using System.IO;
    using Microsoft.VisualBasic;
    using CodeSmith.Engine;
    using SchemaExplorer;
    using CodeSmith.SchemaHelper;
    using CodeSmith.QuickStart;

public partial class QuickStart_cst : QuickStartCodeTemplate {

public partial class NUnitTests : EntityMasterCodeTemplate {

public partial class TestDynamicRootTemplate : TestCodeTemplate {

public partial class TestDynamicRootGenerated : TestCodeTemplate {

    /// <summary>
    /// BusinessClassName is read through this without being declared here, so it comes from
    /// TestCodeTemplate.
    /// </summary>
    public class TestCslaObjectUpdateTemplate : TestCodeTemplate {
        
        /// <summary>
        /// Holds MainTemplateName for both switches in the render method; null until set.
        /// </summary>
        private System.String _mainTemplateName;
        
        public TestCslaObjectUpdateTemplate() {
        }
        
        [System.ComponentModel.Browsable(false)]
        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
            get {
                // Returns a new nested descriptor on each read.
                return new RuntimeCodeTemplateInfo();
            }
        }
        
        /// <summary>
        /// The name of the main template.
        /// </summary>
        [System.ComponentModel.Category("1. Main Template Name")]
        [System.ComponentModel.Description("The name of the main template.")]
        public System.String MainTemplateName {
            get {
                return this._mainTemplateName;
            }
            set {
                this._mainTemplateName = value;
                // The store precedes the notification, so listeners see the updated value.
                this.OnPropertyChanged("MainTemplateName");
            }
        }
        
        protected override void CreateChildControls() {
            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
            // Attaches __RenderMethod1 as the render delegate of the single control added here.
            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
            this.Controls.Add(renderControl);
        }
        
        /// <summary>
        /// Empty override: no defaults are applied, so MainTemplateName remains null unless
        /// assigned.
        /// </summary>
        protected override void SetPropertyDefaults() {
        }
        
        /// <summary>
        /// Empty override: unknown directive attributes are ignored.
        /// </summary>
        protected override void SetUnknownDirectiveAttributes() {
        }
        
        /// <summary>
        /// Writes the update test text to writer in a fixed order. With BusinessClassName "Order",
        /// the output opens with "        #region Synchronous Update Order Tests", a blank line, a
        /// summary, [Test] and the signature "public void TestOrderUpdate()". The control parameter
        /// is not used.
        /// </summary>
        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
            
    writer.Write("        #region Synchronous Update ");
    
    writer.Write(this.BusinessClassName);
    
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
    
    writer.Write(this.BusinessClassName);
    
    writer.Write("Update()");
    
    writer.WriteLine();
    
    writer.Write("        {");
    
    writer.WriteLine();
    
                    	// The twelve names, listed in a different order from the insert template,
                    	// all share one empty branch, so those settings leave the test body empty.
                    	// Any other string, or null (which matches no case label), reaches default
                    	// and writes the placeholder comment. The comparison is ordinal and
                    	// case-sensitive.
                    	switch (MainTemplateName) {
                            case "TestEditableChild.Generated.cst":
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
            	
    // Closes the method, then a blank line, #endregion and one more blank line.
    writer.Write("        }");
    
    writer.WriteLine();
    
    writer.WriteLine();
    
    writer.Write("        #endregion");
    
    writer.WriteLine();
    
    writer.WriteLine();
    
    			// The asynchronous block is emitted only when IncludeSilverlightSupport is true;
    			// when it is false, nothing follows the synchronous region.
    			if(IncludeSilverlightSupport)
            	{
            	
    // Starts this branch with an empty line, where the insert template writes a line of eight
    // spaces.
    writer.WriteLine();
    
    writer.Write("        #region Asynchronous Update ");
    
    writer.Write(this.BusinessClassName);
    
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
    
    writer.Write(this.BusinessClassName);
    
    // The A suffix separates this name from the synchronous test: "Order" becomes
    // TestOrderUpdateA.
    writer.Write("UpdateA()");
    
    writer.WriteLine();
    
    writer.Write("        {");
    
    writer.WriteLine();
    
            			// Uses the same twelve names as the first switch, so the synchronous and
            			// asynchronous bodies always match for a given MainTemplateName.
            			switch (MainTemplateName) {
            				case "TestEditableChild.Generated.cst":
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
            	
    // Same placeholder line as the synchronous default branch.
    writer.Write("            //Unable to determine type of UPDATE test to generate.");
    
    writer.WriteLine();
    
            	break;
            	}
            	
    // Ends the asynchronous method and region with the same spacing used after the synchronous
    // block.
    writer.Write("        }");
    
    writer.WriteLine();
    
    writer.WriteLine();
    
    writer.Write("        #endregion");
    
    writer.WriteLine();
    
    writer.WriteLine();
    
    		}
    		
        }
        
        public override int GetHashCode() {
            // A constant hash shared by all instances and by the nested descriptor below.
            return 17397283;
        }
        
        /// <summary>
        /// Describes the template with constants only; the internal constructor keeps creation
        /// inside this assembly.
        /// </summary>
        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
            
            internal RuntimeCodeTemplateInfo() {
            }
            
            public System.DateTime DateCreated {
                get {
                    // Built from a fixed tick count, so every read gives the same value.
                    return new System.DateTime(634590111465017686L);
                }
            }
            
            public System.DateTime DateModified {
                get {
                    return new System.DateTime(634589048404900000L);
                }
            }
            
            public System.String Description {
                get {
                    return "Test CSLA Object Update";
                }
            }
            
            public System.String DirectoryName {
                get {
                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp" +
                        "\\NUnitTests\\Internal\\";
                }
            }
            
            public System.String FileName {
                get {
                    return "TestCslaObjectUpdate.cst";
                }
            }
            
            public System.String FullPath {
                get {
                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp" +
                        "\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst";
                }
            }
            
            public System.String CodeBehind {
                get {
                    // An empty string here means no code-behind file.
                    return "";
                }
            }
            
            public System.String Language {
                get {
                    return "C#";
                }
            }
            
            public System.String TargetLanguage {
                get {
                    return "C#";
                }
            }
            
            public System.String TemplateEncoding {
                get {
                    return "UTF-8";
                }
            }
            
            public CodeSmith.Engine.CodeTemplateOutputType OutputType {
                get {
                    return CodeSmith.Engine.CodeTemplateOutputType.Code;
                }
            }
            
            public System.String CodeSmithVersion {
                get {
                    return "6.0.14056";
                }
            }
            
            public System.String[] FileDependencies {
                get {
                    // Each read returns a new five-slot array: this template's source file, then
                    // the four assemblies that AssemblyDependencies lists, in matching order.
                    System.String[] files = new System.String[5];
                    files[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp" +
                        "\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst";
                    files[1] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                    files[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common" +
                        "\\CodeSmith.SchemaHelper.dll";
                    files[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common" +
                        "\\CodeSmith.SchemaHelper.Extensions.dll";
                    files[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common" +
                        "\\CodeSmith.QuickStart.dll";
                    return files;
                }
            }
            
            public System.String[] AssemblyDependencies {
                get {
                    // A fresh four-slot array every time, so edits by a caller do not carry over
                    // to later reads.
                    System.String[] assemblies = new System.String[4];
                    assemblies[0] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                    assemblies[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common" +
                        "\\CodeSmith.SchemaHelper.dll";
                    assemblies[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common" +
                        "\\CodeSmith.SchemaHelper.Extensions.dll";
                    assemblies[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common" +
                        "\\CodeSmith.QuickStart.dll";
                    return assemblies;
                }
            }
            
            public String GetContent() {
                // Always empty, since this descriptor stores no template text.
                return String.Empty;
            }
            
            /// <summary>
            /// Does nothing, because no value here can change.
            /// </summary>
            public void Refresh() {
            }

            public override int GetHashCode() {
                // Same number as the outer template's hash code.
                return 17397283;
            }
        }
    }
}
}
}
}
}
#pragma warning restore 1591
