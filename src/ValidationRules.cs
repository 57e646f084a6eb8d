/*
 * Generates, as text, the AddBusinessRules override of a CSLA business object, adding required and
 * maximum-length rules for string members. CreateChildControls hooks RenderTemplate into the
 * engine through a DelegateControl. When rendered, it writes the method opening with the base call
 * and an early-return check, then loops over the entity's members other than the row version,
 * writing up to two rule lines per string member, and finally closes the method and region.
 * IsCSLA40 picks the rule syntax line by line, and the nested RuntimeCodeTemplateInfo reports
 * constant metadata with a hash code shared with the template.
 */
using System;
using System.ComponentModel;
using System.IO;
using CodeSmith.Engine;
using CodeSmith.SchemaHelper;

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
                    /// Has no fields. It reads Entity and IsCSLA40 from the base template each time
                    /// it renders.
                    /// </summary>
                    public class ValidationRules : CodeSmith.QuickStart.EntityCodeTemplate
                    {
                        public ValidationRules()
                        {
                        }

                        /// <summary>
                        /// Hidden from property grids. Each get returns a new
                        /// RuntimeCodeTemplateInfo instance.
                        /// </summary>
                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo
                        {
                            get { return new RuntimeCodeTemplateInfo(); }
                        }

                        /// <summary>
                        /// RenderTemplate is reached only through this delegate control, so
                        /// removing the Add call would leave the template's output empty.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            DelegateControl control = new DelegateControl();
                            control.RenderMethod = new RenderMethod(RenderTemplate);
                            base.Controls.Add(control);
                        }

                        /// <summary>
                        /// No-op override, so this template sets no property defaults here.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        /// <summary>
                        /// No-op override, so unknown directive attributes are ignored here.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }

                        /// <summary>
                        /// Writes a complete method, opening and closing braces included, so the
                        /// result can be dropped straight into a class body. The control argument
                        /// is not used.
                        /// </summary>
                        private void RenderTemplate(TextWriter writer, Control control)
                        {
                            writer.WriteLine("        #region Business Rules");
                            writer.WriteLine();
                            writer.WriteLine("        /// <summary>");
                            writer.WriteLine("        /// Contains the Codesmith generated validation rules.");
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        protected override void AddBusinessRules()");
                            writer.WriteLine("        {");
                            writer.WriteLine("            // Call the base class, if this call isn't made than any declared System.ComponentModel.DataAnnotations rules will not work.");
                            writer.WriteLine("            base.AddBusinessRules();");
                            writer.WriteLine();
                            // In the generated code, if AddBusinessValidationRules returns true,
                            // the method returns before any of the generated rules below are
                            // registered. Only the base call has run by then.
                            writer.WriteLine("            if(AddBusinessValidationRules())");
                            writer.WriteLine("                return;");
                            writer.WriteLine();

                            // Uses MembersNoRowVersion, so a row version member never gets rules.
                            // Only members whose SystemType is exactly "System.String" pass the
                            // check below; every other type produces no lines.
                            foreach (Member member in base.Entity.MembersNoRowVersion)
                            {
                                if (member.SystemType != "System.String")
                                    continue;

                                // Only non-nullable strings get a required rule. Nullable ones may
                                // still get a length rule below.
                                if (!member.IsNullable)
                                {
                                    // True selects rule objects added via BusinessRules; false
                                    // selects the ValidationRules.AddRule form with
                                    // CommonRules.StringRequired.
                                    if (this.IsCSLA40)
                                        writer.WriteLine("            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(" + member.PrivateMemberVariableName + "Property));");
                                    else
                                        writer.WriteLine("            ValidationRules.AddRule(CommonRules.StringRequired, " + member.PrivateMemberVariableName + "Property);");
                                }

                                // Decided independently of nullability: a length rule is written
                                // unless ExcludeBusinessSizeRule returns true for the member. For
                                // example, a non-nullable member with PrivateMemberVariableName
                                // _name and Size 50, with IsCSLA40 true, yields
                                // "BusinessRules.AddRule(new
                                // Csla.Rules.CommonRules.Required(_nameProperty));" followed by
                                // "BusinessRules.AddRule(new
                                // Csla.Rules.CommonRules.MaxLength(_nameProperty, 50));".
                                if (!MemberExtensions.ExcludeBusinessSizeRule(member))
                                {
                                    // Size is inserted through string concatenation, so whatever
                                    // value it holds appears verbatim as the length argument.
                                    if (this.IsCSLA40)
                                        writer.WriteLine("            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(" + member.PrivateMemberVariableName + "Property, " + member.Size + "));");
                                    else
                                        writer.WriteLine("            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(" + member.PrivateMemberVariableName + "Property, " + member.Size + "));");
                                }
                            }

                            // Closes the method even when no member matched, leaving a body with
                            // only the base call and the early-return check.
                            writer.WriteLine("        }");
                            writer.WriteLine();
                            writer.WriteLine("        #endregion");
                        }

                        /// <summary>
                        /// Fixed value shared with the nested info class, so all instances hash
                        /// alike.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 42146456;
                        }

                        /// <summary>
                        /// Constant metadata holder with no fields; every getter builds its value
                        /// on each read.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            /// <summary>
                            /// Internal, so only this assembly creates instances, as
                            /// CodeTemplateInfo above does.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            /// <summary>
                            /// Built from a fixed tick count, so it is identical on each read.
                            /// </summary>
                            public DateTime DateCreated
                            {
                                get { return new DateTime(634590111464129162L); }
                            }

                            public DateTime DateModified
                            {
                                get { return new DateTime(634589048433640000L); }
                            }

                            public string Description
                            {
                                get { return "CSLA Map"; }
                            }

                            public string DirectoryName
                            {
                                // Ends in a separator, so appending FileName reproduces the
                                // FullPath literal.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\"; }
                            }

                            public string FileName
                            {
                                get { return "ValidationRules.cst"; }
                            }

                            public string FullPath
                            {
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ValidationRules.cst"; }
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
                            /// The template file comes first, then the same four assemblies as
                            /// AssemblyDependencies in the same order. A new array is returned on
                            /// each get.
                            /// </summary>
                            public string[] FileDependencies
                            {
                                get
                                {
                                    return new string[]
                                    {
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ValidationRules.cst",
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
                            /// Returns an empty string, so no template text is exposed here.
                            /// </summary>
                            public string GetContent()
                            {
                                return string.Empty;
                            }

                            /// <summary>
                            /// No-op, because all values are constant.
                            /// </summary>
                            public void Refresh()
                            {
                            }

                            /// <summary>
                            /// Same value as the outer class's GetHashCode.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 42146456;
                            }
                        }
                    }
                }
            }
        }
    }
}
