/*
 * Declares the fetch test template's MainTemplateName setting, its render-control wiring and a
 * nested descriptor class that reports fixed facts about the template source. CreateChildControls
 * attaches __RenderMethod1 as the render delegate of a single control. CodeTemplateInfo builds a
 * new RuntimeCodeTemplateInfo on each read. Every descriptor property returns a literal or a
 * freshly filled array, so no state lives in the descriptor. The template and its descriptor
 * return the same constant hash code.
 */
#pragma warning disable 1591

namespace _CodeSmith {
    using System;
    using Microsoft.VisualBasic;
    using CodeSmith.Engine;
    using SchemaExplorer;
    using CodeSmith.SchemaHelper;
    using CodeSmith.QuickStart;

public partial class QuickStart_cst : QuickStartCodeTemplate {

public partial class NUnitTests : EntityMasterCodeTemplate {

public partial class TestDynamicRootTemplate : TestCodeTemplate {

public partial class TestDynamicRootGenerated : TestCodeTemplate {

    public partial class TestCslaObjectFetchTemplate : TestCodeTemplate {
        /// <summary>
        /// Holds the MainTemplateName value; null until assigned.
        /// </summary>
        private string _mainTemplateName;

        [System.ComponentModel.Browsable(false)]
        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
            get {
                // Returns a new instance of the nested descriptor declared below on every read.
                return new QuickStart_cst.NUnitTests.TestDynamicRootTemplate.TestDynamicRootGenerated.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo();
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
                // The store happens before the notification, so listeners that read the property
                // get the value just set.
                OnPropertyChanged("MainTemplateName");
            }
        }

        protected override void CreateChildControls() {
            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
            // __RenderMethod1 becomes the render step of the one control added to Controls here.
            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
            this.Controls.Add(renderControl);
        }
        
        public override int GetHashCode() {
            // A constant hash makes every instance of this template hash alike; the nested
            // descriptor returns the same number.
            return 666144;
        }
        
        /// <summary>
        /// Describes the template through fixed values only. Its internal constructor keeps
        /// creation inside this assembly, where CodeTemplateInfo creates it.
        /// </summary>
        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
            
            internal RuntimeCodeTemplateInfo() {
            }
            
            public System.DateTime DateCreated {
                get {
                    // Built from a literal tick count, so every read yields the same DateTime.
                    return new System.DateTime(634590111464998158L);
                }
            }
            
            public System.DateTime DateModified {
                get {
                    // Like DateCreated, this is rebuilt from a fixed tick count on each read.
                    return new System.DateTime(634589048405990000L);
                }
            }
            
            public System.String Description {
                get {
                    return "Test CSLA Object Fetch";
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
                    return "TestCslaObjectFetch.cst";
                }
            }
            
            public System.String FullPath {
                get {
                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp" +
                        "\\NUnitTests\\Internal\\TestCslaObjectFetch.cst";
                }
            }
            
            public System.String CodeBehind {
                get {
                    // An empty string here means the template names no code-behind file.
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
                    // A fixed literal, not read from the running engine.
                    return "6.0.14056";
                }
            }
            
            public System.String[] FileDependencies {
                get {
                    // Fills a new five-slot array on each read: the template source file first,
                    // then the same four assemblies that AssemblyDependencies lists, in the same
                    // order. A caller that changes the returned array does not affect later reads.
                    System.String[] files = new System.String[5];
                    files[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp" +
                        "\\NUnitTests\\Internal\\TestCslaObjectFetch.cst";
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
                    // A new four-slot array each read; its entries match slots one to four of
                    // FileDependencies.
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
                // No template text is held by this descriptor, so the content is always empty.
                return String.Empty;
            }
            
            /// <summary>
            /// Does nothing, since every value here is a constant with nothing to reload.
            /// </summary>
            public void Refresh() {
            }

            public override int GetHashCode() {
                // Matches the outer template's hash code.
                return 666144;
            }
        }
    }
}
}
}
}
}
#pragma warning restore 1591
