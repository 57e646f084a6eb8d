/*
 * Holds the fetch-test template nested under the read-only-child tests, together with its
 * RuntimeCodeTemplateInfo metadata type. The template exposes MainTemplateName, hides
 * CodeTemplateInfo from the property grid, and binds one DelegateControl to __RenderMethod1 for
 * its output. The info type answers each member with a constant: description, file name and
 * location, source and target language, encoding, output type and two dependency lists. The
 * template and its info object override GetHashCode with the same fixed number.
 */
namespace _CodeSmith {
using System;
using System.ComponentModel;
using CodeSmith.Engine;
using SchemaExplorer;
using CodeSmith.SchemaHelper;

public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {
    
    public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate {
        
        public partial class TestReadOnlyChildTemplate : CodeSmith.QuickStart.TestCodeTemplate {
            
            public partial class TestReadOnlyChild : CodeSmith.QuickStart.TestCodeTemplate {
                
                public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                    
                    #region Code Template
                    #region CodeTemplateAttributes
                    #endregion
                    
                    #region Instance Variables
                    /// <summary>
                    /// Null until MainTemplateName is set; nothing else in this part of the class
                    /// writes it.
                    /// </summary>
                    private string _mainTemplateName;
                    #endregion
                    
                    #region Constructor(s)
                    #endregion
                    
                    #region Public Methods
                    #endregion
                    
                    #region Properties
                    /// <summary>
                    /// Each read builds a fresh RuntimeCodeTemplateInfo, so two reads never return
                    /// the same instance, although every value they report is identical.
                    /// </summary>
                    [Browsable( false)]
                    public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                    {
                        get { return new RuntimeCodeTemplateInfo();}
                    }
                    
                    [Category("1. Main Template Name")]
                    [Description("The name of the main template.")]
                    public string MainTemplateName
                    {
                        get{return _mainTemplateName;}
                        set
                        {
                            _mainTemplateName = value;
                            // Fires after the store on every set, so listeners always read the new
                            // value, even when it equals the old one.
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
                    /// One DelegateControl is created per call and bound to __RenderMethod1, which
                    /// is given the output writer and the control when it renders.
                    /// </summary>
                    protected override void CreateChildControls()
                    {
                        CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                        renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(__RenderMethod1);
                        Controls.Add( renderControl);
                    }
                    #endregion
                    
                    #region Private Methods
                    #endregion
                    #endregion
                    
                    /// <summary>
                    /// A constant, so every instance of this template hashes alike, and to the same
                    /// value as its info object below.
                    /// </summary>
                    public override int GetHashCode() {
                        return 666144;
                    }

                    /// <summary>
                    /// No member reads from disk or from template state; every answer is fixed when
                    /// the class is compiled.
                    /// </summary>
                    public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                    {
                        /// <summary>
                        /// Internal, so code outside this assembly gets an instance only through
                        /// CodeTemplateInfo.
                        /// </summary>
                        internal RuntimeCodeTemplateInfo() {}

                        /// <summary>
                        /// Both dates are built from raw tick counts, so their Kind is Unspecified
                        /// and no time-zone conversion applies to them.
                        /// </summary>
                        public DateTime DateCreated {get{return new DateTime(634590111464998158L);}}
                        public DateTime DateModified{get{return new DateTime(634589048405990000L);}}
                        public string Description{get{return "Test CSLA Object Fetch";}}
                        /// <summary>
                        /// FullPath must equal DirectoryName followed by FileName; keep the three
                        /// in step whenever one of them changes.
                        /// </summary>
                        public string DirectoryName{get{return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";}}
                        public string FileName{get{return "TestCslaObjectFetch.cst";}}
                        public string FullPath{get{return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst";}}
                        /// <summary>
                        /// Empty string, so no separate code-behind file is reported for this
                        /// template.
                        /// </summary>
                        public string CodeBehind{get{return "";}}
                        public string Language{get{return "C#";}}
                        public string TargetLanguage{get{return "C#";}}
                        public string TemplateEncoding{get{return "UTF-8";}}
                        public CodeTemplateOutputType OutputType{get{return CodeTemplateOutputType.Normal;}}
                        public string CodeSmithVersion{get{return "6.0.14056";}}
                        /// <summary>
                        /// The template file comes first, followed by the four AssemblyDependencies
                        /// entries in the same order; each read allocates a new array, so a caller
                        /// editing it does not change later reads.
                        /// </summary>
                        public string[] FileDependencies {
                            get {
                            return new string[] 
                            {
                             	@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectFetch.cst", 
                                @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", 
                                @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", 
                                @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", 
                                @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"
                            };
                            }
                        }
                        /// <summary>
                        /// Must list the same assemblies as the tail of FileDependencies, in the
                        /// same order.
                        /// </summary>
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
                        /// Returns an empty string rather than the template source, so a caller
                        /// gets no text to parse from this info object.
                        /// </summary>
                        public string GetContent() {
                            return string.Empty;
                        }

                        /// <summary>
                        /// Nothing to reload, since every member returns a constant.
                        /// </summary>
                        public void Refresh() { }

                        /// <summary>
                        /// Same number as the enclosing template's GetHashCode.
                        /// </summary>
                        public override int GetHashCode() {
                            return 666144;
                        }
                    }
                }
            }
        }
    }
}
}
