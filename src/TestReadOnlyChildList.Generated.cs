/*
 * Defines template classes that write NUnit test-method source text for a business class into a
 * TextWriter. Each template's CreateChildControls wraps a private render method in a
 * DelegateControl, and that method is the path by which output reaches the writer. The Fetch and
 * Delete templates pass themselves and the writer to RenderTwin. The Insert and Update templates
 * write their own text: a synchronous test region, then an asynchronous one when
 * IncludeSilverlightSupport is true. Their test bodies depend on MainTemplateName, so it should be
 * set before rendering. Fetch, Insert and Update each carry a nested RuntimeCodeTemplateInfo that
 * answers metadata queries with constant values.
 */
namespace _CodeSmith {
    
    
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {
        
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate {
            
            public partial class TestReadOnlyChildListTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                
                public partial class TestReadOnlyChildList : CodeSmith.QuickStart.TestCodeTemplate {
                    
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                        
                        /// <summary>
                        /// Backing store for MainTemplateName; it is null until the setter runs,
                        /// and in this class only the property getter reads it.
                        /// </summary>
                        private string _mainTemplateName;
                        
                        /// <summary>
                        /// Browsable(false) keeps this property out of a property browser, so only
                        /// MainTemplateName is listed for editing; the getter builds a fresh
                        /// RuntimeCodeTemplateInfo on every read, which is cheap because that type
                        /// holds no fields.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                            get {
                                return new QuickStart_cst.NUnitTests.TestReadOnlyChildListTemplate.TestReadOnlyChildList.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// Category and Description only set the grouping and help text shown in a
                        /// property browser; they have no effect on what the render method writes.
                        /// </summary>
                        [System.ComponentModel.Category("1. Main Template Name")]
                        [System.ComponentModel.Description("The name of the main template.")]
                        public string MainTemplateName {
                            get {
                                return this._mainTemplateName;
                            }
                            // The value is stored before OnPropertyChanged is raised, so a handler
                            // that reads the getter sees the new value; there is no equality
                            // check, so assigning the same string again still raises the event.
                            set {
                                this._mainTemplateName = value;
                                // The literal must match the property's name, so renaming
                                // MainTemplateName without changing this string would announce a
                                // change under the old name.
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// __RenderMethod1 is private and referenced only here, so wrapping it in a
                        /// DelegateControl and adding that control to Controls is the only way this
                        /// template's output is reached.
                        /// </summary>
                        protected override void CreateChildControls() {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            // The RenderMethod delegate takes a TextWriter and a Control, which is
                            // the exact signature of __RenderMethod1, so the method group converts
                            // directly.
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            base.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// The control argument is not passed on: only this instance and the writer
                        /// reach RenderTwin, so any state the twin's body relies on has to be set
                        /// on this instance beforehand.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                            // The body of this region is the twin template's, at
                            // NUnitTests.TestReadOnlyChildListTemplate.TestReadOnlyChildListGenerated.TestCslaObjectFetchTemplate.
                            QuickStart_cst.RenderTwin<TestReadOnlyChildListGenerated.TestCslaObjectFetchTemplate>(this, writer);
                        }

                        /// <summary>
                        /// A fixed constant makes every instance of this template report the same
                        /// hash code, and the nested RuntimeCodeTemplateInfo returns the same
                        /// number, so all of them share one hash bucket.
                        /// </summary>
                        public override int GetHashCode() {
                            return 666144;
                        }

                        
                        /// <summary>
                        /// Answers ICodeTemplateInfo queries with literals, so every instance
                        /// reports identical metadata; the internal constructor limits creation to
                        /// code in the same assembly, such as the CodeTemplateInfo getter above.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                            internal RuntimeCodeTemplateInfo() {
                            }

                            /// <summary>
                            /// Built from a fixed tick count with no DateTimeKind argument, so each
                            /// read yields an equal DateTime whose Kind is Unspecified.
                            /// </summary>
                            public System.DateTime DateCreated {
                                get {
                                    return new System.DateTime(634590111464998158L);
                                }
                            }

                            /// <summary>
                            /// Uses its own fixed tick count, independent of DateCreated; like that
                            /// property, its Kind is Unspecified.
                            /// </summary>
                            public System.DateTime DateModified {
                                get {
                                    return new System.DateTime(634589048405990000L);
                                }
                            }

                            public string Description {
                                get {
                                    return "Test CSLA Object Fetch";
                                }
                            }

                            /// <summary>
                            /// Must stay in step with FileName and FullPath, because FullPath is
                            /// exactly this directory string followed by the file name.
                            /// </summary>
                            public string DirectoryName {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";
                                }
                            }

                            /// <summary>
                            /// The last segment of FullPath and of the first FileDependencies
                            /// entry; change all three together.
                            /// </summary>
                            public string FileName {
                                get {
                                    return "TestCslaObjectFetch.cst";
                                }
                            }

                            public string FullPath {
                                get {
                                    // The two literals joined with + form a single constant
                                    // string, so there is no concatenation at run time; the result
                                    // equals DirectoryName followed by FileName.
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitT" +
                                        "ests\\Internal\\TestCslaObjectFetch.cst";
                                }
                            }

                            public string CodeBehind {
                                get {
                                    return "";
                                }
                            }

                            /// <summary>
                            /// Language and TargetLanguage return the same literal; the render
                            /// methods in this document write C# text such as #region blocks and
                            /// public void methods.
                            /// </summary>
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

                            /// <summary>
                            /// Returns the encoding's name as a string, not an Encoding object, so
                            /// a consumer has to resolve it, for example with Encoding.GetEncoding.
                            /// </summary>
                            public string TemplateEncoding {
                                get {
                                    return "UTF-8";
                                }
                            }

                            /// <summary>
                            /// Returns a single fixed enum member; nothing in this class varies it.
                            /// </summary>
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

                            /// <summary>
                            /// The first entry is the same path as FullPath, and the remaining four
                            /// are the AssemblyDependencies paths in the same order; a new array is
                            /// built on each read, so a caller that modifies one copy does not
                            /// affect later reads.
                            /// </summary>
                            public string[] FileDependencies {
                                get {
                                    return new string[] {
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst",
                                            "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"};
                                }
                            }

                            /// <summary>
                            /// Must stay in sync with the tail of FileDependencies, which repeats
                            /// these four paths after the template's own path.
                            /// </summary>
                            public string[] AssemblyDependencies {
                                get {
                                    return new string[] {
                                            "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"};
                                }
                            }

                            /// <summary>
                            /// Returns the same constant on every call; nothing here reads the file
                            /// named by FullPath.
                            /// </summary>
                            public string GetContent() {
                                return string.Empty;
                            }

                            /// <summary>
                            /// Empty because every member returns a literal, so there is nothing to
                            /// reload or recompute.
                            /// </summary>
                            public void Refresh() {
                            }

                            /// <summary>
                            /// Returns the same constant as the enclosing template's GetHashCode.
                            /// </summary>
                            public override int GetHashCode() {
                                return 666144;
                            }
                        }
                    }

                    /// <summary>
                    /// Writes its test text directly instead of delegating: a synchronous insert
                    /// region is written on every call, and a second, asynchronous region is added
                    /// when IncludeSilverlightSupport is true.
                    /// </summary>
                    public class TestCslaObjectInsertTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                        
                        /// <summary>
                        /// Backing store for MainTemplateName; the render method switches on it,
                        /// and a null value takes the default branch.
                        /// </summary>
                        private string _mainTemplateName;
                        /// <summary>
                        /// The public parameterless constructor lets callers create the template
                        /// with new; the property defaults stay unset because SetPropertyDefaults
                        /// below is empty.
                        /// </summary>
                        public TestCslaObjectInsertTemplate() {
                        }

                        
                        /// <summary>
                        /// Hidden from a property browser; each read returns a new instance of this
                        /// class's own RuntimeCodeTemplateInfo.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                            get {
                                return new QuickStart_cst.NUnitTests.TestReadOnlyChildListTemplate.TestReadOnlyChildList.TestCslaObjectInsertTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        [System.ComponentModel.Category("1. Main Template Name")]
                        [System.ComponentModel.Description("The name of the main template.")]
                        public string MainTemplateName {
                            get {
                                return this._mainTemplateName;
                            }
                            // The field is stored first, then the change is announced under the
                            // literal name, which has to match the property name; the event is
                            // raised even when the value is unchanged.
                            set {
                                this._mainTemplateName = value;
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }
                        /// <summary>
                        /// Makes __RenderMethod1 reachable: it is private and referenced only from
                        /// this registration.
                        /// </summary>
                        protected override void CreateChildControls() {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            base.Controls.Add(renderControl);
                        }
                        
                        /// <summary>
                        /// The empty override means the base implementation is not run, so no
                        /// defaults are assigned here; MainTemplateName stays null until it is set.
                        /// </summary>
                        protected override void SetPropertyDefaults() {
                        }
                        
                        /// <summary>
                        /// The empty override keeps the base implementation from running, so this
                        /// template handles no extra directive attributes.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes() {
                        }
                        
                        /// <summary>
                        /// For example, with BusinessClassName "Order", MainTemplateName
                        /// "TestEditableRoot.Generated.cst" and IncludeSilverlightSupport false,
                        /// the output is "#region Synchronous Insert Order Tests", a blank line,
                        /// three summary lines, "[Test]", "public void TestOrderInsert()", "{",
                        /// "}", a blank line, "#endregion" and a blank line, each indented eight
                        /// spaces, so the method body is empty.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                            // Write emits a fragment without ending the line; the WriteLine that
                            // follows ends it, and two WriteLine calls in a row leave a blank
                            // line.
                            writer.Write("        #region Synchronous Insert ");
                            // The class name is inserted as is; if it is null, TextWriter.Write
                            // writes nothing, which gives "#region Synchronous Insert  Tests" with
                            // a double space and a method named TestInsert.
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
                            // The NUnit Test attribute written here marks the emitted method as a
                            // test case.
                            writer.Write("        [Test]");
                            writer.WriteLine();
                            writer.Write("        public void Test");
                            writer.Write(this.BusinessClassName);
                            writer.Write("Insert()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                            
                            // String switches compare with case-sensitive ordinal equality, and a
                            // null string matches no case, so an unset name or a differently cased
                            // one such as "testeditableroot.generated.cst" takes the default
                            // branch.
                            switch (this.MainTemplateName)
                            {
                                // All twelve listed names only break, so for any of them the
                                // emitted method body stays empty.
                                case "TestDynamicRoot.Generated.cst" :
                                case "TestDynamicRootList.Generated.cst" :
                                case "TestEditableChild.Generated.cst" :
                                case "TestEditableChildList.Generated.cst" :
                                case "TestEditableRoot.Generated.cst" :
                                case "TestEditableRootList.Generated.cst" :
                                case "TestNameValueList.Generated.cst" :
                                case "TestReadOnlyChild.Generated.cst" :
                                case "TestReadOnlyChildList.Generated.cst" :
                                case "TestReadOnlyRoot.Generated.cst" :
                                case "TestReadOnlyRootList.Generated.cst" :
                                case "TestSwitchable.Generated.cst" :
                                    break;
                                default:
                                    // Written as a C# line comment indented twelve spaces, so the
                                    // emitted method still contains only a comment, but the reason
                                    // shows up in the output.
                                    writer.Write("            //Unable to determine type of INSERT test to generate.");
                                    writer.WriteLine();
                                    break;
                            }

                            // The closing brace and #endregion are written on every path through
                            // the switch, so the emitted method and region always close.
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                            // When false, only the synchronous region is written and the method
                            // returns here.
                            if (this.IncludeSilverlightSupport) {
                                // Writes eight spaces and then a line break, which leaves a
                                // whitespace-only line between the synchronous region and the
                                // asynchronous one.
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
                                // The "A" suffix added after the class name, as in
                                // TestOrderInsertA next to TestOrderInsert, keeps the two emitted
                                // methods from having the same name when both regions are written
                                // into one class.
                                writer.Write("        public void Test");
                                writer.Write(this.BusinessClassName);
                                writer.Write("InsertA()");
                                writer.WriteLine();
                                writer.Write("        {");
                                writer.WriteLine();
                                
                                // Repeats the synchronous switch: the same twelve names leave the
                                // body empty, and any other value, including null, writes the
                                // INSERT placeholder comment.
                                switch (this.MainTemplateName)
                                {
                                    case "TestDynamicRoot.Generated.cst" :
                                    case "TestDynamicRootList.Generated.cst" :
                                    case "TestEditableChild.Generated.cst" :
                                    case "TestEditableChildList.Generated.cst" :
                                    case "TestEditableRoot.Generated.cst" :
                                    case "TestEditableRootList.Generated.cst" :
                                    case "TestNameValueList.Generated.cst" :
                                    case "TestReadOnlyChild.Generated.cst" :
                                    case "TestReadOnlyChildList.Generated.cst" :
                                    case "TestReadOnlyRoot.Generated.cst" :
                                    case "TestReadOnlyRootList.Generated.cst" :
                                    case "TestSwitchable.Generated.cst" :
                                        break;
                                    default:
                                        writer.Write("            //Unable to determine type of INSERT test to generate.");
                                        writer.WriteLine();
                                        break;
                                }

                                // As in the synchronous block, the brace and #endregion are
                                // written whichever branch the switch took.
                                writer.Write("        }");
                                writer.WriteLine();
                                writer.WriteLine();
                                writer.Write("        #endregion");
                                writer.WriteLine();
                                writer.WriteLine();
                            }
                        }

                        /// <summary>
                        /// A fixed constant shared with the nested RuntimeCodeTemplateInfo, so
                        /// every instance of this template reports the same hash code.
                        /// </summary>
                        public override int GetHashCode() {
                            return 45963969;
                        }

                        
                        /// <summary>
                        /// Metadata for the insert template; each member returns a literal, so
                        /// every instance reports the same values.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                            internal RuntimeCodeTemplateInfo() {
                            }

