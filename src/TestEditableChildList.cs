#pragma warning disable 1591

namespace _CodeSmith {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Xml.Serialization;
    using CodeSmith.Engine;
    using SchemaExplorer;
    using CodeSmith.QuickStart;
    
    #region Template
    
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {
        
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate {
            public partial class TestEditableChildListTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                /// <summary>
                /// Render the main output file
                /// </summary>
                public override void Render(TextWriter writer) {
                    RegisterReferences();
                    
                    TestEditableChildList tests = this.Create<TestEditableChildList>();
                    TestEditableChildListGenerated testsGenerated = this.Create<TestEditableChildListGenerated>();
                    
                    BusinessClassName += "List";
                    
                    CopyPropertiesTo(tests);
                    CopyPropertiesTo(testsGenerated);
                    
                    string customPath = Path.Combine(Location, string.Format("Tests\\Collections\\{0}Tests.cs", BusinessClassName));
                    if (!File.Exists(customPath)) {
                        tests.RenderToFile(customPath, false);
                    }
                    
                    string partialClassPath = Path.Combine(Location, string.Format("Tests\\Collections\\{0}Tests.Generated.cs", BusinessClassName));
                    testsGenerated.RenderToFile(partialClassPath, customPath, true);
                }
                #region Template Properties
                
                [Browsable(false)]
                public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                    get { return new QuickStart_cst.NUnitTests.TestEditableChildListTemplate.RuntimeCodeTemplateInfo(); }
                }
                
                #endregion
                
                #region Render Methods
                
                protected override void CreateChildControls() {
                    DelegateControl renderControl = new DelegateControl();
                    renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
                    Controls.Add(renderControl);
                }
                
                #endregion
                
                #region Helper Methods 
                
                protected override void SetPropertyDefaults() {
                }
                
                protected override void SetUnknownDirectiveAttributes() {
                }
                
                #endregion
                
                #region Render Methods
                
                private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                }
                
                #endregion
                
                #region Basic Overrides
                
                public override int GetHashCode() {
                    return 60784973;
                }
                
                public partial class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                    
                    #region Infrastructure
                    
                    internal RuntimeCodeTemplateInfo() {
                    }
                    
                    #endregion
                    
                    #region ICodeTemplateInfo Implementation
                    
                    public System.DateTime DateCreated {
                        get { return new System.DateTime(634590111464646654L); }
                    }
                    
                    public System.DateTime DateModified {
                        get { return new System.DateTime(634589048401620000L); }
                    }
                    
                    public string Description {
                        get { return "Test CSLA Editable Child List"; }
                    }
                    
