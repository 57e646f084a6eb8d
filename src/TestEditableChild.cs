/*
 * Builds nested template classes that write C# unit-test source text through a TextWriter. The
 * insert and update templates each write a synchronous test region whose method name is built from
 * BusinessClassName and, only when IncludeSilverlightSupport is true, a second asynchronous region
 * whose method name ends in "A". Inside each emitted method body, a switch on the MainTemplateName
 * property decides between an empty body and a one-line placeholder comment. Every template's
 * CreateChildControls attaches a DelegateControl pointing at its render method, so output appears
 * only when that control renders. The fetch, insert and update templates also report fixed
 * metadata through a nested RuntimeCodeTemplateInfo whose checksum equals the template's own
 * GetHashCode, while the delete template borrows both its metadata and its rendering from another
 * nested template type.
 */
namespace _CodeSmith {
    using System;
    using System.ComponentModel;
    using CodeSmith.Engine;
    using SchemaExplorer;
    using CodeSmith.CustomProperties;
    using CodeSmith.SchemaHelper;
    
    using System.IO;
    using CodeSmith.QuickStart;
    
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {
        #region TestEditableChild.TestCslaObjectFetch.cst
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate {
            #region TestEditableChild.cs
            public partial class TestEditableChildTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                #region TestEditableChild.cs
                public partial class TestEditableChild : CodeSmith.QuickStart.TestCodeTemplate {
                    #region TestCslaObjectFetch
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                    #line hidden
                        #region Code Template Info
                        /// <summary>
                        /// Gets the metadata about this CodeTemplate instance.
                        /// </summary>
                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo {
                            // A fresh RuntimeCodeTemplateInfo is built on every read, so two reads
                            // never return the same object reference; because each of its members
                            // returns a constant, any two instances still report identical values.
                            get {
                                return new RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// Computes a checksum to determine if two templates are the same.
                        /// </summary>
                        public override int GetHashCode() {
                            // The constant here is repeated in the nested info class's
                            // GetHashCode, so the template and its metadata object report one
                            // checksum; changing either number without the other makes them
                            // disagree.
                            return 666144;
                        }

                        #region RuntimeCodeTemplateInfo
                        /// <summary>
                        /// Metadata holder for the fetch template: every member returns a literal
                        /// or a newly built value, and none reads files, settings or instance
                        /// state, so creating it has no side effects.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo {
                            /// <summary>
                            /// The constructor is internal, so only code in the same assembly can
                            /// create an instance; the CodeTemplateInfo getter above is the place
                            /// where one is built.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo() {
                            }

                            /// <summary>
                            /// The single-argument DateTime constructor reads the number as a tick
                            /// count, so the result has DateTimeKind.Unspecified and carries no
                            /// time zone.
                            /// </summary>
                            public System.DateTime DateCreated {
                                get {
                                    // Built from the same fixed tick count on every call, so the
                                    // value never tracks the file system or the clock.
                                    return new System.DateTime(634590111464998158);
                                }
                            }

                            /// <summary>
                            /// A fixed tick value like DateCreated; nothing in this class compares
                            /// the two values or keeps them in any order.
                            /// </summary>
                            public System.DateTime DateModified {
                                get {
                                    return new System.DateTime(634589048405990000);
                                }
                            }

                            /// <summary>
                            /// Short human-readable label returned unchanged on every call; nothing
                            /// here formats or localizes it.
                            /// </summary>
                            public string Description {
                                get {
                                    return "Test CSLA Object Fetch";
                                }
                            }

                            /// <summary>
                            /// The value ends in a backslash, so appending FileName to it gives
                            /// exactly the string that FullPath returns; keep the three members
                            /// consistent if one of them is edited.
                            /// </summary>
                            public string DirectoryName {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";
                                }
                            }

                            /// <summary>
                            /// Bare file name without a directory; together with DirectoryName it
                            /// forms FullPath.
                            /// </summary>
                            public string FileName {
                                get {
                                    return "TestCslaObjectFetch.cst";
                                }
                            }

                            /// <summary>
                            /// Equal to DirectoryName followed by FileName, and it is also the
                            /// first entry of FileDependencies.
                            /// </summary>
                            public string FullPath {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst";
                                }
                            }

                            /// <summary>
                            /// Returns an empty string rather than null, so callers can use string
                            /// members on the result without a null check.
                            /// </summary>
                            public string CodeBehind {
                                get {
                                    return "";
                                }
                            }

                            /// <summary>
                            /// Language of the template's own code, which matches the language of
                            /// the render methods in this file.
                            /// </summary>
                            public string Language {
                                get {
                                    return "C#";
                                }
                            }

                            /// <summary>
                            /// Language of the text the template writes; the render methods emit C#
                            /// test classes, attributes and regions, which agrees with this value.
                            /// </summary>
                            public string TargetLanguage {
                                get {
                                    return "C#";
                                }
                            }

                            /// <summary>
                            /// Encoding name reported for the template; nothing here uses it to
                            /// encode the TextWriter output.
                            /// </summary>
                            public string TemplateEncoding {
                                get {
                                    return "UTF-8";
                                }
                            }

                            /// <summary>
                            /// The Text output type agrees with the render methods, which write
                            /// plain characters to a TextWriter.
                            /// </summary>
                            public CodeTemplateOutputType OutputType {
                                get {
                                    return CodeTemplateOutputType.Text;
                                }
                            }

                            public string CodeSmithVersion {
                                get {
                                    return "6.0.14056";
                                }
                            }

                            /// <summary>
                            /// A new array is allocated on every read, so a caller that changes the
                            /// returned array does not affect later reads; the template's own
                            /// FullPath comes first, then the same four assemblies that
                            /// AssemblyDependencies lists, in the same order.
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
                            /// Lists the four assemblies in the same order as the tail of
                            /// FileDependencies; the two lists must be edited together so they stay
                            /// in step.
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
                            /// Returns an empty string rather than null, so callers that append or
                            /// measure the result need no null check.
                            /// </summary>
                            public string GetContent() {
                                return string.Empty;
                            }

                            /// <summary>
                            /// Does nothing: no member caches state that could go stale, so there
                            /// is nothing to reload.
                            /// </summary>
                            public void Refresh() {
                            }

                            #region CheckSum
                            /// <summary>
                            /// Computes a checksum to determine if two templates are the same.
                            /// </summary>
                            public override int GetHashCode() {
                                // Must stay equal to the outer template's GetHashCode so both
                                // report one checksum.
                                return 666144;
                            }
                            #endregion
                        }
                        #endregion
                        #endregion

                        #region Properties
                        /// <summary>
                        /// Backing store for MainTemplateName; it stays null until a caller assigns
                        /// it, because no constructor or property default sets it.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// The name of the main template.
                        /// </summary>
                        [Description("The name of the main template.")]
                        [Category("1. Main Template Name")]
                        public string MainTemplateName {
                            // Returns whatever was last assigned, including null or an empty
                            // string; no trimming or validation is applied.
                            get {
                                return this._mainTemplateName;
                            }
                            // Any string is accepted, and nothing checks it here against the names
                            // the render switches recognize.
                            set {
                                // The new value is stored before the notification is raised, so a
                                // handler that reads MainTemplateName during the event sees the
                                // new value rather than the old one.
                                this._mainTemplateName = value;
                                // The literal must match the property name exactly; listeners that
                                // filter change events by name will miss the change if the
                                // property is renamed and this string is not.
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }
                        #endregion

                        /// <summary>
                        /// Creates the child control that renders the template output.
                        /// </summary>
                        protected override void CreateChildControls() {
                            // The template writes nothing here directly; it builds a control whose
                            // rendering calls back into this class.
                            DelegateControl renderControl;
                            renderControl = new DelegateControl();
                            // Binding the delegate to __RenderMethod1 means the render method runs
                            // only when this control is rendered, with the writer and control that
                            // the render pass supplies.
                            renderControl.RenderMethod = new RenderMethod(this.__RenderMethod1);
                            // Adding the control to Controls places it in the tree that is
                            // rendered; a control that is built but never added would produce no
                            // output.
                            this.Controls.Add(renderControl);
                        }
                    }
                    #endregion

                    #region TestCslaObjectInsert
                    /// <summary>
                    /// Writes insert tests: a synchronous region always, plus an asynchronous
                    /// region when IncludeSilverlightSupport is true, and the MainTemplateName
                    /// switch decides what goes inside each method body.
                    /// </summary>
                    public class TestCslaObjectInsertTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                    #line hidden

                        #region Constructor
                        /// <summary>
                        /// Empty constructor; MainTemplateName therefore starts as null, which
                        /// sends both render switches to their default branch until the property is
                        /// set.
                        /// </summary>
                        public TestCslaObjectInsertTemplate() {
                        }
                        #endregion

                        #region Code Template Info
                        /// <summary>
                        /// Gets the metadata about this CodeTemplate instance.
                        /// </summary>
                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo {
                            // Returns a new info object on each read; its members are constants,
                            // so every instance reports the same insert-template metadata.
                            get {
                                return new RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// Computes a checksum to determine if two templates are the same.
                        /// </summary>
                        public override int GetHashCode() {
                            // Same checksum as the nested RuntimeCodeTemplateInfo below; the two
                            // values must be changed together.
                            return 45963969;
                        }

                        #region RuntimeCodeTemplateInfo
                        /// <summary>
                        /// Insert-template metadata with the same layout as the fetch template's
                        /// info class; only the description, file name, path entries, tick counts
                        /// and checksum differ.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo {
                            /// <summary>
                            /// Internal constructor, so instances come only from code in this
                            /// assembly, here the CodeTemplateInfo getter.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo() {
                            }

                            /// <summary>
                            /// A tick count read by the single-argument constructor, which gives a
                            /// value of DateTimeKind.Unspecified.
                            /// </summary>
                            public System.DateTime DateCreated {
                                get {
                                    return new System.DateTime(634590111465007922);
                                }
                            }

                            /// <summary>
                            /// A fixed tick value, rebuilt on every read and not read from the file
                            /// system.
                            /// </summary>
                            public System.DateTime DateModified {
                                get {
                                    return new System.DateTime(634589048403650000);
                                }
                            }

                            /// <summary>
                            /// Plain label for the insert template, returned unchanged on every
                            /// call.
                            /// </summary>
                            public string Description {
                                get {
                                    return "Test CSLA Object Insert";
                                }
                            }

                            /// <summary>
                            /// Ends in a backslash, so this value followed by FileName equals
                            /// FullPath exactly.
                            /// </summary>
                            public string DirectoryName {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";
                                }
                            }

                            /// <summary>
                            /// File name alone, with no directory part; DirectoryName supplies the
                            /// folder.
                            /// </summary>
                            public string FileName {
                                get {
                                    return "TestCslaObjectInsert.cst";
                                }
                            }

                            /// <summary>
                            /// Matches DirectoryName plus FileName and is repeated as the first
                            /// FileDependencies entry.
                            /// </summary>
                            public string FullPath {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst";
                                }
                            }