                            public System.DateTime DateCreated {
                                get {
                                    // A fixed tick count with no DateTimeKind, so each read
                                    // returns an equal value whose Kind is Unspecified.
                                    return new System.DateTime(634590111465007922L);
                                }
                            }

                            public System.DateTime DateModified {
                                get {
                                    return new System.DateTime(634589048403650000L);
                                }
                            }

                            public string Description {
                                get {
                                    return "Test CSLA Object Insert";
                                }
                            }

                            public string DirectoryName {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";
                                }
                            }

                            public string FileName {
                                get {
                                    return "TestCslaObjectInsert.cst";
                                }
                            }

                            public string FullPath {
                                get {
                                    // The joined literals equal DirectoryName followed by
                                    // FileName; if either of those changes, this must change with
                                    // it.
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitT" +
                                        "ests\\Internal\\TestCslaObjectInsert.cst";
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

                            /// <summary>
                            /// Lists the template's own path first, then the four
                            /// AssemblyDependencies paths in the same order; a new array is
                            /// returned on each read.
                            /// </summary>
                            public string[] FileDependencies {
                                get {
                                    return new string[] {
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst",
                                            "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"};
                                }
                            }

                            public string[] AssemblyDependencies {
                                get {
                                    return new string[] {
                                            "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"};
                                }
                            }

                            /// <summary>
                            /// Returns the same constant every time; the file at FullPath is not
                            /// read.
                            /// </summary>
                            public string GetContent() {
                                return string.Empty;
                            }

                            /// <summary>
                            /// Nothing to reload, since every member returns a literal.
                            /// </summary>
                            public void Refresh() {
                            }

                            /// <summary>
                            /// Matches the enclosing insert template's hash code.
                            /// </summary>
                            public override int GetHashCode() {
                                return 45963969;
                            }
                        }
                    }

                    /// <summary>
                    /// Has the same layout as the insert template, with "Update" in the region
                    /// titles, summary text and method names; the only other differences in the
                    /// output are its placeholder text and a truly empty separator line before the
                    /// asynchronous region.
                    /// </summary>
                    public class TestCslaObjectUpdateTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                        
                        /// <summary>
                        /// Backing store for MainTemplateName; it is null until set, and null sends
                        /// the render switch to its default branch.
                        /// </summary>
                        private string _mainTemplateName;
                        /// <summary>
                        /// The empty public constructor allows creation with new; defaults come
                        /// from nowhere because SetPropertyDefaults is empty.
                        /// </summary>
                        public TestCslaObjectUpdateTemplate() {
                        }

                        
                        /// <summary>
                        /// Hidden from a property browser; each read returns a new instance of the
                        /// update template's own RuntimeCodeTemplateInfo.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                            get {
                                return new QuickStart_cst.NUnitTests.TestReadOnlyChildListTemplate.TestReadOnlyChildList.TestCslaObjectUpdateTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        [System.ComponentModel.Category("1. Main Template Name")]
                        [System.ComponentModel.Description("The name of the main template.")]
                        public string MainTemplateName {
                            get {
                                return this._mainTemplateName;
                            }
                            // Stores the value before raising the change event, and raises it even
                            // when the value is unchanged.
                            set {
                                this._mainTemplateName = value;
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }
                        /// <summary>
                        /// __RenderMethod1 is private and referenced only here, so this
                        /// DelegateControl is the only route to the update output.
                        /// </summary>
                        protected override void CreateChildControls() {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            base.Controls.Add(renderControl);
                        }
                        
                        /// <summary>
                        /// The base implementation is not called, so MainTemplateName keeps
                        /// whatever value, possibly null, was assigned from outside.
                        /// </summary>
                        protected override void SetPropertyDefaults() {
                        }
                        
                        protected override void SetUnknownDirectiveAttributes() {
                        }
                        
                        /// <summary>
                        /// For example, BusinessClassName "Order" with MainTemplateName
                        /// "TestSwitchable.Generated.cst" yields a region titled "Synchronous
                        /// Update Order Tests" holding an empty "public void TestOrderUpdate()"
                        /// marked [Test]; with an unlisted name, the body instead holds the UPDATE
                        /// placeholder comment.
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
                            
                            // Lists the same twelve names as the insert switch in a different
                            // order; the order has no effect because every listed case only
                            // breaks.
                            switch (this.MainTemplateName)
                            {
                                case "TestEditableChild.Generated.cst" :
                                case "TestEditableChildList.Generated.cst" :
                                case "TestReadOnlyChild.Generated.cst" :
                                case "TestReadOnlyChildList.Generated.cst" :
                                case "TestReadOnlyRoot.Generated.cst" :
                                case "TestReadOnlyRootList.Generated.cst" :
                                case "TestDynamicRoot.Generated.cst" :
                                case "TestDynamicRootList.Generated.cst" :
                                case "TestEditableRoot.Generated.cst" :
                                case "TestEditableRootList.Generated.cst" :
                                case "TestNameValueList.Generated.cst" :
                                case "TestSwitchable.Generated.cst" :
                                    break;
                                default:
                                    // Reached for null, for an unlisted name, or for a listed name
                                    // in different letter case, since the string comparison is
                                    // case-sensitive.
                                    writer.Write("            //Unable to determine type of UPDATE test to generate.");
                                    writer.WriteLine();
                                    break;
                            }

                            // The closing brace and #endregion follow the switch on every path, so
                            // the output stays balanced whichever case matched.
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                            if (this.IncludeSilverlightSupport) {
                                // Unlike the insert template, this writes a completely empty line,
                                // not eight spaces, before the asynchronous region.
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
                                // The "A" suffix, as in TestOrderUpdateA, keeps this method's name
                                // distinct from the synchronous TestOrderUpdate written in the
                                // same output.
                                writer.Write("        public void Test");
                                writer.Write(this.BusinessClassName);
                                writer.Write("UpdateA()");
                                writer.WriteLine();
                                writer.Write("        {");
                                writer.WriteLine();
                                
                                // Repeats the synchronous switch, so the async body is empty or
                                // holds the placeholder under exactly the same conditions.
                                switch (this.MainTemplateName)
                                {
                                    case "TestEditableChild.Generated.cst" :
                                    case "TestEditableChildList.Generated.cst" :
                                    case "TestReadOnlyChild.Generated.cst" :
                                    case "TestReadOnlyChildList.Generated.cst" :
                                    case "TestReadOnlyRoot.Generated.cst" :
                                    case "TestReadOnlyRootList.Generated.cst" :
                                    case "TestDynamicRoot.Generated.cst" :
                                    case "TestDynamicRootList.Generated.cst" :
                                    case "TestEditableRoot.Generated.cst" :
                                    case "TestEditableRootList.Generated.cst" :
                                    case "TestNameValueList.Generated.cst" :
                                    case "TestSwitchable.Generated.cst" :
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
                        /// A fixed constant shared with the nested RuntimeCodeTemplateInfo below.
                        /// </summary>
                        public override int GetHashCode() {
                            return 17397283;
                        }

                        
                        /// <summary>
                        /// Metadata for the update template; every member returns a literal, and
                        /// the constructor is internal.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                            internal RuntimeCodeTemplateInfo() {
                            }

                            public System.DateTime DateCreated {
                                get {
                                    // A fixed tick count with Unspecified Kind; each read
                                    // constructs an equal value.
                                    return new System.DateTime(634590111465017686L);
                                }
                            }

                            public System.DateTime DateModified {
                                get {
                                    return new System.DateTime(634589048404900000L);
                                }
                            }

                            public string Description {
                                get {
                                    return "Test CSLA Object Update";
                                }
                            }

                            public string DirectoryName {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";
                                }
                            }

                            public string FileName {
                                get {
                                    return "TestCslaObjectUpdate.cst";
                                }
                            }

                            public string FullPath {
                                get {
                                    // Equals DirectoryName followed by FileName once the two
                                    // literals are joined.
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitT" +
                                        "ests\\Internal\\TestCslaObjectUpdate.cst";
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

                            /// <summary>
                            /// The first entry repeats FullPath, and the rest mirror
                            /// AssemblyDependencies in order; a new array is returned on each read.
                            /// </summary>
                            public string[] FileDependencies {
                                get {
                                    return new string[] {
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst",
                                            "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"};
                                }
                            }

                            public string[] AssemblyDependencies {
                                get {
                                    return new string[] {
                                            "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"};
                                }
                            }

                            /// <summary>
                            /// Returns the same constant on each call without touching the file at
                            /// FullPath.
                            /// </summary>
                            public string GetContent() {
                                return string.Empty;
                            }

                            /// <summary>
                            /// Empty, since there is no mutable state to refresh.
                            /// </summary>
                            public void Refresh() {
                            }

                            /// <summary>
                            /// Same value as the enclosing update template's GetHashCode.
                            /// </summary>
                            public override int GetHashCode() {
                                return 17397283;
                            }
                        }
                    }

                    public partial class TestCslaObjectDeleteTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                        
                        /// <summary>
                        /// Backing store for MainTemplateName; nothing in this class reads it
                        /// except the getter.
                        /// </summary>
                        private string _mainTemplateName;
                        /// <summary>
                        /// The empty public constructor allows creation with new.
                        /// </summary>
                        public TestCslaObjectDeleteTemplate() {
                        }

                        
                        /// <summary>
                        /// Browsable(false) keeps this property out of a property browser; the
                        /// getter allocates a new info object on every read.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                            get {
                                return new QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// The attribute order is irrelevant; as in the other templates, these only
                        /// label and group the property in a browser.
                        /// </summary>
                        [System.ComponentModel.Description("The name of the main template.")]
                        [System.ComponentModel.Category("1. Main Template Name")]
                        public string MainTemplateName {
                            get {
                                return this._mainTemplateName;
                            }
                            // Stores the value, then raises the change event under the literal
                            // property name, with no check for an unchanged value.
                            set {
                                this._mainTemplateName = value;
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }
                        /// <summary>
                        /// Registers the private render method, which has no other reference, as
                        /// this template's only child control.
                        /// </summary>
                        protected override void CreateChildControls() {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            base.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// The base implementation is not run, so no defaults are applied to
                        /// MainTemplateName here.
                        /// </summary>
                        protected override void SetPropertyDefaults() {
                        }
                        
                        /// <summary>
                        /// An empty override, so no extra directive attributes are processed and
                        /// the base implementation is skipped.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes() {
                        }

                        /// <summary>
                        /// Only this instance and the writer are passed to RenderTwin, and the
                        /// control argument is dropped, so any value the twin's body needs must be
                        /// set on this instance before rendering.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                            // The body of this region is the twin template's, at
                            // NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.
                            QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate>(this, writer);
                        }
                    }
                }
            }
        }
    }
}
