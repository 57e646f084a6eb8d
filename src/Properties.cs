/*
 * Supplies a fixed hash code for the template class and, through the nested
 * RuntimeCodeTemplateInfo, constant metadata describing the template: creation and modification
 * dates, file name and location, languages, encoding, output type and dependencies. Every member
 * returns a literal or a freshly built object, so reading them has no side effects and order of
 * calls does not matter. Its dependency lists include a C# extensions assembly alongside the
 * schema helper and quick start assemblies.
 */
using System;
using CodeSmith.Engine;

namespace _CodeSmith
{
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class Entities : CodeSmith.QuickStart.EntityMasterCodeTemplate
        {
            public partial class DynamicRootTemplate : CodeSmith.QuickStart.EntityCodeTemplate
            {
                public partial class DynamicRootGenerated : CodeSmith.QuickStart.EntityCodeTemplate
                {
                    public partial class Properties : CodeSmith.QuickStart.EntityCodeTemplate
                    {
                        /// <summary>
                        /// Returns a fixed value whatever the instance state, so all instances hash
                        /// alike. The nested info class returns the same number.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 22007847;
                        }

                        /// <summary>
                        /// Constant metadata holder with no fields. Each property getter builds its
                        /// result on the spot.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            /// <summary>
                            /// Internal, so code outside this assembly cannot create instances
                            /// directly.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            /// <summary>
                            /// Built from a fixed tick count, so every read gives the same moment.
                            /// </summary>
                            public DateTime DateCreated
                            {
                                get { return new DateTime(634590111464099870L); }
                            }

                            /// <summary>
                            /// Also constant, and independent of DateCreated; nothing here checks
                            /// how the two dates relate.
                            /// </summary>
                            public DateTime DateModified
                            {
                                get { return new DateTime(634589048432710000L); }
                            }

                            public string Description
                            {
                                get { return "CSLA Map"; }
                            }

                            /// <summary>
                            /// Absolute directory string ending in a separator, so appending
                            /// FileName gives exactly the FullPath literal below.
                            /// </summary>
                            public string DirectoryName
                            {
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\"; }
                            }

                            public string FileName
                            {
                                get { return "Properties.cst"; }
                            }

                            /// <summary>
                            /// A separate literal, not built from DirectoryName and FileName, so
                            /// those three must be edited together.
                            /// </summary>
                            public string FullPath
                            {
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\Properties.cst"; }
                            }

                            public string CodeBehind
                            {
                                // No code-behind file is reported for this template.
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

                            /// <summary>
                            /// Normal output type, so the template produces ordinary text output.
                            /// </summary>
                            public CodeTemplateOutputType OutputType
                            {
                                get { return CodeTemplateOutputType.Normal; }
                            }

                            public string CodeSmithVersion
                            {
                                get { return "6.0.14056"; }
                            }

                            /// <summary>
                            /// The template file comes first, followed by the same five assemblies
                            /// as AssemblyDependencies in the same order, one of them being the C#
                            /// extensions assembly. A new array is created on each get.
                            /// </summary>
                            public string[] FileDependencies
                            {
                                get
                                {
                                    return new string[]
                                    {
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\Properties.cst",
                                        "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.CSharpExtensions.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"
                                    };
                                }
                            }

                            /// <summary>
                            /// Assembly list only, matching FileDependencies from its second entry
                            /// onward.
                            /// </summary>
                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    return new string[]
                                    {
                                        "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.CSharpExtensions.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"
                                    };
                                }
                            }

                            /// <summary>
                            /// Returns an empty string, so no template source text is exposed
                            /// through this object.
                            /// </summary>
                            public string GetContent()
                            {
                                return string.Empty;
                            }

                            /// <summary>
                            /// No-op, because all values are constants.
                            /// </summary>
                            public void Refresh()
                            {
                            }

                            /// <summary>
                            /// Same constant as the outer class's GetHashCode.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 22007847;
                            }
                        }
                    }
                }
            }
        }
    }
}
