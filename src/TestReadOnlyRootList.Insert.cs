/*
 * Writes NUnit insert test stubs as plain text for a business class. A synchronous
 * Test{Name}Insert method is always written, and a Test{Name}InsertA method is added only when
 * IncludeSilverlightSupport is set. Each stub body is left empty for any of twelve listed main
 * template names. Any other name, including a null MainTemplateName, gets a single fallback
 * comment line instead. CreateChildControls registers the render method, which reads
 * BusinessClassName and IncludeSilverlightSupport along with MainTemplateName, so all three must
 * be set before rendering. The nested info class returns constant metadata, and it shares the
 * template's hash code.
 */
using System;
using System.ComponentModel;
using System.IO;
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
                    /// <summary>
                    /// Insert test template: it stores a main template name and emits the insert
                    /// test region or regions through a delegate control.
                    /// </summary>
                    public class TestCslaObjectInsertTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing field for MainTemplateName; null until assigned, and a null
                        /// value sends both switches to their default branch.
                        /// </summary>
                        private string _mainTemplateName;

                        public TestCslaObjectInsertTemplate()
                        {
                        }

                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo
                        {
                            // A new info object is built on each read from the nested
                            // RuntimeCodeTemplateInfo class below.
                            get { return new RuntimeCodeTemplateInfo(); }
                        }

                        [Description("The name of the main template.")]
                        [Category("1. Main Template Name")]
                        public string MainTemplateName
                        {
                            get { return _mainTemplateName; }
                            set
                            {
                                _mainTemplateName = value;
                                // Notifies after storing, so listeners see the new name.
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        protected override void CreateChildControls()
                        {
                            // Wraps __RenderMethod1 in a delegate control and adds it to Controls;
                            // this is the only path by which the stubs get written.
                            DelegateControl renderControl = new DelegateControl();
                            renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
                            Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// Nothing to default; MainTemplateName keeps whatever was assigned, or
                        /// null.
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

                        /// <summary>
                        /// Writes the synchronous region first and then, if enabled, the
                        /// asynchronous one, with no other output. Members are indented eight
                        /// spaces and body lines twelve, so the text lines up inside a class body.
                        /// </summary>
                        private void __RenderMethod1(TextWriter writer, Control control)
                        {
                            #region Synchronous Insert Tests

                            // The region header is built from three writes; for example, a
                            // BusinessClassName of "Order" gives "#region Synchronous Insert Order
                            // Tests".
                            writer.Write("        #region Synchronous Insert ");
                            writer.Write(BusinessClassName);
                            writer.WriteLine(" Tests");
                            writer.WriteLine();
                            writer.WriteLine("        /// <summary>");
                            writer.WriteLine("        /// Tests the ability to insert");
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        [Test]");
                            // The method name is Test, then the class name, then Insert, for
                            // example TestOrderInsert(). The asynchronous stub appends an A, so
                            // both methods can sit in one class without a name clash.
                            writer.Write("        public void Test");
                            writer.Write(BusinessClassName);
                            writer.WriteLine("Insert()");
                            writer.WriteLine("        {");

                            // Every recognised main template name breaks out with an empty body;
                            // only an unrecognised name, or null, writes the fallback comment. A
                            // name added here has to be added to the asynchronous switch too, or
                            // the two stubs will differ for that template.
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
                                    // Fallback line, written inside the method body at
                                    // twelve-space indentation, so the emitted method still
                                    // compiles with only a comment in it.
                                    writer.WriteLine("            //Unable to determine type of INSERT test to generate.");
                                    break;
                            }

                            // Closes the method, then writes a blank line, the endregion and
                            // another blank line to separate it from whatever follows.
                            writer.WriteLine("        }");
                            writer.WriteLine();
                            writer.WriteLine("        #endregion");
                            writer.WriteLine();

                            #endregion

                            // When this flag is false, output ends after the synchronous region.
                            if (IncludeSilverlightSupport)
                            {
                                #region Asynchronous Insert Tests

                                // Starts with a line of eight spaces rather than an empty line,
                                // then writes the region header in the same three-part way as the
                                // synchronous one.
                                writer.WriteLine("        ");
                                writer.Write("        #region Asynchronous Insert ");
                                writer.Write(BusinessClassName);
                                writer.WriteLine(" Tests");
                                writer.WriteLine();
                                writer.WriteLine("        /// <summary>");
                                writer.WriteLine("        /// Tests the ability to insert");
                                writer.WriteLine("        /// </summary>");
                                writer.WriteLine("        [Test]");
                                writer.Write("        public void Test");
                                writer.Write(BusinessClassName);
                                // Gives, for example, TestOrderInsertA(); the A suffix keeps the
                                // name distinct from the synchronous test.
                                writer.WriteLine("InsertA()");
                                writer.WriteLine("        {");

                                // Same twelve names and the same empty bodies as the synchronous
                                // switch, with the same fallback comment for anything else.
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
                                        writer.WriteLine("            //Unable to determine type of INSERT test to generate.");
                                        break;
                                }

                                // Closes the asynchronous method and its region in the same order
                                // as the synchronous block.
                                writer.WriteLine("        }");
                                writer.WriteLine();
                                writer.WriteLine("        #endregion");
                                writer.WriteLine();

                                #endregion
                            }
                        }

                        /// <summary>
                        /// Constant hash code shared by every instance; the nested info class
                        /// returns the same value.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 45963969;
                        }

                        /// <summary>
                        /// Constant metadata for this insert template; each property returns a
                        /// literal, and FullPath equals DirectoryName followed by FileName.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            /// <summary>
                            /// Internal, so only code in this assembly can create it; the
                            /// CodeTemplateInfo property above does so.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            public DateTime DateCreated
                            {
                                // Fixed tick counts, so both dates are constants rather than file
                                // timestamps.
                                get { return new DateTime(634590111465007922L); }
                            }

                            public DateTime DateModified
                            {
                                get { return new DateTime(634589048403650000L); }
                            }

                            public string Description
                            {
                                get { return "Test CSLA Object Insert"; }
                            }

                            public string DirectoryName
                            {
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\"; }
                            }

                            public string FileName
                            {
                                get { return "TestCslaObjectInsert.cst"; }
                            }

                            public string FullPath
                            {
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst"; }
                            }

                            public string CodeBehind
                            {
                                // Empty, so no code-behind file is reported.
                                get { return ""; }
                            }

                            public string Language
                            {
                                get { return "C#"; }
                            }

                            public string TargetLanguage
                            {
                                get { return "C#"; }
                            }

                            public string TemplateEncoding
                            {
                                get { return "UTF-8"; }
                            }

                            public CodeTemplateOutputType OutputType
                            {
                                get { return CodeTemplateOutputType.Normal; }
                            }

                            public string CodeSmithVersion
                            {
                                get { return "6.0.14056"; }
                            }

                            public string[] FileDependencies
                            {
                                get
                                {
                                    // A new array is built on each read; the first entry is the
                                    // template path, and the rest repeat AssemblyDependencies in
                                    // order.
                                    return new string[]
                                    {
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst",
                                        "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"
                                    };
                                }
                            }

                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    // The four assemblies listed after the template path in
                                    // FileDependencies.
                                    return new string[]
                                    {
                                        "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"
                                    };
                                }
                            }

                            public string GetContent()
                            {
                                // Returns an empty string, not null, since no template text is
                                // held here.
                                return string.Empty;
                            }

                            /// <summary>
                            /// No-op, because nothing here is cached or loaded.
                            /// </summary>
                            public void Refresh()
                            {
                            }

                            public override int GetHashCode()
                            {
                                // Matches the outer template's hash code.
                                return 45963969;
                            }
                        }
                    }
                }
            }
        }
    }
}
