using System;
using System.Collections.Generic;
using System.ComponentModel;
using SchemaExplorer;
using CodeSmith.Engine;
using CodeSmith.CustomProperties;
using CodeSmith.SchemaHelper;
namespace _CodeSmith
{
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class Entities : CodeSmith.QuickStart.EntityMasterCodeTemplate
        {
            public partial class SwitchableObjectTemplate : CodeSmith.QuickStart.EntityCodeTemplate
            {
                public partial class SwitchableObjectDataAccessParameterized : CodeSmith.QuickStart.EntityCodeTemplate
                {
                    public partial class ChildInsert : CodeSmith.QuickStart.EntityCodeTemplate
                    {
                        #region RuntimeCodeTemplateInfo Class
                        /// <summary>
                        /// Reflects the runtime meta-data about this template.
                        /// </summary>
                        public partial class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            public string FileName
                            {
                                get { return @"ChildInsert.ParameterizedSQL.cst"; }
                            }

                            public string FullPath
                            {
                                get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\ChildInsert.ParameterizedSQL.cst"; }
                            }

                            public string CodeBehind
                            {
                                // No code-behind file; the empty string marks its absence.
                                get { return @""; }
                            }

                            public string Language
                            {
                                get { return "C#"; }
                            }

                            public string TargetLanguage
                            {
                                get { return @"C#"; }
                            }

                            public string TemplateEncoding
                            {
                                get { return @"UTF-8"; }
                            }

                            public CodeTemplateOutputType OutputType
                            {
                                get { return CodeTemplateOutputType.Normal; }
                            }

                            public string CodeSmithVersion
                            {
                                get { return @"6.0.14056"; }
                            }

                            public string[] FileDependencies
                            {
                                get
                                {
                                    // The template file comes first, then the assemblies; the host
                                    // reads this list to know which files trigger regeneration, so
                                    // every path here must match a real file on the generating
                                    // machine.
                                    List<string> list = new List<string>();
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\ChildInsert.ParameterizedSQL.cst");
                                    list.Add(@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.CSharpExtensions.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll");
                                    return list.ToArray();
                                }
                            }

                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    // Lists the same assemblies as FileDependencies minus the
                                    // template file itself; add any new referenced assembly to
                                    // both lists.
                                    List<string> list = new List<string>();
                                    list.Add(@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.CSharpExtensions.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll");
                                    return list.ToArray();
                                }
                            }

                            public string GetContent()
                            {
                                // Returns empty rather than reading the template file, so callers
                                // get no source text from this object.
                                return string.Empty;
                            }

                            public void Refresh()
                            {
                                // Nothing to reload: every property returns a constant.
                                return;
                            }

                            public override int GetHashCode()
                            {
                                // Fixed value, equal to the one the template's own info class
                                // returns, so the host sees template and metadata as one identity;
                                // change both together or neither.
                                return 42999611;
                            }
                        }
                        #endregion
                    }

                    public partial class ChildUpdate : CodeSmith.QuickStart.EntityCodeTemplate
                    {
                        public ChildUpdate()
                        {
                        }

                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo
                        {
                            // A new metadata object is built on every read, so callers must not
                            // rely on getting the same instance twice; Browsable(false) keeps it
                            // out of the property grid.
                            get { return new RuntimeCodeTemplateInfo(); }
                        }

                        protected override void CreateChildControls()
                        {
                            DelegateControl control = new DelegateControl();
                            // The whole template body is written by __RenderMethod1; this delegate
                            // control is the only child added, so nothing else renders output for
                            // ChildUpdate.
                            control.RenderMethod = new RenderMethod(__RenderMethod1);
                            Controls.Add(control);
                        }

                        /// <summary>
                        /// No properties need defaults; left empty so the base hook does nothing
                        /// extra.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        /// <summary>
                        /// No unknown directive attributes are applied here.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }

                        public override int GetHashCode()
                        {
                            // Must match the value returned by the nested RuntimeCodeTemplateInfo
                            // below; the pair ties this template instance to its metadata object.
                            return 14183147;
                        }

                        #region RuntimeCodeTemplateInfo Class
                        /// <summary>
                        /// Reflects the runtime meta-data about this template.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            /// <summary>
                            /// Internal so that only the owning template creates instances, through
                            /// CodeTemplateInfo.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            public DateTime DateCreated
                            {
                                // Built from a raw tick count; one tick is 100 nanoseconds since
                                // 0001-01-01, so this value must stay a valid DateTime tick count
                                // or construction throws ArgumentOutOfRangeException.
                                get { return new DateTime(634590111463250402); }
                            }

                            public DateTime DateModified
                            {
                                // Also raw ticks; nothing here requires DateModified to follow
                                // DateCreated, so code comparing them must not assume order.
                                get { return new DateTime(634589048430830000); }
                            }

                            public string Description
                            {
                                get { return @"CSLA Map"; }
                            }

                            public string DirectoryName
                            {
                                get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\"; }
                            }

                            public string FileName
                            {
                                get { return @"ChildUpdate.ParameterizedSQL.cst"; }
                            }

                            public string FullPath
                            {
                                get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\ChildUpdate.ParameterizedSQL.cst"; }
                            }

                            public string CodeBehind
                            {
                                // Empty, as for ChildInsert: this template has no code-behind.
                                get { return @""; }
                            }

                            public string Language
                            {
                                get { return "C#"; }
                            }

                            public string TargetLanguage
                            {
                                get { return @"C#"; }
                            }

                            public string TemplateEncoding
                            {
                                get { return @"UTF-8"; }
                            }

                            public CodeTemplateOutputType OutputType
                            {
                                get { return CodeTemplateOutputType.Normal; }
                            }

                            public string CodeSmithVersion
                            {
                                get { return @"6.0.14056"; }
                            }

                            public string[] FileDependencies
                            {
                                get
                                {
                                    // Same order as ChildInsert: template file first, then the
                                    // five assemblies it loads.
                                    List<string> list = new List<string>();
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\ChildUpdate.ParameterizedSQL.cst");
                                    list.Add(@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.CSharpExtensions.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll");
                                    return list.ToArray();
                                }
                            }

                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    // Must stay in step with FileDependencies above, which adds
                                    // only the template path before these entries.
                                    List<string> list = new List<string>();
                                    list.Add(@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.CSharpExtensions.dll");
                                    list.Add(@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll");
                                    return list.ToArray();
                                }
                            }

                            public string GetContent()
                            {
                                // Empty content, as in ChildInsert; the template source is not
                                // carried at runtime.
                                return string.Empty;
                            }

                            public void Refresh()
                            {
                                // No cached state exists, so refreshing has no effect.
                                return;
                            }

                            public override int GetHashCode()
                            {
                                // Kept equal to ChildUpdate.GetHashCode so the info object and its
                                // template hash alike; a new value here needs the same change
                                // above.
                                return 14183147;
                            }
                        }
                        #endregion
                    }
                }

                public partial class SwitchableObjectDataAccessLinqToSQL : CodeSmith.QuickStart.EntityCodeTemplate
                {
                    public SwitchableObjectDataAccessLinqToSQL()
                    {
                    }

                    [Browsable(false)]
                    public override ICodeTemplateInfo CodeTemplateInfo
                    {
                        // Same pattern as ChildUpdate: each read returns a fresh
                        // RuntimeCodeTemplateInfo, hidden from the property grid.
                        get { return new RuntimeCodeTemplateInfo(); }
                    }

                    protected override void CreateChildControls()
                    {
                        DelegateControl control = new DelegateControl();
                        // Output for the LINQ to SQL variant comes only from __RenderMethod1,
                        // wired here as the sole child control.
                        control.RenderMethod = new RenderMethod(__RenderMethod1);
                        Controls.Add(control);
                    }

                    /// <summary>
                    /// No template properties carry defaults in this variant.
                    /// </summary>
                    protected override void SetPropertyDefaults()
                    {
                    }

                    /// <summary>
                    /// Nothing to apply for unknown directive attributes.
                    /// </summary>
                    protected override void SetUnknownDirectiveAttributes()
                    {
                    }
                }
            }
        }
    }
}