                            /// <summary>
                            /// Empty string, never null, on every call.
                            /// </summary>
                            public string CodeBehind {
                                get {
                                    return "";
                                }
                            }

                            /// <summary>
                            /// The language of this template's own code.
                            /// </summary>
                            public string Language {
                                get {
                                    return "C#";
                                }
                            }

                            /// <summary>
                            /// The emitted test code is C#, matching this value.
                            /// </summary>
                            public string TargetLanguage {
                                get {
                                    return "C#";
                                }
                            }

                            /// <summary>
                            /// Reported encoding name only; the writer's own encoding is not set
                            /// here.
                            /// </summary>
                            public string TemplateEncoding {
                                get {
                                    return "UTF-8";
                                }
                            }

                            /// <summary>
                            /// Plain-text output, which agrees with a render method that only
                            /// writes strings.
                            /// </summary>
                            public CodeTemplateOutputType OutputType {
                                get {
                                    return CodeTemplateOutputType.Text;
                                }
                            }

                            /// <summary>
                            /// Fixed version string returned unchanged; nothing here compares it
                            /// with anything.
                            /// </summary>
                            public string CodeSmithVersion {
                                get {
                                    return "6.0.14056";
                                }
                            }

                            /// <summary>
                            /// A fresh array on each read: this template's FullPath first, then the
                            /// four assemblies from AssemblyDependencies in the same order.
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