                    public string DirectoryName {
                        get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\C" +
                                "Sharp\\NUnitTests\\"; }
                    }
                    
                    public string FileName {
                        get { return "TestEditableChildList.cst"; }
                    }
                    
                    public string FullPath {
                        get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\C" +
                                "Sharp\\NUnitTests\\TestEditableChildList.cst"; }
                    }
                    
                    public string CodeBehind {
                        get { return ""; }
                    }
                    
                    public string Language {
                        get { return "C#"; }
                    }
                    
                    public string TargetLanguage {
                        get { return "C#"; }
                    }
                    
                    public string TemplateEncoding {
                        get { return "UTF-8"; }
                    }
                    
                    public CodeSmith.Engine.CodeTemplateOutputType OutputType {
                        get { return ((CodeSmith.Engine.CodeTemplateOutputType)(2)); }
                    }
                    
                    public string CodeSmithVersion {
                        get { return "6.0.14056"; }
                    }
                    
                    public string[] FileDependencies {
                        get { return new string[] {
                                "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                + "eworks\\Csla\\CSharp\\NUnitTests\\TestEditableChildList.cst",
                                "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                + "eworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableChildList.Generated.cst",
                                "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                + "eworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableChildList.cst",
                                "E:\\Tools\\Generator-60\\AddIns\\CodeSmith.CustomProperties.dll",
                                "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                + "eworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                + "eworks\\Csla\\Common\\CodeSmith.QuickStart.dll",
                                "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll"}; }
                    }
                    
                    public string[] AssemblyDependencies {
                        get { return new string[] {
                                "E:\\Tools\\Generator-60\\AddIns\\CodeSmith.CustomProperties.dll",
                                "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                + "eworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                + "eworks\\Csla\\Common\\CodeSmith.QuickStart.dll",
                                "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll"}; }
                    }
                    
                    public string GetContent() {
                        return System.String.Empty;
                    }
                    
                    public void Refresh() {
                    }
                    
                    public override int GetHashCode() {
                        return 60784973;
                    }
                    
                    #endregion
                }
                
                #endregion
                
                #region Code Templates
                
                /// <summary>
                /// Class TestEditableChildList.
                /// </summary>
                public partial class TestEditableChildList : CodeSmith.QuickStart.TestCodeTemplate {
                    #region Template Properties
                    
                    [Browsable(false)]
                    public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                        get { return new QuickStart_cst.NUnitTests.TestEditableChildListTemplate.TestEditableChildList.RuntimeCodeTemplateInfo(); }
                    }
                    
                    #endregion
                    
                    #region Render Methods
                    
                    protected override void CreateChildControls() {
                        DelegateControl renderControl = new DelegateControl();
                        renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
                        Controls.Add(renderControl);
                    }
                    
                    #endregion
                    
                    #region Helper Methods 
                    
                    protected override void SetPropertyDefaults() {
                    }
                    
                    protected override void SetUnknownDirectiveAttributes() {
                    }
                    
                    #endregion
                    
                    #region Render Methods
                    
                    private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                        writer.Write("//------------------------------------------------------------------------------");
                        writer.WriteLine();
                        writer.Write("// <autogenerated>");
                        writer.WriteLine();
                        writer.Write("//     This code was generated using ");
                        writer.Write(VersionInfo);
                        writer.Write(".");
                        writer.WriteLine();
                        writer.Write("//       Changes to this template will not be lost.");
                        writer.WriteLine();
                        writer.Write("//       If you change the paradigm of your object (editable root to editable child, etc), make sure to update any required editable tests you have written.");
                        writer.WriteLine();
                        writer.Write("//     Template website: http://code.google.com/p/codesmith/");
                        writer.WriteLine();
                        writer.Write("// </autogenerated>");
                        writer.WriteLine();
                        writer.Write("//------------------------------------------------------------------------------");
                        writer.WriteLine();
                        writer.Write("#region Using declarations");
                        writer.WriteLine();
                        writer.WriteLine();
                        writer.Write("using System;");
                        writer.WriteLine();
                        writer.Write("using Csla;");
                        writer.WriteLine();
                        writer.Write("using NUnit.Framework;");
                        writer.WriteLine();
                        writer.Write("using ");
                        writer.Write(BusinessProjectName);
                        writer.Write(";");
                        writer.WriteLine();
                        writer.WriteLine();
                        writer.Write("#endregion");
                        writer.WriteLine();
                        writer.WriteLine();
                        writer.Write("namespace ");
                        writer.Write(TestProjectName);
                        writer.WriteLine();
                        writer.Write("{");
                        writer.WriteLine();
                        writer.Write("    /// <summary>");
                        writer.WriteLine();
                        writer.Write("    /// Generated Unit Tests For ");
                        writer.Write(BusinessClassName);
                        writer.WriteLine();
                        writer.Write("    /// </summary>");
                        writer.WriteLine();
                        writer.Write("    [TestFixture]");
                        writer.WriteLine();
                        writer.Write("    public partial class ");
                        writer.Write(BusinessClassName);
                        writer.Write("Tests");
                        writer.WriteLine();
                        writer.Write("    {");
                        writer.WriteLine();
                        writer.Write("        //Write your unit tests for ");
                        writer.Write(BusinessClassName);
                        writer.Write(" here.");
                        writer.WriteLine();
                        writer.Write("    }");
                        writer.WriteLine();
                        writer.Write("}");
                    }
                    
                    #endregion
                    
                    #region Basic Overrides
                    
                    public override int GetHashCode() {
                        return 33413631;
                    }
                    
                    public partial class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                        
                        #region Infrastructure
                        
                        internal RuntimeCodeTemplateInfo() {
                        }
                        
                        #endregion
                        
                        #region ICodeTemplateInfo Implementation
                        
                        public System.DateTime DateCreated {
                            get { return new System.DateTime(634590111465125090L); }
                        }
                        
                        public System.DateTime DateModified {
                            get { return new System.DateTime(634589048404120000L); }
                        }
                        
                        public string Description {
                            get { return "Test CSLA Dynamic Root"; }
                        }
                        
                        public string DirectoryName {
                            get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram" +
                                    "eworks\\Csla\\CSharp\\NUnitTests\\Internal\\"; }
                        }
                        
                        public string FileName {
                            get { return "TestEditableChildList.cst"; }
                        }
                        
                        public string FullPath {
                            get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram" +
                                    "eworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableChildList.cst"; }
                        }
                        
                        public string CodeBehind {
                            get { return ""; }
                        }
                        
                        public string Language {
                            get { return "C#"; }
                        }
                        
                        public string TargetLanguage {
                            get { return "C#"; }
                        }
                        
                        public string TemplateEncoding {
                            get { return "UTF-8"; }
                        }
                        
                        public CodeSmith.Engine.CodeTemplateOutputType OutputType {
                            get { return ((CodeSmith.Engine.CodeTemplateOutputType)(0)); }
                        }
                        
                        public string CodeSmithVersion {
                            get { return "6.0.14056"; }
                        }
                        
                        public string[] FileDependencies {
                            get { return new string[] {
                                    "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                    + "eworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableChildList.cst",
                                    "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                    + "eworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectDelete.cst",
                                    "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                    + "eworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectCreate.cst",
                                    "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                    + "eworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst",
                                    "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                    + "eworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst",
                                    "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                    + "eworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst",
                                    "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                    + "eworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                    "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                    + "eworks\\Csla\\Common\\CodeSmith.QuickStart.dll"}; }
                        }
                        
                        public string[] AssemblyDependencies {
                            get { return new string[] {
                                    "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                    + "eworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll"	,
                                    "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                    + "eworks\\Csla\\Common\\CodeSmith.QuickStart.dll"}; }
                        }
                        
                        public string GetContent() {
                            return System.String.Empty;
                        }
                        
                        public void Refresh() {
                        }
                        
                        public override int GetHashCode() {
                            return 33413631;
                        }
                        
                        #endregion
                    }
                    
                    /// <summary>
                    /// Class TestCslaObjectCreateTemplate.
                    /// </summary>
                    public partial class TestCslaObjectCreateTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                        #region Fields
                        
                        private string _mainTemplateName;
                        
                        #endregion
                        
                        #region Template Properties
                        
                        [Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                            get { return new QuickStart_cst.NUnitTests.TestEditableRootListTemplate.TestEditableRootList.TestCslaObjectCreateTemplate.RuntimeCodeTemplateInfo(); }
                        }
                        
                        #endregion
                        
                        #region Properties
                        
                        [Category("1. Main Template Name")]
                        [Description("The name of the main template.")]
                        public string MainTemplateName {
                            get { return _mainTemplateName; }
                            set {
                                _mainTemplateName = value;
                                OnPropertyChanged("MainTemplateName");
                            }
                        }
                        
                        #endregion
                        
                        #region Render Methods
                        
                        protected override void CreateChildControls() {
                            DelegateControl renderControl = new DelegateControl();
                            renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
                            Controls.Add(renderControl);
                        }
                        
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                            // The body of this region is the twin template's, at NUnitTests.TestEditableRootListTemplate.TestEditableRootList.TestCslaObjectCreateTemplate.
                            QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableRootListTemplate.TestEditableRootList.TestCslaObjectCreateTemplate>(this, writer);
                        }
                        
                        #endregion
                        
                        #region Helper Methods 
                        
                        protected override void SetPropertyDefaults() {
                        }
                        
                        protected override void SetUnknownDirectiveAttributes() {
                        }

                        #endregion
                    }
                    
                    #endregion
                }
                
                #endregion
            }
        }
    }
    
    #endregion
}

#pragma warning restore 1591
