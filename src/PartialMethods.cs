/*
 * Generates, as text, the C# declarations of a CSLA business object's data portal partial methods,
 * each with its XML doc comment. When the engine builds child controls, CreateChildControls wraps
 * RenderTemplate in a DelegateControl; rendering that control then writes the whole region to the
 * supplied TextWriter. RenderTemplate reads class and criteria names from the base template, and
 * three small helpers write the summary opening, the criteria param line and the cancel param
 * line. The nested RuntimeCodeTemplateInfo reports constant metadata about the template, and both
 * classes return the same fixed hash code.
 */
using System;
using System.ComponentModel;
using System.IO;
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
                    /// <summary>
                    /// Holds no fields of its own. Every name it emits comes from base members
                    /// (ChildBusinessClassName, CriteriaClassName, Entity,
                    /// IncludeSilverlightSupport) read at render time, so the output reflects
                    /// whatever those hold when RenderTemplate runs.
                    /// </summary>
                    public class PartialMethods : CodeSmith.QuickStart.EntityCodeTemplate
                    {
                        /// <summary>
                        /// Needs no setup, because all inputs are base-class properties read later
                        /// during rendering.
                        /// </summary>
                        public PartialMethods()
                        {
                        }

                        /// <summary>
                        /// Hidden from property grids by Browsable(false). Each get builds a new
                        /// RuntimeCodeTemplateInfo, so two reads never return the same instance.
                        /// </summary>
                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo
                        {
                            get { return new RuntimeCodeTemplateInfo(); }
                        }

                        /// <summary>
                        /// Registers RenderTemplate as the render callback. Nothing else in this
                        /// class calls RenderTemplate, so without adding this control to Controls
                        /// the template would write nothing.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            DelegateControl control = new DelegateControl();
                            control.RenderMethod = new RenderMethod(RenderTemplate);
                            base.Controls.Add(control);
                        }

                        /// <summary>
                        /// Overridden as a no-op, so this template applies no property defaults
                        /// here.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        /// <summary>
                        /// Also a no-op, so unknown directive attributes are ignored here.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }

                        /// <summary>
                        /// Writes only the opening of a doc summary: the &lt;summary&gt; tag and
                        /// one sentence. The caller must write &lt;/summary&gt; itself, which is
                        /// why every call in RenderTemplate is followed by that line. For example,
                        /// with when "after", suffix " has been created" and ChildBusinessClassName
                        /// Order, the sentence ends "called after the &lt;see cref=\"Order…\"/&gt;
                        /// object has been created. ", where GenericProperty is appended straight
                        /// after Order inside the cref.
                        /// </summary>
                        private void WriteSummaryText(TextWriter writer, string when, string suffix)
                        {
                            writer.WriteLine("        /// <summary>");
                            writer.WriteLine("        /// Codesmith generated stub method that is called " + when + " the <see cref=\"" + base.ChildBusinessClassName + base.Entity.GenericProperty + "\"/> object" + suffix + ". ");
                        }

                        /// <summary>
                        /// The cref here is ChildBusinessClassName plus the literal "Criteria",
                        /// with no GenericProperty. It is built separately from criteriaType, which
                        /// is what the emitted signatures use. The action word ends the sentence,
                        /// so "fetch" gives "the criteria of the object to fetch."
                        /// </summary>
                        private void WriteCriteriaParam(TextWriter writer, string action)
                        {
                            writer.WriteLine("        /// <param name=\"criteria\"><see cref=\"" + base.ChildBusinessClassName + "Criteria\"/> object containg the criteria of the object to " + action + ".</param>");
                        }

                        /// <summary>
                        /// Static because it reads no template state. The operation word is placed
                        /// into the sentence unchanged, so "creation" yields "whether the object
                        /// creation should proceed."
                        /// </summary>
                        private static void WriteCancelParam(TextWriter writer, string operation)
                        {
                            writer.WriteLine("        /// <param name=\"cancel\">Value returned from the method indicating whether the object " + operation + " should proceed.</param>");
                        }

                        /// <summary>
                        /// Emits pairs in a fixed order: creating/created, fetching/fetched,
                        /// mapping/mapped, inserting/inserted, updating/updated, self
                        /// deleting/deleted, then deleting/deleted by criteria, and finally
                        /// OnChildLoading. Each "ing" method carries ref bool cancel so generated
                        /// code can veto the step, while each "ed" method takes no arguments. The
                        /// control argument is not used.
                        /// </summary>
                        private void RenderTemplate(TextWriter writer, Control control)
                        {
                            // Criteria type for the emitted signatures: CriteriaClassName followed
                            // by GenericProperty. Both OnFetching and OnDeleting use it.
                            string criteriaType = base.CriteriaClassName + base.Entity.GenericProperty;

                            writer.WriteLine("        #region DataPortal partial methods");
                            writer.WriteLine();
                            // When Silverlight support is on, the data portal methods are wrapped
                            // in #if !SILVERLIGHT so they drop out of Silverlight builds. The
                            // matching #endif is written after OnDeleted.
                            if (base.IncludeSilverlightSupport)
                                writer.WriteLine("#if !SILVERLIGHT");

                            WriteSummaryText(writer, "when creating", "");
                            writer.WriteLine("        /// </summary>");
                            WriteCancelParam(writer, "creation");
                            // C# allows a void partial method to take a ref parameter. If no
                            // implementation is written, the call compiles away and cancel keeps
                            // the caller's value.
                            writer.WriteLine("        partial void OnCreating(ref bool cancel);");
                            writer.WriteLine();

                            WriteSummaryText(writer, "after", " has been created");
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        partial void OnCreated();");
                            writer.WriteLine();

                            WriteSummaryText(writer, "when fetching", "");
                            writer.WriteLine("        /// </summary>");
                            WriteCriteriaParam(writer, "fetch");
                            WriteCancelParam(writer, "fetching");
                            // Unlike creation, fetching passes the criteria object ahead of
                            // cancel, so an implementation can inspect what is being fetched.
                            writer.WriteLine("        partial void OnFetching(" + criteriaType + " criteria, ref bool cancel);");
                            writer.WriteLine();

                            WriteSummaryText(writer, "after", " has been fetched");
                            writer.WriteLine("        /// </summary>\t");
                            writer.WriteLine("        partial void OnFetched();");
                            writer.WriteLine();

                            WriteSummaryText(writer, "when mapping", "");
                            writer.WriteLine("        /// </summary>");
                            WriteCancelParam(writer, "mapping");
                            writer.WriteLine("        partial void OnMapping(ref bool cancel);");
                            // Two OnMapping overloads are declared, one without and one with a
                            // SafeDataReader, so mapping can be hooked with or without access to
                            // the reader.
                            writer.WriteLine("        partial void OnMapping(SafeDataReader reader, ref bool cancel);");
                            writer.WriteLine();

                            WriteSummaryText(writer, "after", " has been mapped");
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        partial void OnMapped();");
                            writer.WriteLine();

                            WriteSummaryText(writer, "when inserting", "");
                            writer.WriteLine("        /// </summary>");
                            WriteCancelParam(writer, "insertion");
                            writer.WriteLine("        partial void OnInserting(ref bool cancel);");
                            writer.WriteLine();

                            WriteSummaryText(writer, "after", " has been inserted");
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        partial void OnInserted();");
                            writer.WriteLine();

                            WriteSummaryText(writer, "when updating", "");
                            writer.WriteLine("        /// </summary>");
                            WriteCancelParam(writer, "update");
                            writer.WriteLine("        partial void OnUpdating(ref bool cancel);");
                            writer.WriteLine();

                            WriteSummaryText(writer, "after", " has been updated");
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        partial void OnUpdated();");
                            writer.WriteLine();

                            // Self deletion is the object removing itself. Deletion by criteria
                            // follows as a separate pair.
                            WriteSummaryText(writer, "when self deleting", "");
                            writer.WriteLine("        /// </summary>");
                            WriteCancelParam(writer, "self deletion");
                            writer.WriteLine("        partial void OnSelfDeleting(ref bool cancel);");
                            writer.WriteLine();

                            WriteSummaryText(writer, "after", " has been deleted");
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        partial void OnSelfDeleted();");
                            writer.WriteLine();

                            WriteSummaryText(writer, "when deleting", "");
                            writer.WriteLine("        /// </summary>");
                            WriteCriteriaParam(writer, "delete");
                            WriteCancelParam(writer, "deletion");
                            // Same criteria-then-cancel shape as OnFetching, using the same
                            // criteriaType.
                            writer.WriteLine("        partial void OnDeleting(" + criteriaType + " criteria, ref bool cancel);");
                            writer.WriteLine();

                            // The longer suffix makes the sentence end "object with the specified
                            // criteria has been deleted. ".
                            WriteSummaryText(writer, "after", " with the specified criteria has been deleted");
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        partial void OnDeleted();");
                            // Closes the Silverlight guard directly after OnDeleted, with no blank
                            // line between them.
                            if (base.IncludeSilverlightSupport)
                                writer.WriteLine("#endif");
                            // Written after #endif, so OnChildLoading is declared whether or not
                            // Silverlight support is on. It has no doc comment and takes the child
                            // property plus a cancel flag.
                            writer.WriteLine("        partial void OnChildLoading(Csla.Core.IPropertyInfo childProperty, ref bool cancel);");
                            writer.WriteLine();
                            writer.WriteLine("        #endregion");
                        }

                        /// <summary>
                        /// Returns a fixed value regardless of state, so every instance hashes
                        /// alike. The nested info class returns the same value.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 22424351;
                        }

                        /// <summary>
                        /// Read-only description of the template. Every member returns a constant
                        /// or a freshly built object, and the class keeps no fields.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            /// <summary>
                            /// Internal, so only this assembly can create instances;
                            /// CodeTemplateInfo above is where one is made.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            /// <summary>
                            /// Built from a fixed tick count, so it is the same on every read.
                            /// </summary>
                            public DateTime DateCreated
                            {
                                get { return new DateTime(634590111463680018L); }
                            }

                            /// <summary>
                            /// Also built from a fixed tick count, separate from DateCreated;
                            /// neither date is compared anywhere in this class.
                            /// </summary>
                            public DateTime DateModified
                            {
                                get { return new DateTime(634589048430680000L); }
                            }

                            public string Description
                            {
                                get { return "CSLA Map"; }
                            }

                            /// <summary>
                            /// Absolute directory string ending in a separator. FullPath equals
                            /// this value followed by FileName.
                            /// </summary>
                            public string DirectoryName
                            {
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\"; }
                            }

                            public string FileName
                            {
                                get { return "DataPortalPartialMethods.cst"; }
                            }

                            /// <summary>
                            /// Kept as a separate literal rather than combined from DirectoryName
                            /// and FileName, so a change to one of them must be repeated here.
                            /// </summary>
                            public string FullPath
                            {
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalPartialMethods.cst"; }
                            }

                            public string CodeBehind
                            {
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

                            /// <summary>
                            /// Lists the template file first, then the same four assemblies as
                            /// AssemblyDependencies in the same order. A new array is built on
                            /// every get, so changing one returned array does not affect later
                            /// reads.
                            /// </summary>
                            public string[] FileDependencies
                            {
                                get
                                {
                                    return new string[]
                                    {
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalPartialMethods.cst",
                                        "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"
                                    };
                                }
                            }

                            /// <summary>
                            /// The assembly list alone, matching the tail of FileDependencies entry
                            /// for entry.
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
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"
                                    };
                                }
                            }

                            /// <summary>
                            /// Returns no template text, so callers get an empty string rather than
                            /// source.
                            /// </summary>
                            public string GetContent()
                            {
                                return string.Empty;
                            }

                            /// <summary>
                            /// No-op, because every value is constant and there is nothing to
                            /// reload.
                            /// </summary>
                            public void Refresh()
                            {
                            }

                            /// <summary>
                            /// Same constant as the outer class's GetHashCode.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 22424351;
                            }
                        }
                    }
                }
            }
        }
    }
}
