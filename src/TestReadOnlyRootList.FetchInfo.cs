/*
 * Supplies the fetch test template's fixed hash code and its nested metadata class. The metadata
 * class reports constant values for the description, file location, languages, encoding, output
 * type and dependency lists. Every getter builds its value on each call, and no state is kept or
 * read from disk, so Refresh has nothing to reload and GetContent returns an empty string. The
 * template and its info class return the same hash code.
 */
using System;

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
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Constant hash code shared by every instance whatever its property
                        /// values, and equal to the value the nested info class returns.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 666144;
                        }

                        /// <summary>
                        /// Read-only metadata for the fetch template: every member returns a
                        /// literal or a freshly built array, and none depends on instance state.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
                        {
                            /// <summary>
                            /// Internal, so instances can only be created by code in the same
                            /// assembly.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            public DateTime DateCreated
                            {
                                // Built from a fixed tick count on every call, so repeated reads
                                // always give the same value.
                                get { return new DateTime(634590111464998158L); }
                            }

                            public DateTime DateModified
                            {
                                // Also a fixed tick count, independent of DateCreated and not read
                                // from the file's timestamps.
                                get { return new DateTime(634589048405990000L); }
                            }

                            public string Description
                            {
                                get { return "Test CSLA Object Fetch"; }
                            }

                            public string DirectoryName
                            {
                                // Hard-coded absolute directory ending in a separator, so
                                // appending FileName to it gives exactly the FullPath string.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\"; }
                            }

                            public string FileName
                            {
                                get { return "TestCslaObjectFetch.cst"; }
                            }

                            public string FullPath
                            {
                                // Equal to DirectoryName followed by FileName; if either of those
                                // literals changes, this one must change with it or the three will
                                // disagree.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst"; }
                            }

                            public string CodeBehind
                            {
                                // Empty string, so no separate code-behind file is reported.
                                get { return ""; }
                            }

                            public string Language
                            {
                                // Language is the language of the template's own code and
                                // TargetLanguage is the language of the text it produces; both are
                                // C# here.
                                get { return "C#"; }
                            }

                            public string TargetLanguage
                            {
                                get { return "C#"; }
                            }

                            public string TemplateEncoding
                            {
                                // Encoding name reported for the template file.
                                get { return "UTF-8"; }
                            }

                            public CodeSmith.Engine.CodeTemplateOutputType OutputType
                            {
                                // Reports the normal output type.
                                get { return CodeSmith.Engine.CodeTemplateOutputType.Normal; }
                            }

                            public string CodeSmithVersion
                            {
                                // Fixed engine version string, returned as stated with no parsing.
                                get { return "6.0.14056"; }
                            }

                            public string[] FileDependencies
                            {
                                get
                                {
                                    // A new array is built on every read, so a caller that changes
                                    // the result does not affect later reads. The first entry is
                                    // the template file (the same string as FullPath), and the
                                    // remaining four are the AssemblyDependencies entries in the
                                    // same order.
                                    return new string[]
                                    {
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst",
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
                                    // The same four assemblies that follow the template path in
                                    // FileDependencies, in the same order.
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
                                // No template source is held in memory; callers get an empty
                                // string rather than null.
                                return string.Empty;
                            }

                            /// <summary>
                            /// Does nothing, since every value this class reports is a constant.
                            /// </summary>
                            public void Refresh()
                            {
                            }

                            public override int GetHashCode()
                            {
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
