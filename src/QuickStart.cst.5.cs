namespace _CodeSmith
{
    using System;
    using System.IO;
    using System.Data.SqlClient;
    using System.Data.Common;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using CodeSmith.Engine;
    using SchemaExplorer;
    using CodeSmith.CustomProperties;
    using CodeSmith.QuickStart;

    public partial class QuickStart_cst : QuickStartCodeTemplate
    {
        public partial class NUnitTests : EntityMasterCodeTemplate
        {
            public partial class TestEditableChildListTemplate : TestCodeTemplate
            {
                public partial class TestEditableChildListGenerated : TestCodeTemplate
                {
                    public partial class TestCslaObjectFetchTemplate : TestCodeTemplate
                    {
                        
                        /// <summary>
                        /// A fixed value, the same as the one returned by the nested
                        /// RuntimeCodeTemplateInfo, so the template and its info object report
                        /// matching hash codes. Keep the two in step if either changes.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 666144;
                        }
                        /// <summary>
                        /// Describes the template file to the generator: its name, languages,
                        /// encoding, output type and the files and assemblies it depends on. All
                        /// values are fixed when the class is built, so nothing here reads the disk
                        /// at run time.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
                        {
                            /// <summary>
                            /// Internal so that only code in this assembly, such as the template's
                            /// CodeTemplateInfo getter, can create the info object.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }
                            #region ICodeTemplateInfo Members
                    
                            public DateTime DateCreated
                            {
                                get
                                {
                                    // A constant tick count, so every instance reports the same
                                    // creation time.
                                    return new DateTime(634590111464998158L);
                                }
                            }
                    
                            public DateTime DateModified
                            {
                                get
                                {
                                    // A constant tick count, fixed like DateCreated.
                                    return new DateTime(634589048405990000L);
                                }
                            }
                    
                            public string Description
                            {
                                get
                                {
                                    return "Test CSLA Object Fetch";
                                }
                            }
                    
                            public string DirectoryName
                            {
                                get
                                {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";
                                }
                            }
                    
                            public string FileName
                            {
                                get
                                {
                                    return "TestCslaObjectFetch.cst";
                                }
                            }
                    
                            public string FullPath
                            {
                                get
                                {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst";
                                }
                            }
                    
                            public string CodeBehind
                            {
                                get
                                {
                                    // Empty because this template has no separate code-behind
                                    // file.
                                    return "";
                                }
                            }
                    
                            public string Language
                            {
                                get
                                {
                                    return "C#";
                                }
                            }
                    
                            public string TargetLanguage
                            {
                                get
                                {
                                    return "C#";
                                }
                            }
                    
                            public string TemplateEncoding
                            {
                                get
                                {
                                    return "UTF-8";
                                }
                            }
                    
                            public CodeTemplateOutputType OutputType
                            {
                                get
                                {
                                    // Single means the template renders into one output rather
                                    // than several.
                                    return CodeTemplateOutputType.Single;
                                }
                            }
                    
                            public string CodeSmithVersion
                            {
                                get
                                {
                                    return "6.0.14056";
                                }
                            }
                    
                            public string[] FileDependencies
                            {
                                get
                                {
                                    // The template file comes first, followed by the same
                                    // assemblies listed in AssemblyDependencies. A change to
                                    // either list should be made in both.
                                    return new string[] {
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectFetch.cst",
                                            @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};
                                }
                            }
                    
                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    return new string[] {
                                            @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};
                                }
                            }
                    
                            /// <summary>
                            /// Always empty. The template text is not kept on this info object.
                            /// </summary>
                            public string GetContent()
                            {
                                return string.Empty;
                            }
                            /// <summary>
                            /// Does nothing, because every value is constant and there is nothing
                            /// to reload.
                            /// </summary>
                            public void Refresh()
                            {
                            }
                    
                            /// <summary>
                            /// Must equal the owning template's GetHashCode value.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 666144;
                            }
                            #endregion
                        }
                    }
                    /// <summary>
                    /// Renders NUnit insert test stubs for one business class: always a synchronous
                    /// region, and an asynchronous one only when IncludeSilverlightSupport is true.
                    /// </summary>
                    public class TestCslaObjectInsertTemplate : TestCodeTemplate
                    {
                        private string _mainTemplateName;
                        
                        public TestCslaObjectInsertTemplate()
                        {
                        }

                        /// <summary>
                        /// Hidden from the property grid, because this is metadata and not a
                        /// setting a user edits.
                        /// </summary>
                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo
                        { 
                            get
                            {
                                // A new info object is built on each read. Callers should not rely
                                // on getting back the same instance.
                                return new QuickStart_cst.NUnitTests.TestEditableChildListTemplate.TestEditableChildListGenerated.TestCslaObjectInsertTemplate.RuntimeCodeTemplateInfo();
                            }
                        }
                        
                        /// <summary>
                        /// Chooses which stub body the render method writes. Values outside the
                        /// known switch cases, including null, produce the "unable to determine"
                        /// note.
                        /// </summary>
                        [Category("1. Main Template Name")]
                        [Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get
                            {
                                return this._mainTemplateName;
                            }
                            set
                            {
                                // The value is stored before OnPropertyChanged is raised, so
                                // listeners that read MainTemplateName get the new value.
                                this._mainTemplateName = value;
                                OnPropertyChanged("MainTemplateName");
                            }
                        }
                        
                        /// <summary>
                        /// The whole output comes from a single DelegateControl whose render
                        /// callback is __RenderMethod1. Any control added later renders after it.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl control = new CodeSmith.Engine.DelegateControl();
                            control.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(control);
                        }
                        /// <summary>
                        /// Left empty on purpose: MainTemplateName has no default and stays null
                        /// until it is set.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }
                        /// <summary>
                        /// Writes the insert test regions. Every emitted line starts with eight
                        /// spaces so it lines up as a member inside the test class that encloses
                        /// it.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                    writer.Write("        #region Synchronous Insert ");
                    // BusinessClassName is written as it is and is not checked. If it is empty,
                    // the region header still appears, without a class name.
                    writer.Write(this.BusinessClassName);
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
                    // The method name is built from three writes. For a business class named Order
                    // the result is "public void TestOrderInsert()".
                    writer.Write("        public void Test");
                    writer.Write(this.BusinessClassName);
                    writer.Write("Insert()");
                    writer.WriteLine();
                    writer.Write("        {");
                    writer.WriteLine();
                    // Each known main template name leaves the method body empty. Any other value,
                    // null included, falls to default, because C# sends a null string to the
                    // default case.
                    switch (MainTemplateName)
                    {
                        case "TestDynamicRoot.Generated.cst":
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
                    // The note is written as a comment inside the generated method, so the
                    // generated file still compiles even when the type is unknown.
                    writer.Write("            //Unable to determine type of INSERT test to generate.");
                    writer.WriteLine();
                            break;
                    }
                    // The closing brace is written whichever switch branch ran, so the generated
                    // method is always closed.
                    writer.Write("        }");
                    writer.WriteLine();
                    writer.WriteLine();
                    writer.Write("        #endregion");
                    writer.WriteLine();
                    writer.WriteLine();
                    // The asynchronous region is emitted only when IncludeSilverlightSupport is
                    // true. Otherwise the output ends after the synchronous region.
                    if (this.IncludeSilverlightSupport)
                    {
                    // Writes a line containing only eight spaces, which separates this region from
                    // the synchronous one.
                    writer.Write("        ");
                    writer.WriteLine();
                    writer.Write("        #region Asynchronous Insert ");
                    writer.Write(this.BusinessClassName);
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
                    // The "A" suffix keeps the asynchronous name apart from the synchronous one.
                    // For Order this gives "TestOrderInsertA()", so both methods can sit in one
                    // class.
                    writer.Write("        public void Test");
                    writer.Write(this.BusinessClassName);
                    writer.Write("InsertA()");
                    writer.WriteLine();
                    writer.Write("        {");
                    writer.WriteLine();
                    // Same case list as the synchronous switch. Keep the two identical so both
                    // stubs agree on which types are known.
                    switch (MainTemplateName)
                    {
                        case "TestDynamicRoot.Generated.cst":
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
                    writer.Write("        }");
                    writer.WriteLine();
                    writer.WriteLine();
                    writer.Write("        #endregion");
                    writer.WriteLine();
                    writer.WriteLine();
                    }
                
                        }
                        /// <summary>
                        /// Matches the GetHashCode value in this template's
                        /// RuntimeCodeTemplateInfo.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 45963969;
                        }
                        /// <summary>
                        /// Fixed metadata for the insert template, in the same shape as the other
                        /// info classes.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
                        {
                            internal RuntimeCodeTemplateInfo()
                            {
                            }
                            #region ICodeTemplateInfo Members
                    
                            public DateTime DateCreated
                            {
                                get
                                {
                                    return new DateTime(634590111465007922L);
                                }
                            }
                    
                            public DateTime DateModified
                            {
                                get
                                {
                                    return new DateTime(634589048403650000L);
                                }
                            }
                    
                            public string Description
                            {
                                get
                                {
                                    return "Test CSLA Object Insert";
                                }
                            }
                    
                            public string DirectoryName
                            {
                                get
                                {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";
                                }
                            }
                    
                            public string FileName
                            {
                                get
                                {
                                    return "TestCslaObjectInsert.cst";
                                }
                            }
                    
                            public string FullPath
                            {
                                get
                                {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst";
                                }
                            }
                    
                            public string CodeBehind
                            {
                                get
                                {
                                    return "";
                                }
                            }
                    
                            public string Language
                            {
                                get
                                {
                                    return "C#";
                                }
                            }
                    
                            public string TargetLanguage
                            {
                                get
                                {
                                    return "C#";
                                }
                            }
                    
                            public string TemplateEncoding
                            {
                                get
                                {
                                    return "UTF-8";
                                }
                            }
                    
                            public CodeTemplateOutputType OutputType
                            {
                                get
                                {
                                    return CodeTemplateOutputType.Single;
                                }
                            }
                    
                            public string CodeSmithVersion
                            {
                                get
                                {
                                    return "6.0.14056";
                                }
                            }
                    
                            public string[] FileDependencies
                            {
                                get
                                {
                                    return new string[] {
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectInsert.cst",
                                            @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};
                                }
                            }
                    
                            /// <summary>
                            /// The same assembly list that follows the template file in
                            /// FileDependencies.
                            /// </summary>
                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    return new string[] {
                                            @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};
                                }
                            }
                    
                            public string GetContent()
                            {
                                return string.Empty;
                            }
                            public void Refresh()
                            {
                            }
                    
                            /// <summary>
                            /// Must stay equal to the template's own GetHashCode value.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 45963969;
                            }
                            #endregion
                        }
                    }
                    /// <summary>
                    /// Renders NUnit update test stubs. It has the same layout as the insert
                    /// template, with "Update" in the region titles and method names.
                    /// </summary>
                    public class TestCslaObjectUpdateTemplate : TestCodeTemplate
                    {
                        private string _mainTemplateName;
                        
                        public TestCslaObjectUpdateTemplate()
                        {
                        }

                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo
                        { 
                            get
                            {
                                // A new info object is created on every read.
                                return new QuickStart_cst.NUnitTests.TestEditableChildListTemplate.TestEditableChildListGenerated.TestCslaObjectUpdateTemplate.RuntimeCodeTemplateInfo();
                            }
                        }
                        
                        /// <summary>
                        /// Selects the stub body. Unknown names or null cause the "unable to
                        /// determine" note to be written.
                        /// </summary>
                        [Category("1. Main Template Name")]
                        [Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get
                            {
                                return this._mainTemplateName;
                            }
                            set
                            {
                                // The value is stored first so that change listeners see it.
                                this._mainTemplateName = value;
                                OnPropertyChanged("MainTemplateName");
                            }
                        }
                        
                        /// <summary>
                        /// A single DelegateControl produces all of the output through
                        /// __RenderMethod1.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl control = new CodeSmith.Engine.DelegateControl();
                            control.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(control);
                        }
                        protected override void SetPropertyDefaults()
                        {
                        }

                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }
                        /// <summary>
                        /// Writes the update test regions, each line indented by eight spaces.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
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
                    // For a business class named Order this produces "public void
                    // TestOrderUpdate()".
                    writer.Write("        public void Test");
                    writer.Write(this.BusinessClassName);
                    writer.Write("Update()");
                    writer.WriteLine();
                    writer.Write("        {");
                    writer.WriteLine();
                    // The cases are listed in a different order from the insert switch but hold
                    // the same twelve names. Order has no effect in a switch, and anything not
                    // listed, null included, goes to default.
                    switch (MainTemplateName)
                    {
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
                    // Written as a comment inside the generated method, so the generated code
                    // still compiles.
                    writer.Write("            //Unable to determine type of UPDATE test to generate.");
                    writer.WriteLine();
                            break;
                    }
                    writer.Write("        }");
                    writer.WriteLine();
                    writer.WriteLine();
                    writer.Write("        #endregion");
                    writer.WriteLine();
                    writer.WriteLine();
                    // The asynchronous update region is emitted only when
                    // IncludeSilverlightSupport is true.
                    if (this.IncludeSilverlightSupport)
                    {
                    // This writes an empty separator line, whereas the insert template writes a
                    // line of eight spaces. The two outputs differ only in that whitespace.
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
                    // For a business class named Order this produces "TestOrderUpdateA()". The
                    // suffix avoids a clash with the synchronous method.
                    writer.Write("        public void Test");
                    writer.Write(this.BusinessClassName);
                    writer.Write("UpdateA()");
                    writer.WriteLine();
                    writer.Write("        {");
                    writer.WriteLine();
                    // Same case list as the synchronous update switch. Keep the two in step.
                    switch (MainTemplateName)
                    {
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
                    writer.Write("        }");
                    writer.WriteLine();
                    writer.WriteLine();
                    writer.Write("        #endregion");
                    writer.WriteLine();
                    writer.WriteLine();
                    }
                
                        }
                        /// <summary>
                        /// Matches the GetHashCode value in the update info class.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 17397283;
                        }
                        /// <summary>
                        /// Fixed metadata for the update template.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
                        {
                            internal RuntimeCodeTemplateInfo()
                            {
                            }
                            #region ICodeTemplateInfo Members
                    
                            public DateTime DateCreated
                            {
                                get
                                {
                                    return new DateTime(634590111465017686L);
                                }
                            }
                    
                            public DateTime DateModified
                            {
                                get
                                {
                                    return new DateTime(634589048404900000L);
                                }
                            }
                    
                            public string Description
                            {
                                get
                                {
                                    return "Test CSLA Object Update";
                                }
                            }
                    
                            public string DirectoryName
                            {
                                get
                                {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";
                                }
                            }
                    
                            public string FileName
                            {
                                get
                                {
                                    return "TestCslaObjectUpdate.cst";
                                }
                            }
                    
                            public string FullPath
                            {
                                get
                                {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst";
                                }
                            }
                    
                            public string CodeBehind
                            {
                                get
                                {
                                    return "";
                                }
                            }
                    
                            public string Language
                            {
                                get
                                {
                                    return "C#";
                                }
                            }
                    
                            public string TargetLanguage
                            {
                                get
                                {
                                    return "C#";
                                }
                            }
                    
                            public string TemplateEncoding
                            {
                                get
                                {
                                    return "UTF-8";
                                }
                            }
                    
                            public CodeTemplateOutputType OutputType
                            {
                                get
                                {
                                    return CodeTemplateOutputType.Single;
                                }
                            }
                    
                            public string CodeSmithVersion
                            {
                                get
                                {
                                    return "6.0.14056";
                                }
                            }
                    
                            public string[] FileDependencies
                            {
                                get
                                {
                                    return new string[] {
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectUpdate.cst",
                                            @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};
                                }
                            }
                    
                            /// <summary>
                            /// The same assemblies that follow the template file in
                            /// FileDependencies.
                            /// </summary>
                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    return new string[] {
                                            @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
                                            @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};
                                }
                            }
                    
                            public string GetContent()
                            {
                                return string.Empty;
                            }
                            public void Refresh()
                            {
                            }
                    
                            /// <summary>
                            /// Must stay equal to the update template's GetHashCode value.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 17397283;
                            }
                            #endregion
                        }
                    }
                    public partial class TestCslaObjectDeleteTemplate : TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing field for MainTemplateName. It stays null until the property is
                        /// set.
                        /// </summary>
                        private string _mainTemplateName;
                        
                        public TestCslaObjectDeleteTemplate()
                        {
                        }

                        /// <summary>
                        /// Hidden from the property grid, because this is metadata and not a user
                        /// setting.
                        /// </summary>
                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo
                        { 
                            get
                            {
                                // A new info object is created on every read.
                                return new QuickStart_cst.NUnitTests.TestEditableChildListTemplate.TestEditableChildListGenerated.TestCslaObjectDeleteTemplate.RuntimeCodeTemplateInfo();
                            }
                        }
                        
                        [Category("1. Main Template Name")]
                        [Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get
                            {
                                return this._mainTemplateName;
                            }
                            set
                            {
                                // The value is stored before the change notification is raised.
                                this._mainTemplateName = value;
                                OnPropertyChanged("MainTemplateName");
                            }
                        }
                        
                        /// <summary>
                        /// The output comes from a single DelegateControl whose render callback is
                        /// __RenderMethod1.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl control = new CodeSmith.Engine.DelegateControl();
                            control.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(control);
                        }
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
}
