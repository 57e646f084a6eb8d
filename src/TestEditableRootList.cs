#pragma warning disable 1591

namespace _CodeSmith {
    
    
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate {
            public partial class TestEditableRootListTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                public partial class TestEditableRootList : CodeSmith.QuickStart.TestCodeTemplate {
                    public partial class TestCslaObjectCreateTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                        private string _mainTemplateName;

                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                            get {
                                return new QuickStart_cst.NUnitTests.TestEditableRootListTemplate.TestEditableRootList.TestCslaObjectCreateTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        [System.ComponentModel.Category("1. Main Template Name")]
                        [System.ComponentModel.Description("The name of the main template.")]
                        public string MainTemplateName {
                            get {
                                return _mainTemplateName;
                            }
                            set {
                                _mainTemplateName = value;
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        protected override void CreateChildControls() {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }
                        
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                            writer.Write("        #region Synchronous Create ");
                            writer.Write(base.BusinessClassName);
                            writer.Write(" Tests");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        /// <summary>");
                            writer.WriteLine();
                            writer.Write("        /// Tests the ability to create synchronously");
                            writer.WriteLine();
                            writer.Write("        /// </summary>");
                            writer.WriteLine();
                            writer.Write("        [Test]");
                            writer.WriteLine();
                            writer.Write("        public void Test");
                            writer.Write(base.BusinessClassName);
                            writer.Write("Create()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                            switch (MainTemplateName) {
                                case "TestEditableChild.Generated.cst":
                                case "TestEditableChildList.Generated.cst":
                                    writer.Write("            //Create factory method should not be public.");
                                    writer.WriteLine();
                                    writer.Write("            Console.WriteLine(");
                                    writer.Write("\"");
                                    writer.Write("Ensuring create method is not public on this object");
                                    writer.Write("\"");
                                    writer.Write(");");
                                    writer.WriteLine();
                                    writer.Write("            Assert.IsFalse(typeof (");
                                    writer.Write(base.BusinessClassName);
                                    writer.Write(").GetMethod(");
                                    writer.Write("\"");
                                    writer.Write("New");
                                    writer.Write(base.BusinessClassName);
                                    writer.Write("\"");
                                    writer.Write(", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).IsPublic);");
                                    writer.WriteLine();
                                    break;
                                case "TestReadOnlyChild.Generated.cst":
                                case "TestReadOnlyChildList.Generated.cst":
                                case "TestReadOnlyRoot.Generated.cst":
                                case "TestReadOnlyRootList.Generated.cst":
                                case "TestNameValueList.Generated.cst":
                                    writer.Write("            //Create factory method should not exist for this object.");
                                    writer.WriteLine();
                                    writer.Write("            Console.WriteLine(");
                                    writer.Write("\"");
                                    writer.Write("Ensuring create method is not available on this object");
                                    writer.Write("\"");
                                    writer.Write(");");
                                    writer.WriteLine();
                                    writer.Write("            Assert.IsNull(typeof (");
                                    writer.Write(base.BusinessClassName);
                                    writer.Write(").GetMethod(");
                                    writer.Write("\"");
                                    writer.Write("New");
                                    writer.Write(base.BusinessClassName);
                                    writer.Write("\"");
                                    writer.Write("));");
                                    writer.WriteLine();
                                    break;
                                case "TestEditableRoot.Generated.cst":
                                case "TestEditableRootList.Generated.cst":
                                case "TestDynamicRoot.Generated.cst":
                                case "TestDynamicRootList.Generated.cst":
                                    writer.Write("            ");
                                    writer.Write(base.BusinessClassName);
                                    writer.Write(" testObject = ");
                                    writer.Write(base.BusinessClassName);
                                    writer.Write(".New");
                                    writer.Write(base.BusinessClassName);
                                    writer.Write("();");
                                    writer.WriteLine();
                                    writer.Write("            Console.WriteLine(");
                                    writer.Write("\"");
                                    writer.Write("Ensuring not null after create");
                                    writer.Write("\"");
                                    writer.Write(");");
                                    writer.WriteLine();
                                    writer.Write("            Assert.IsNotNull(testObject);");
                                    writer.WriteLine();
                                    writer.Write("            Console.WriteLine(");
                                    writer.Write("\"");
                                    writer.Write("Ensuring IsNew is true");
                                    writer.Write("\"");
                                    writer.Write(");");
                                    writer.WriteLine();
                                    writer.Write("            Assert.AreEqual(testObject.IsNew, true);");
                                    writer.WriteLine();
                                    writer.Write("            Console.WriteLine(");
                                    writer.Write("\"");
                                    writer.Write("Ensuring IsSelfDirty is true");
                                    writer.Write("\"");
                                    writer.Write(");");
                                    writer.WriteLine();
                                    writer.Write("            Assert.AreEqual(testObject.IsSelfDirty, true); ");
                                    writer.WriteLine();
                                    break;
                                case "TestSwitchable.Generated.cst":
                                    writer.Write("            ");
                                    writer.Write(base.BusinessClassName);
                                    writer.Write(" testObject = ");
                                    writer.Write(base.BusinessClassName);
                                    writer.Write(".New");
                                    writer.Write(base.BusinessClassName);
                                    writer.Write("();");
                                    writer.WriteLine();
                                    writer.Write("            Console.WriteLine(");
                                    writer.Write("\"");
                                    writer.Write("Ensuring not null after create");
                                    writer.Write("\"");
                                    writer.Write(");");
                                    writer.WriteLine();
                                    writer.Write("            Assert.IsNotNull(testObject);");
                                    writer.WriteLine();
                                    writer.Write("            Console.WriteLine(");
                                    writer.Write("\"");
                                    writer.Write("Ensuring IsNew is true");
                                    writer.Write("\"");
                                    writer.Write(");");
                                    writer.WriteLine();
                                    writer.Write("            Assert.AreEqual(testObject.IsNew, true);");
                                    writer.WriteLine();
                                    writer.Write("            Console.WriteLine(");
                                    writer.Write("\"");
                                    writer.Write("Ensuring IsSelfDirty is true");
                                    writer.Write("\"");
                                    writer.Write(");");
                                    writer.WriteLine();
                                    writer.Write("            Assert.AreEqual(testObject.IsSelfDirty, true); ");
                                    writer.WriteLine();
                                    break;
                                default:
                                    writer.Write("            //Unable to determine type of CREATE test to generate.");
                                    writer.WriteLine();
                                    break;
                            }
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                            if (base.IncludeSilverlightSupport) {
                                writer.Write("        ");
                                writer.WriteLine();
                                writer.Write("        #region Asynchronous Create ");
                                writer.Write(base.BusinessClassName);
                                writer.Write(" Tests");
                                writer.WriteLine();
                                writer.WriteLine();
                                writer.Write("        /// <summary>");
                                writer.WriteLine();
                                writer.Write("        /// Tests the ability to create synchronously");
                                writer.WriteLine();
                                writer.Write("        /// </summary>");
                                writer.WriteLine();
                                writer.Write("        [Test]");
                                writer.WriteLine();
                                writer.Write("        public void Test");
                                writer.Write(base.BusinessClassName);
                                writer.Write("CreateA()");
                                writer.WriteLine();
                                writer.Write("        {");
                                writer.WriteLine();
                                switch (MainTemplateName) {
                                    case "TestEditableChild.Generated.cst":
                                    case "TestEditableChildList.Generated.cst":
                                        writer.Write("            //Create factory method should not be public.");
                                        writer.WriteLine();
                                        writer.Write("            Console.WriteLine(");
                                        writer.Write("\"");
                                        writer.Write("Ensuring create method is not public on this object");
                                        writer.Write("\"");
                                        writer.Write(");");
                                        writer.WriteLine();
                                        writer.Write("            Assert.IsFalse(typeof (");
                                        writer.Write(base.BusinessClassName);
                                        writer.Write(").GetMethod(");
                                        writer.Write("\"");
                                        writer.Write("New");
                                        writer.Write(base.BusinessClassName);
                                        writer.Write("\"");
                                        writer.Write(", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).IsPublic);");
                                        writer.WriteLine();
                                        break;
                                    case "TestReadOnlyChild.Generated.cst":
                                    case "TestReadOnlyChildList.Generated.cst":
                                    case "TestReadOnlyRoot.Generated.cst":
                                    case "TestReadOnlyRootList.Generated.cst":
                                    case "TestNameValueList.Generated.cst":
                                        writer.Write("            //Create factory method should not exist for this object.");
                                        writer.WriteLine();
                                        writer.Write("            Console.WriteLine(");
                                        writer.Write("\"");
                                        writer.Write("Ensuring create method is not available on this object");
                                        writer.Write("\"");
                                        writer.Write(");");
                                        writer.WriteLine();
                                        writer.Write("            Assert.IsNull(typeof (");
                                        writer.Write(base.BusinessClassName);
                                        writer.Write(").GetMethod(");
                                        writer.Write("\"");
                                        writer.Write("New");
                                        writer.Write(base.BusinessClassName);
                                        writer.Write("\"");
                                        writer.Write("));");
                                        writer.WriteLine();
                                        break;
                                    case "TestEditableRoot.Generated.cst":
                                    case "TestEditableRootList.Generated.cst":
                                    case "TestDynamicRoot.Generated.cst":
                                    case "TestDynamicRootList.Generated.cst":
                                        writer.Write("            ");
                                        writer.Write(base.BusinessClassName);
                                        writer.Write(" testObject = ");
                                        writer.Write(base.BusinessClassName);
                                        writer.Write(".New");
                                        writer.Write(base.BusinessClassName);
                                        writer.Write("();");
                                        writer.WriteLine();
                                        writer.Write("            Console.WriteLine(");
                                        writer.Write("\"");
                                        writer.Write("Ensuring not null after create");
                                        writer.Write("\"");
                                        writer.Write(");");
                                        writer.WriteLine();
                                        writer.Write("            Assert.IsNotNull(testObject);");
                                        writer.WriteLine();
                                        writer.Write("            Console.WriteLine(");
                                        writer.Write("\"");
                                        writer.Write("Ensuring IsNew is true");
                                        writer.Write("\"");
                                        writer.Write(");");
                                        writer.WriteLine();
                                        writer.Write("            Assert.AreEqual(testObject.IsNew, true);");
                                        writer.WriteLine();
                                        writer.Write("            Console.WriteLine(");
                                        writer.Write("\"");
                                        writer.Write("Ensuring IsSelfDirty is true");
                                        writer.Write("\"");
                                        writer.Write(");");
                                        writer.WriteLine();
                                        writer.Write("            Assert.AreEqual(testObject.IsSelfDirty, true); ");
                                        writer.WriteLine();
                                        break;
                                    case "TestSwitchable.Generated.cst":
                                        writer.Write("            ");
                                        writer.Write(base.BusinessClassName);
                                        writer.Write(" testObject = ");
                                        writer.Write(base.BusinessClassName);
                                        writer.Write(".New");
                                        writer.Write(base.BusinessClassName);
                                        writer.Write("();");
                                        writer.WriteLine();
                                        writer.Write("            Console.WriteLine(");
                                        writer.Write("\"");
                                        writer.Write("Ensuring not null after create");
                                        writer.Write("\"");
                                        writer.Write(");");
                                        writer.WriteLine();
                                        writer.Write("            Assert.IsNotNull(testObject);");
                                        writer.WriteLine();
                                        writer.Write("            Console.WriteLine(");
                                        writer.Write("\"");
                                        writer.Write("Ensuring IsNew is true");
                                        writer.Write("\"");
                                        writer.Write(");");
                                        writer.WriteLine();
                                        writer.Write("            Assert.AreEqual(testObject.IsNew, true);");
                                        writer.WriteLine();
                                        writer.Write("            Console.WriteLine(");
                                        writer.Write("\"");
                                        writer.Write("Ensuring IsSelfDirty is true");
                                        writer.Write("\"");
                                        writer.Write(");");
                                        writer.WriteLine();
                                        writer.Write("            Assert.AreEqual(testObject.IsSelfDirty, true);");
                                        writer.WriteLine();
                                        break;
                                    default:
                                        writer.Write("            //Unable to determine type of CREATE test to generate.");
                                        writer.WriteLine();
                                        break;
                                }
                                writer.Write("        }");
                                writer.WriteLine();
                                writer.Write("        #endregion");
                                writer.WriteLine();
                                writer.WriteLine();
                            }
                        }
                        
                        public override int GetHashCode() {
                            return 49611858;
                        }
                        
                        /// <summary>
                        /// Represents the set information about a code template
                        /// that can be loaded either at design time or run-time and
                        /// exposes this information programatically.
                        /// </summary>
                        /// <remarks>
                        /// This class should not be used directly and is
                        /// only provided so that the Code Template can expose
                        /// meta-data via the CodeTemplate.CodeTemplateInfo property.
                        /// </remarks>
                        [System.CodeDom.Compiler.GeneratedCodeAttribute("CodeSmith", "6.0.14056")]
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                            internal RuntimeCodeTemplateInfo() {
                            }
                            
                            public System.DateTime DateCreated {
                                get {
                                    return new System.DateTime(634590111464910282L);
                                }
                            }
                            
                            public System.DateTime DateModified {
                                get {
                                    return new System.DateTime(634589048403490000L);
                                }
                            }
                            
                            public string Description {
                                get {
                                    return "Test CSLA Object Create";
                                }
                            }
                            
                            public string DirectoryName {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTest" +
                                        "s\\Internal\\";
                                }
                            }
                            
                            public string FileName {
                                get {
                                    return "TestCslaObjectCreate.cst";
                                }
                            }
                            
                            public string FullPath {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTest" +
                                        "s\\Internal\\TestCslaObjectCreate.cst";
                                }
                            }
                            
                            public string CodeBehind {
                                get {
                                    return "";
                                }
                            }
                            
                            public string Language {
                                get {
                                    return "C#";
                                }
                            }
                            
                            public string TargetLanguage {
                                get {
                                    return "C#";
                                }
                            }
                            
                            public string TemplateEncoding {
                                get {
                                    return "UTF-8";
                                }
                            }
                            
                            public CodeSmith.Engine.CodeTemplateOutputType OutputType {
                                get {
                                    return CodeSmith.Engine.CodeTemplateOutputType.Normal;
                                }
                            }
                            
                            public string CodeSmithVersion {
                                get {
                                    return "6.0.14056";
                                }
                            }
                            
                            public string[] FileDependencies {
                                get {
                                    string[] files = new string[5];
                                    files[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTest" +
                                        "s\\Internal\\TestCslaObjectCreate.cst";
                                    files[1] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                                    files[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmit" +
                                        "h.SchemaHelper.dll";
                                    files[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmit" +
                                        "h.SchemaHelper.Extensions.dll";
                                    files[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmit" +
                                        "h.QuickStart.dll";
                                    return files;
                                }
                            }
                            
                            public string[] AssemblyDependencies {
                                get {
                                    string[] references = new string[4];
                                    references[0] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                                    references[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmit" +
                                        "h.SchemaHelper.dll";
                                    references[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmit" +
                                        "h.SchemaHelper.Extensions.dll";
                                    references[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmit" +
                                        "h.QuickStart.dll";
                                    return references;
                                }
                            }
                            
                            public string GetContent() {
                                return string.Empty;
                            }
                            
                            public void Refresh() {
                            }
                            
                            public override int GetHashCode() {
                                return 49611858;
                            }
                        }
                    }
                    
                    [CodeSmith.Engine.CodeTemplateAttribute(Language=CodeSmith.Engine.Language.CSharp, TargetLanguage=CodeSmith.Engine.Language.CSharp, Description="Tests the fetch method of an object.")]
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("CodeSmith", "6.0.14056")]
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                            // The body of this region is the twin template's, at NUnitTests.TestDynamicRootTemplate.TestDynamicRootGenerated.TestCslaObjectFetchTemplate.
                            QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestDynamicRootTemplate.TestDynamicRootGenerated.TestCslaObjectFetchTemplate>(this, writer);
                        }

                        private string _mainTemplateName;
                        
                        public TestCslaObjectFetchTemplate() {
                        }
                        
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                            get {
                                return new QuickStart_cst.NUnitTests.TestEditableRootListTemplate.TestEditableRootListGenerated.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo();
                            }
                        }
                        
                        [System.ComponentModel.Description("The name of the main template.")]
                        [System.ComponentModel.Category("1. Main Template Name")]
                        public string MainTemplateName {
                            get {
                                return _mainTemplateName;
                            }
                            set {
                                _mainTemplateName = value;
                                OnPropertyChanged("MainTemplateName");
                            }
                        }
                        
                        protected override void CreateChildControls() {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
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
}
#pragma warning restore 1591