                            /// <summary>
                            /// The same four entries, in the same order, as the tail of
                            /// FileDependencies.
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
                            /// Returns empty content rather than null.
                            /// </summary>
                            public string GetContent() {
                                return string.Empty;
                            }

                            /// <summary>
                            /// No-op, since there is no cached state to refresh.
                            /// </summary>
                            public void Refresh() {
                            }

                            #region CheckSum
                            /// <summary>
                            /// Computes a checksum to determine if two templates are the same.
                            /// </summary>
                            public override int GetHashCode() {
                                // Equal to the outer insert template's GetHashCode.
                                return 45963969;
                            }
                            #endregion
                        }
                        #endregion
                        #endregion

                        #region Properties
                        /// <summary>
                        /// Null until set; a null value reaches the switch's default branch,
                        /// because a C# string switch matches no case label on null.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// The name of the main template.
                        /// </summary>
                        [Description("The name of the main template.")]
                        [Category("1. Main Template Name")]
                        public string MainTemplateName {
                            // Returns the stored value unchanged, null included.
                            get {
                                return this._mainTemplateName;
                            }

                            // Accepts any string, including names that neither render switch
                            // lists.
                            set {
                                // Stored before the event is raised, so change handlers read the
                                // new value.
                                this._mainTemplateName = value;
                                // The event name must equal the property name for listeners that
                                // filter events by name.
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }
                        #endregion

                        /// <summary>
                        /// Creates the child control that renders the template output.
                        /// </summary>
                        protected override void CreateChildControls() {
                            // Holds the control that calls back into __RenderMethod1 when it
                            // renders.
                            DelegateControl renderControl;
                            renderControl = new DelegateControl();
                            // The delegate ties rendering to this instance, so BusinessClassName,
                            // MainTemplateName and IncludeSilverlightSupport are read at render
                            // time rather than at this point.
                            renderControl.RenderMethod = new RenderMethod(this.__RenderMethod1);
                            // Only controls in Controls are rendered, so this line is what makes
                            // the insert output appear.
                            this.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// Empty, so no property receives a default here; MainTemplateName stays
                        /// null unless a caller sets it.
                        /// </summary>
                        protected override void SetPropertyDefaults() {
                        }

                        /// <summary>
                        /// Empty override: no extra directive attributes are applied to this
                        /// template.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes() {
                        }
                        #line hidden

                        /// <summary>
                        /// Render the contents of this Control to the provided Writer instance.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, Control control) {
                            // Eight leading spaces indent the region one level inside a class
                            // body; with BusinessClassName "Customer" the finished line reads "
                            // #region Synchronous Insert Customer Tests".
                            writer.Write("        #region Synchronous Insert ");
                            writer.Write(this.BusinessClassName);
                            writer.Write(" Tests");
                            // The two line breaks end the region header and then leave one blank
                            // line before the summary comment.
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        /// <summary>");
                            writer.WriteLine();
                            writer.Write("        /// Tests the ability to insert");
                            writer.WriteLine();
                            writer.Write("        /// </summary>");
                            writer.WriteLine();
                            // Emits a test attribute so that a test runner picks up the method
                            // that follows.
                            writer.Write("        [Test]");
                            writer.WriteLine();
                            // The method name joins three pieces: with BusinessClassName
                            // "Customer" it becomes "public void TestCustomerInsert()", so the
                            // class name must already be a valid identifier part.
                            writer.Write("        public void Test");
                            writer.Write(this.BusinessClassName);
                            writer.Write("Insert()");
                            writer.WriteLine();
                            // The opening brace is written before the switch, so the switch can
                            // only add lines inside the method body.
                            writer.Write("        {");
                            writer.WriteLine();
                            
							    			// Matching is ordinal and case-sensitive. Each of the
							    			// twelve listed names falls through to the one break
							    			// and writes nothing, leaving "{" directly followed by
							    			// "}"; any other value, including null or
							    			// "testeditablechild.generated.cst", reaches default
							    			// and writes the placeholder comment.
							    			switch (MainTemplateName) {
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
							    		
                            // Twelve leading spaces indent the placeholder one level deeper than
                            // the braces, as a statement inside the emitted method would sit.
                            writer.Write("            //Unable to determine type of INSERT test to generate.");
                            writer.WriteLine();
							    		 break;}
							    
                            // The closing brace is written for every MainTemplateName value, so
                            // the emitted method stays balanced whichever branch ran.
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            // Closes the synchronous region; the blank lines around it keep the
                            // next region apart in the output.
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                            
							    // When false, the output ends after the synchronous region and no
							    // asynchronous method is written.
							    if (IncludeSilverlightSupport){ 
							    
                            // Writes eight spaces and then a line break, so this separator line
                            // holds only whitespace.
                            writer.Write("        ");
                            writer.WriteLine();
                            // Same header layout as the synchronous region, with "Asynchronous" in
                            // place of "Synchronous".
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
                            // The "A" suffix gives, for "Customer", "TestCustomerInsertA()", a
                            // name distinct from "TestCustomerInsert()", so both methods can sit
                            // in one emitted class.
                            writer.Write("        public void Test");
                            writer.Write(this.BusinessClassName);
                            writer.Write("InsertA()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                            
							    			// Lists the same twelve names as the synchronous
							    			// switch; keep the two lists in step, or the
							    			// synchronous and asynchronous bodies will differ for
							    			// one MainTemplateName.
							    			switch (MainTemplateName) {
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
							    		
                            // The same placeholder as the synchronous branch, written only when
                            // MainTemplateName matches none of the twelve names.
                            writer.Write("            //Unable to determine type of INSERT test to generate.");
                            writer.WriteLine();
							    		 break;}
							    
                            // Closes the asynchronous method whichever switch branch ran.
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                            
							    }
							    
                        }
                    }
                    #endregion

                    #region TestCslaObjectUpdate
                    /// <summary>
                    /// Writes update tests with the same layout as the insert template; only the
                    /// region titles, method-name suffixes and placeholder wording differ.
                    /// </summary>
                    public class TestCslaObjectUpdateTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                    #line hidden

                        #region Constructor
                        /// <summary>
                        /// Empty constructor; MainTemplateName starts null, so both switches take
                        /// their default branch until it is set.
                        /// </summary>
                        public TestCslaObjectUpdateTemplate() {
                        }
                        #endregion

                        #region Code Template Info
                        /// <summary>
                        /// Gets the metadata about this CodeTemplate instance.
                        /// </summary>
                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo {
                            // A new info object on every read; all of its values are constants.
                            get {
                                return new RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// Computes a checksum to determine if two templates are the same.
                        /// </summary>
                        public override int GetHashCode() {
                            // Repeated in the nested info class's GetHashCode below; the two must
                            // stay equal.
                            return 17397283;
                        }

                        #region RuntimeCodeTemplateInfo
                        /// <summary>
                        /// Update-template metadata, with the same members and behaviour as the
                        /// insert template's info class.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo {
                            /// <summary>
                            /// Internal constructor, reached from the CodeTemplateInfo getter.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo() {
                            }

                            /// <summary>
                            /// A tick count read as a DateTime with Unspecified kind.
                            /// </summary>
                            public System.DateTime DateCreated {
                                get {
                                    return new System.DateTime(634590111465017686);
                                }
                            }

                            /// <summary>
                            /// A fixed tick value, not read from disk.
                            /// </summary>
                            public System.DateTime DateModified {
                                get {
                                    return new System.DateTime(634589048404900000);
                                }
                            }

                            /// <summary>
                            /// Label for the update template, returned unchanged.
                            /// </summary>
                            public string Description {
                                get {
                                    return "Test CSLA Object Update";
                                }
                            }

                            /// <summary>
                            /// Ends in a backslash so that appending FileName gives FullPath.
                            /// </summary>
                            public string DirectoryName {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";
                                }
                            }

                            /// <summary>
                            /// File name only, with no folder.
                            /// </summary>
                            public string FileName {
                                get {
                                    return "TestCslaObjectUpdate.cst";
                                }
                            }

                            /// <summary>
                            /// Equals DirectoryName plus FileName and heads FileDependencies.
                            /// </summary>
                            public string FullPath {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst";
                                }
                            }

                            /// <summary>
                            /// Empty string rather than null.
                            /// </summary>
                            public string CodeBehind {
                                get {
                                    return "";
                                }
                            }

                            /// <summary>
                            /// Language of this template's code.
                            /// </summary>
                            public string Language {
                                get {
                                    return "C#";
                                }
                            }

                            /// <summary>
                            /// Language of the emitted tests.
                            /// </summary>
                            public string TargetLanguage {
                                get {
                                    return "C#";
                                }
                            }

                            /// <summary>
                            /// Reported encoding name only.
                            /// </summary>
                            public string TemplateEncoding {
                                get {
                                    return "UTF-8";
                                }
                            }

                            /// <summary>
                            /// Plain-text output type.
                            /// </summary>
                            public CodeTemplateOutputType OutputType {
                                get {
                                    return CodeTemplateOutputType.Text;
                                }
                            }

                            /// <summary>
                            /// Fixed version string returned unchanged.
                            /// </summary>
                            public string CodeSmithVersion {
                                get {
                                    return "6.0.14056";
                                }
                            }

                            /// <summary>
                            /// Fresh array on each read, with this template's own path first and
                            /// then the four assemblies.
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

                            /// <summary>
                            /// Same four entries, in the same order, as the tail of
                            /// FileDependencies.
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
                            /// Empty content, never null.
                            /// </summary>
                            public string GetContent() {
                                return string.Empty;
                            }

                            /// <summary>
                            /// Nothing to reload.
                            /// </summary>
                            public void Refresh() {
                            }

                            #region CheckSum
                            /// <summary>
                            /// Computes a checksum to determine if two templates are the same.
                            /// </summary>
                            public override int GetHashCode() {
                                // Equal to the outer update template's GetHashCode.
                                return 17397283;
                            }
                            #endregion
                        }
                        #endregion
                        #endregion

                        #region Properties
                        /// <summary>
                        /// Null until set; a null value reaches default in both switches.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// The name of the main template.
                        /// </summary>
                        [Description("The name of the main template.")]
                        [Category("1. Main Template Name")]
                        public string MainTemplateName {
                            // Returns the last assigned value unchanged.
                            get {
                                return this._mainTemplateName;
                            }

                            // Any string is accepted here without checks.
                            set {
                                // Stored before notifying, so handlers see the new value.
                                this._mainTemplateName = value;
                                // The literal must stay equal to the property name.
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }
                        #endregion

                        /// <summary>
                        /// Creates the child control that renders the template output.
                        /// </summary>
                        protected override void CreateChildControls() {
                            // Control that calls back into this template's render method.
                            DelegateControl renderControl;
                            renderControl = new DelegateControl();
                            // Properties are read when the control renders, not when this delegate
                            // is created.
                            renderControl.RenderMethod = new RenderMethod(this.__RenderMethod1);
                            // Adding the control is what causes the update output to be written.
                            this.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// No defaults are set, so MainTemplateName stays null unless a caller
                        /// assigns it.
                        /// </summary>
                        protected override void SetPropertyDefaults() {
                        }

                        /// <summary>
                        /// Empty override; no extra directive attributes are applied.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes() {
                        }
                        #line hidden

                        /// <summary>
                        /// Render the contents of this Control to the provided Writer instance.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, Control control) {
                            // With BusinessClassName "Order" this writes "        #region
                            // Synchronous Update Order Tests".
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
                            // For "Order" the emitted signature is "public void
                            // TestOrderUpdate()".
                            writer.Write("        public void Test");
                            writer.Write(this.BusinessClassName);
                            writer.Write("Update()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                            
							    			// The same twelve names as the insert switch, split
							    			// here into two groups of six; every label falls
							    			// through to the one break, so the grouping changes
							    			// nothing and each listed name leaves an empty body,
							    			// while any other value or null writes the
							    			// placeholder.
							    			switch (MainTemplateName) {
							                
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
							    		
                            // Placeholder written only for names outside the twelve, null
                            // included.
                            writer.Write("            //Unable to determine type of UPDATE test to generate.");
                            writer.WriteLine();
							    		 break;}
							    
                            // The closing brace is written on every path, keeping the emitted
                            // method balanced.
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                            
							    // When IncludeSilverlightSupport is false, output stops after the
							    // synchronous update region.
							    if (IncludeSilverlightSupport){ 
							    
                            // A bare line break, where the insert template writes eight spaces
                            // first, so this separator line stays empty.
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
                            // For "Order" this gives "TestOrderUpdateA()", distinct from the
                            // synchronous "TestOrderUpdate()".
                            writer.Write("UpdateA()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                            
							    			// Must list the same names as the synchronous update
							    			// switch so both bodies match for any
							    			// MainTemplateName.
							    			switch (MainTemplateName) {
							                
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
							    		
                            // Same placeholder wording as the synchronous branch.
                            writer.Write("            //Unable to determine type of UPDATE test to generate.");
                            writer.WriteLine();
							    		 break;}
							    
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                            
							    }
							    
                        }
                    }
                    #endregion

                    #region TestCslaObjectDelete
                    public partial class TestCslaObjectDeleteTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                    #line hidden

                        #region Constructor
                        /// <summary>
                        /// Empty constructor; MainTemplateName starts null.
                        /// </summary>
                        public TestCslaObjectDeleteTemplate() {
                        }
                        #endregion

                        #region Code Template Info
                        /// <summary>
                        /// Gets the metadata about this CodeTemplate instance.
                        /// </summary>
                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo {
                            // The metadata comes from the RuntimeCodeTemplateInfo nested in the
                            // type at this fully qualified path, so any change to that class shows
                            // up through this getter as well.
                            get {
                                return new QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.RuntimeCodeTemplateInfo();
                            }
                        }
                        #endregion

                        #region Properties
                        /// <summary>
                        /// Backing field, null until MainTemplateName is assigned.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// The name of the main template.
                        /// </summary>
                        [Description("The name of the main template.")]
                        [Category("1. Main Template Name")]
                        public string MainTemplateName {
                            // Returns the stored value unchanged.
                            get {
                                return this._mainTemplateName;
                            }

                            set {
                                // Stored before the change event so handlers read the new value.
                                this._mainTemplateName = value;
                                // The event name must match the property name for listeners that
                                // filter by name.
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }
                        #endregion

                        /// <summary>
                        /// Creates the child control that renders the template output.
                        /// </summary>
                        protected override void CreateChildControls() {
                            // Control that calls back into this template's render method.
                            DelegateControl renderControl;
                            renderControl = new DelegateControl();
                            // The delegate's target method hands this instance and the writer to
                            // the shared helper at render time.
                            renderControl.RenderMethod = new RenderMethod(this.__RenderMethod1);
                            // Only a control that is added to Controls renders, so the delete
                            // output depends on this line.
                            this.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// No defaults are set for this template.
                        /// </summary>
                        protected override void SetPropertyDefaults() {
                        }

                        /// <summary>
                        /// Empty override; no extra directive attributes are applied.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes() {
                        }
                        #line hidden

                        /// <summary>
                        /// Render the contents of this Control to the provided Writer instance.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, Control control) {
                            // The body of this region is the twin template's, at
                            // NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.
                            QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate>(this, writer);
                        }
                    }
                    #endregion
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
