/*
 * Writes sections of a CSLA business class's C# source as text: a constructor region, an Exists
 * command region, an IsDirty override and a properties region. Each template class hands its
 * __RenderMethod1 to a DelegateControl in CreateChildControls. That method writes lines to the
 * TextWriter it receives, reading the entity schema and options such as BusinessClassName,
 * IncludeSilverlightSupport and UseMemberVariables from its base class. Each nested
 * RuntimeCodeTemplateInfo returns fixed metadata about one template file and its dependencies. The
 * IsDirty region refers to the _…Property fields that the Properties region registers, so both
 * must build those names the same way.
 */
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
                    
                    public partial class Constructor : CodeSmith.QuickStart.EntityCodeTemplate
                    {
                        
                        public partial class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
                        {
                            
                            /// <summary>
                            /// The encoding is a constant here, not something worked out from the
                            /// file's bytes.
                            /// </summary>
                            public string TemplateEncoding
                            {
                                get
                                {
                                    return "UTF-8";
                                }
                            }
                            
                            /// <summary>
                            /// Always Normal; nothing in this class switches the output type.
                            /// </summary>
                            public CodeSmith.Engine.CodeTemplateOutputType OutputType
                            {
                                get
                                {
                                    return CodeSmith.Engine.CodeTemplateOutputType.Normal;
                                }
                            }
                            
                            /// <summary>
                            /// A constant string; nothing in this class compares it against
                            /// anything.
                            /// </summary>
                            public string CodeSmithVersion
                            {
                                get
                                {
                                    return "6.0.14056";
                                }
                            }
                            
                            /// <summary>
                            /// The template file comes first, followed by the five assemblies it
                            /// needs. A new array is built on every read, so a caller that changes
                            /// the returned array does not change later results.
                            /// </summary>
                            public string[] FileDependencies
                            {
                                get
                                {
                                    string[] files = new string[6];
                                    files[0] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\Constructor.cst";
                                    files[1] = @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
                                    files[2] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
                                    files[3] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
                                    files[4] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.CSharpExtensions.dll";
                                    files[5] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
                                    return files;
                                }
                            }
                            
                            /// <summary>
                            /// The same five assemblies as FileDependencies, in the same order,
                            /// without its first (template file) entry. When either list changes,
                            /// keep the two in step.
                            /// </summary>
                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    string[] assemblies = new string[5];
                                    assemblies[0] = @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
                                    assemblies[1] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
                                    assemblies[2] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
                                    assemblies[3] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.CSharpExtensions.dll";
                                    assemblies[4] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
                                    return assemblies;
                                }
                            }
                            
                            /// <summary>
                            /// Returns an empty string rather than the template text, so a caller
                            /// asking for content gets nothing to parse.
                            /// </summary>
                            public string GetContent()
                            {
                                return string.Empty;
                            }
                            
                            /// <summary>
                            /// Does nothing: every value in this class is constant, so there is
                            /// nothing to reload.
                            /// </summary>
                            public void Refresh()
                            {
                            }
                            
                            /// <summary>
                            /// A constant hash, so every instance of this info class hashes alike.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 5443192;
                            }
                        }
                        
                        /// <summary>
                        /// Browsable(false) keeps this property out of a property grid. Each read
                        /// creates a new info object, so two reads give separate instances with
                        /// equal hashes.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            get
                            {
                                return new QuickStart_cst.Entities.DynamicRootTemplate.DynamicRootGenerated.Constructor.RuntimeCodeTemplateInfo();
                            }
                        }
                        
                        /// <summary>
                        /// Wraps __RenderMethod1 in a DelegateControl and adds it to Controls, so
                        /// the region's text is written when that control renders.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }
                        
                        /// <summary>
                        /// Writes the "Constructor(s)" region: a constructor that takes no
                        /// arguments and does nothing, kept private so that objects are made
                        /// through the factory methods. Silverlight's serializer can only create
                        /// objects through a public constructor, so with Silverlight support that
                        /// build gets a public one, under the same directives as the Exists region.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // The region markers are written at eight spaces of indentation, the
                            // same as the members inside them, and a blank line follows the
                            // opening marker.
                            writer.Write("        #region Constructor(s)");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        /// <summary>");
                            writer.WriteLine();
                            // Convert.ToChar(34) writes a double quote. With BusinessClassName
                            // Order, the attribute reads cref="Order followed by whatever
                            // Entity.GenericProperty writes, then the closing quote.
                            writer.Write("        /// Creates a new instance of the <see cref=");
                            writer.Write(System.Convert.ToChar(34));
                            writer.Write(base.BusinessClassName);
                            writer.Write(base.Entity.GenericProperty);
                            writer.Write(System.Convert.ToChar(34));
                            writer.Write("/> class; use the factory methods to create or fetch one.");
                            writer.WriteLine();
                            writer.Write("        /// </summary>");
                            writer.WriteLine();
                            // With IncludeSilverlightSupport off, no directives are written and
                            // only the private constructor appears. With it on, the output is #if
                            // !SILVERLIGHT, the private line, #else, the public line, #endif, and
                            // then the shared empty body.
                            if (base.IncludeSilverlightSupport)
                            {
                                writer.Write("#if !SILVERLIGHT");
                                writer.WriteLine();
                            }
                            // The constructor's name is BusinessClassName alone, without the
                            // Entity.GenericProperty text that the cref above includes.
                            writer.Write("        private ");
                            writer.Write(base.BusinessClassName);
                            writer.Write("()");
                            writer.WriteLine();
                            if (base.IncludeSilverlightSupport)
                            {
                                writer.Write("#else");
                                writer.WriteLine();
                                writer.Write("        public ");
                                writer.Write(base.BusinessClassName);
                                writer.Write("()");
                                writer.WriteLine();
                                writer.Write("#endif");
                                writer.WriteLine();
                            }
                            // One empty body follows whichever signature the directives keep, so
                            // both builds share it.
                            writer.Write("        {");
                            writer.WriteLine();
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                        }
                    }
                    
                    /// <summary>
                    /// Template that writes the Exists Command region. It writes a static Exists
                    /// method that passes its criteria to ExistsCommand.Execute, qualified with the
                    /// business project name. When Silverlight support is on, it also writes a
                    /// callback form that stands in for that method in Silverlight builds.
                    /// </summary>
                    public class Exists : CodeSmith.QuickStart.EntityCodeTemplate
                    {
                        
                        /// <summary>
                        /// Takes no arguments and sets nothing; everything this template writes
                        /// comes from base-class properties read when __RenderMethod1 runs.
                        /// </summary>
                        public Exists()
                        {
                        }
                        
                        /// <summary>
                        /// Browsable(false) hides this property from property grids. Each read
                        /// returns a new Exists.RuntimeCodeTemplateInfo.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            get
                            {
                                return new QuickStart_cst.Entities.DynamicRootTemplate.DynamicRootGenerated.Exists.RuntimeCodeTemplateInfo();
                            }
                        }
                        
                        /// <summary>
                        /// Same wiring as the other templates: the render method only runs through
                        /// the DelegateControl added here.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }
                        
                        /// <summary>
                        /// Left empty, so this template sets no property defaults of its own.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }
                        
                        /// <summary>
                        /// Left empty: this template applies no extra directive attributes.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }
                        
                        /// <summary>
                        /// With IncludeSilverlightSupport off, only the bool-returning Exists is
                        /// written, with no directives. With it on, the output is #if !SILVERLIGHT,
                        /// the bool form, #else, the void form taking an
                        /// EventHandler&lt;DataPortalResult&lt;ExistsCommand&gt;&gt;, and #endif,
                        /// so each build compiles exactly one of the two.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            writer.Write("        #region Exists Command");
                            writer.WriteLine();
                            if (base.IncludeSilverlightSupport)
                            {
                                // This directive opens before the blank line and the summary, so a
                                // Silverlight build loses the doc comment along with the
                                // synchronous method; the #else form is written without one.
                                writer.Write("#if !SILVERLIGHT");
                                writer.WriteLine();
                            }
                            writer.WriteLine();
                            writer.Write("        /// <summary>");
                            writer.WriteLine();
                            writer.Write("        /// Determines if a record exists in the ");
                            // The table name comes from the entity's table; it only feeds the XML
                            // doc text, not the generated code.
                            writer.Write(base.Entity.Table.Name);
                            writer.Write(" table in the database for the specified criteria. ");
                            writer.WriteLine();
                            writer.Write("        /// </summary>");
                            writer.WriteLine();
                            // Convert.ToChar(34) writes a double quote, giving param
                            // name="criteria". That name must match the parameter name written in
                            // the signature below.
                            writer.Write("        /// <param name=");
                            writer.Write(System.Convert.ToChar(34));
                            writer.Write("criteria");
                            writer.Write(System.Convert.ToChar(34));
                            writer.Write(">The criteria parameter is an <see cref=");
                            writer.Write(System.Convert.ToChar(34));
                            writer.Write(base.BusinessClassName);
                            writer.Write(base.Entity.GenericProperty);
                            writer.Write(System.Convert.ToChar(34));
                            writer.Write("/> object.</param>");
                            writer.WriteLine();
                            writer.Write("        /// <returns>A boolean value of true is returned if a record is found.</returns>");
                            writer.WriteLine();
                            // The parameter type is CriteriaClassName followed by
                            // Entity.GenericProperty, the same text that follows BusinessClassName
                            // in the cref above. The callback form below builds its parameter the
                            // same way.
                            writer.Write("        public static bool Exists(");
                            writer.Write(base.CriteriaClassName);
                            writer.Write(base.Entity.GenericProperty);
                            writer.Write(" criteria)");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                            // Execute is reached through BusinessProjectName plus .ExistsCommand.
                            // With BusinessProjectName Sales, the body reads return
                            // Sales.ExistsCommand.Execute(criteria);.
                            writer.Write("            return ");
                            writer.Write(base.BusinessProjectName);
                            writer.Write(".ExistsCommand.Execute(criteria);");
                            writer.WriteLine();
                            writer.Write("\t\t}");
                            writer.WriteLine();
                            writer.WriteLine();
                            if (base.IncludeSilverlightSupport)
                            {
                                writer.Write("#else");
                                writer.WriteLine();
                                writer.WriteLine();
                                // The Silverlight form returns void and passes the result to
                                // handler instead of returning a bool. Callers in that build must
                                // therefore supply a callback.
                                writer.Write("        public static void Exists(");
                                writer.Write(base.CriteriaClassName);
                                writer.Write(base.Entity.GenericProperty);
                                writer.Write(" criteria, EventHandler<DataPortalResult<ExistsCommand>> handler)");
                                writer.WriteLine();
                                writer.Write("        {");
                                writer.WriteLine();
                                writer.Write("            ");
                                writer.Write(base.BusinessProjectName);
                                writer.Write(".ExistsCommand.Execute(criteria, handler);");
                                writer.WriteLine();
                                writer.Write("        }");
                                writer.WriteLine();
                                writer.WriteLine();
                                writer.Write("#endif");
                                writer.WriteLine();
                                writer.WriteLine();
                            }
                            // The region closes after #endif, so the region markers enclose both
                            // build variants.
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                        }
                        
                        /// <summary>
                        /// A constant hash equal to the one Exists.RuntimeCodeTemplateInfo returns,
                        /// so the template and its info object hash alike.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 40035954;
                        }
                        
                        /// <summary>
                        /// Fixed metadata for the Exists template file. The constructor is
                        /// internal, so only code in the same assembly, such as CodeTemplateInfo
                        /// above, can create one.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
                        {
                            
                            internal RuntimeCodeTemplateInfo()
                            {
                            }
                            
                            /// <summary>
                            /// Built from a constant on each read; nothing in this class updates
                            /// it.
                            /// </summary>
                            public System.DateTime DateCreated
                            {
                                get
                                {
                                    return new System.DateTime(634590111463767894);
                                }
                            }
                            
                            /// <summary>
                            /// Also built from a constant; it does not follow changes to the file
                            /// on disk.
                            /// </summary>
                            public System.DateTime DateModified
                            {
                                get
                                {
                                    return new System.DateTime(634589048431460000);
                                }
                            }
                            
                            /// <summary>
                            /// The same description text that the IsDirty info returns.
                            /// </summary>
                            public string Description
                            {
                                get
                                {
                                    return "CSLA Map";
                                }
                            }
                            
                            /// <summary>
                            /// The value ends with a path separator, so FullPath is exactly this
                            /// value followed by FileName.
                            /// </summary>
                            public string DirectoryName
                            {
                                get
                                {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\";
                                }
                            }
                            
                            /// <summary>
                            /// Bare file name with no directory; the full form is in FullPath.
                            /// </summary>
                            public string FileName
                            {
                                get
                                {
                                    return "Exists.cst";
                                }
                            }
                            
                            /// <summary>
                            /// Must stay equal to DirectoryName followed by FileName, and to the
                            /// first FileDependencies entry.
                            /// </summary>
                            public string FullPath
                            {
                                get
                                {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\Exists.cst";
                                }
                            }
                            
                            /// <summary>
                            /// Empty: this template names no code-behind file.
                            /// </summary>
                            public string CodeBehind
                            {
                                get
                                {
                                    return "";
                                }
                            }
                            
                            /// <summary>
                            /// The language the template's own code is written in.
                            /// </summary>
                            public string Language
                            {
                                get
                                {
                                    return "C#";
                                }
                            }
                            
                            /// <summary>
                            /// The language of the text the template writes, which is the C# of the
                            /// Exists region.
                            /// </summary>
                            public string TargetLanguage
                            {
                                get
                                {
                                    return "C#";
                                }
                            }
                            
                            /// <summary>
                            /// The same constant encoding as the other info classes.
                            /// </summary>
                            public string TemplateEncoding
                            {
                                get
                                {
                                    return "UTF-8";
                                }
                            }
                            
                            /// <summary>
                            /// Normal output, as in the other info classes.
                            /// </summary>
                            public CodeSmith.Engine.CodeTemplateOutputType OutputType
                            {
                                get
                                {
                                    return CodeSmith.Engine.CodeTemplateOutputType.Normal;
                                }
                            }
                            
                            /// <summary>
                            /// The same constant version string as the other info classes.
                            /// </summary>
                            public string CodeSmithVersion
                            {
                                get
                                {
                                    return "6.0.14056";
                                }
                            }
                            
                            /// <summary>
                            /// The template file first, then four assemblies: one fewer assembly
                            /// than the Constructor info lists, so five entries instead of six. A
                            /// fresh array is built on each read.
                            /// </summary>
                            public string[] FileDependencies
                            {
                                get
                                {
                                    string[] files = new string[5];
                                    files[0] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\Exists.cst";
                                    files[1] = @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
                                    files[2] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
                                    files[3] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
                                    files[4] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
                                    return files;
                                }
                            }
                            
                            /// <summary>
                            /// FileDependencies without its first entry, in the same order.
                            /// </summary>
                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    string[] assemblies = new string[4];
                                    assemblies[0] = @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
                                    assemblies[1] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
                                    assemblies[2] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
                                    assemblies[3] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
                                    return assemblies;
                                }
                            }
                            
                            /// <summary>
                            /// Empty, as in the other info classes; no template text is returned.
                            /// </summary>
                            public string GetContent()
                            {
                                return string.Empty;
                            }
                            
                            /// <summary>
                            /// No-op; the metadata never changes.
                            /// </summary>
                            public void Refresh()
                            {
                            }
                            
                            /// <summary>
                            /// The same constant as Exists.GetHashCode above.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 40035954;
                            }
                        }
                    }
                    
                    /// <summary>
                    /// Template that writes an IsDirty override which also reports changes in the
                    /// objects held by the entity's associations. It writes nothing unless the data
                    /// access setting is one of the three AdoNet2Csla variants.
                    /// </summary>
                    public class IsDirty : CodeSmith.QuickStart.EntityCodeTemplate
                    {
                        
                        /// <summary>
                        /// Takes no arguments and sets nothing; output depends only on base-class
                        /// properties read at render time.
                        /// </summary>
                        public IsDirty()
                        {
                        }
                        
                        /// <summary>
                        /// Hidden from property grids; each read returns a new
                        /// IsDirty.RuntimeCodeTemplateInfo.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            get
                            {
                                return new QuickStart_cst.Entities.DynamicRootTemplate.DynamicRootGenerated.IsDirty.RuntimeCodeTemplateInfo();
                            }
                        }
                        
                        /// <summary>
                        /// The region is written only through the DelegateControl registered here.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }
                        
                        /// <summary>
                        /// Left empty, so no defaults are set by this template.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }
                        
                        /// <summary>
                        /// Left empty: no extra directive attributes.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }
                        
                        /// <summary>
                        /// Output depends only on DataAccessImplementation and the entity's three
                        /// association lists. For any other data access setting the method returns
                        /// without writing, and the business class gets no IsDirty override from
                        /// this region.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // Each of the three accepted values is compared explicitly; any other
                            // DataAccessMethod value skips the whole region, region markers
                            // included.
                            if (((base.DataAccessImplementation == CodeSmith.QuickStart.DataAccessMethod.AdoNet2Csla) 
                                        || ((base.DataAccessImplementation == CodeSmith.QuickStart.DataAccessMethod.AdoNet2CslaNullable) 
                                        || (base.DataAccessImplementation == CodeSmith.QuickStart.DataAccessMethod.AdoNet2CslaNullableStructs))))
                            {
                                writer.Write("        #region Overridden properties");
                                writer.WriteLine();
                                writer.WriteLine();
                                writer.Write("        /// <summary>");
                                writer.WriteLine();
                                writer.Write("        /// Returns true if the business object or any of its children properties are dirty.");
                                writer.WriteLine();
                                writer.Write("        /// </summary>");
                                writer.WriteLine();
                                writer.Write("        public override bool IsDirty");
                                writer.WriteLine();
                                writer.Write("        {");
                                writer.WriteLine();
                                writer.Write("            get");
                                writer.WriteLine();
                                writer.Write("            {");
                                writer.WriteLine();
                                // The base check comes first, so the written getter returns as
                                // soon as the object's own fields are dirty, before any
                                // association is looked at.
                                writer.Write("                if (base.IsDirty) return true;");
                                writer.WriteLine();
                                writer.WriteLine();
                                // Writes one line per one-to-zero-or-one association. For
                                // PrivateMemberVariableName _address and PropertyName Address it
                                // writes if (FieldManager.FieldExists(_addressProperty) &&
                                // Address.IsDirty) return true;. Because of the &&, the Address
                                // getter is read only when the field manager already holds that
                                // field. The _addressProperty name must match what the Properties
                                // region registers.
                                foreach (CodeSmith.SchemaHelper.Association oneToZeroOrOne in base.Entity.AssociatedOneToZeroOrOne)
                                {
                                    writer.Write("                if (FieldManager.FieldExists(");
                                    writer.Write(oneToZeroOrOne.PrivateMemberVariableName);
                                    writer.Write("Property) && ");
                                    writer.Write(oneToZeroOrOne.PropertyName);
                                    writer.Write(".IsDirty) return true;");
                                    writer.WriteLine();
                                }
                                // A blank line is written after each association group even when
                                // the group is empty; with the one after the base check, an entity
                                // with no associations gets four empty lines before "return false".
                                writer.WriteLine();
                                // Many-to-one associations get the same line format, built from
                                // the same two names.
                                foreach (CodeSmith.SchemaHelper.Association manyToOne in base.Entity.AssociatedManyToOne)
                                {
                                    writer.Write("                if (FieldManager.FieldExists(");
                                    writer.Write(manyToOne.PrivateMemberVariableName);
                                    writer.Write("Property) && ");
                                    writer.Write(manyToOne.PropertyName);
                                    writer.Write(".IsDirty) return true;");
                                    writer.WriteLine();
                                }
                                writer.WriteLine();
                                // One-to-many associations get the same line too, so the written
                                // code asks the child list's IsDirty.
                                foreach (CodeSmith.SchemaHelper.Association oneToMany in base.Entity.AssociatedOneToMany)
                                {
                                    writer.Write("                if (FieldManager.FieldExists(");
                                    writer.Write(oneToMany.PrivateMemberVariableName);
                                    writer.Write("Property) && ");
                                    writer.Write(oneToMany.PropertyName);
                                    writer.Write(".IsDirty) return true;");
                                    writer.WriteLine();
                                }
                                writer.WriteLine();
                                // Reached only when the object itself is clean and every
                                // association field the field manager holds reports clean.
                                writer.Write("                return false;");
                                writer.WriteLine();
                                writer.Write("            }");
                                writer.WriteLine();
                                writer.Write("        }");
                                writer.WriteLine();
                                writer.WriteLine();
                                writer.Write("        #endregion");
                                writer.WriteLine();
                                writer.WriteLine();
                            }
                        }
                        
                        /// <summary>
                        /// The same constant as IsDirty.RuntimeCodeTemplateInfo.GetHashCode, so the
                        /// template and its info hash alike.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 11017468;
                        }
                        
                        /// <summary>
                        /// Fixed metadata laid out like the Exists info. Only the dates, file name,
                        /// full path, first file dependency and hash differ.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
                        {
                            
                            /// <summary>
                            /// Internal, so only code in the same assembly, such as
                            /// CodeTemplateInfo above, creates one.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }
                            
                            /// <summary>
                            /// Built from a constant on each read.
                            /// </summary>
                            public System.DateTime DateCreated
                            {
                                get
                                {
                                    return new System.DateTime(634590111463797186);
                                }
                            }
                            
                            public System.DateTime DateModified
                            {
                                get
                                {
                                    return new System.DateTime(634589048432240000);
                                }
                            }
                            
                            public string Description
                            {
                                get
                                {
                                    return "CSLA Map";
                                }
                            }
                            
                            /// <summary>
                            /// The same directory as the Exists info; both template files sit side
                            /// by side there.
                            /// </summary>
                            public string DirectoryName
                            {
                                get
                                {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\";
                                }
                            }
                            
                            public string FileName
                            {
                                get
                                {
                                    return "IsDirty.cst";
                                }
                            }
                            
                            /// <summary>
                            /// Must stay equal to DirectoryName followed by FileName, and to the
                            /// first FileDependencies entry.
                            /// </summary>
                            public string FullPath
                            {
                                get
                                {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\IsDirty.cst";
                                }
                            }
                            
                            public string CodeBehind
                            {
                                get
                                {
                                    return "";
                                }
                            }
                            
                            public string Language
                            {
                                get
                                {
                                    return "C#";
                                }
                            }
                            
                            public string TargetLanguage
                            {
                                get
                                {
                                    return "C#";
                                }
                            }
                            
                            public string TemplateEncoding
                            {
                                get
                                {
                                    return "UTF-8";
                                }
                            }
                            
                            public CodeSmith.Engine.CodeTemplateOutputType OutputType
                            {
                                get
                                {
                                    return CodeSmith.Engine.CodeTemplateOutputType.Normal;
                                }
                            }
                            
                            public string CodeSmithVersion
                            {
                                get
                                {
                                    return "6.0.14056";
                                }
                            }
                            
                            /// <summary>
                            /// The IsDirty template file first, then the same four assemblies the
                            /// Exists info lists. A new array is built on every read.
                            /// </summary>
                            public string[] FileDependencies
                            {
                                get
                                {
                                    string[] files = new string[5];
                                    files[0] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\IsDirty.cst";
                                    files[1] = @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
                                    files[2] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
                                    files[3] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
                                    files[4] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
                                    return files;
                                }
                            }
                            
                            /// <summary>
                            /// FileDependencies without its first entry, in the same order.
                            /// </summary>
                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    string[] assemblies = new string[4];
                                    assemblies[0] = @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
                                    assemblies[1] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
                                    assemblies[2] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
                                    assemblies[3] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
                                    return assemblies;
                                }
                            }
                            
                            public string GetContent()
                            {
                                return string.Empty;
                            }
                            
                            public void Refresh()
                            {
                            }
                            
                            /// <summary>
                            /// The same constant as IsDirty.GetHashCode above.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 11017468;
                            }
                        }
                    }
                    
                    public partial class Properties : CodeSmith.QuickStart.EntityCodeTemplate
                    {
                        
                        /// <summary>
                        /// Takes no arguments and sets nothing; what the template writes depends on
                        /// Entity and UseMemberVariables at render time.
                        /// </summary>
                        public Properties()
                        {
                        }
                        
                        /// <summary>
                        /// Hidden from property grids; each read returns a new
                        /// Properties.RuntimeCodeTemplateInfo.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            get
                            {
                                return new QuickStart_cst.Entities.DynamicRootTemplate.DynamicRootGenerated.Properties.RuntimeCodeTemplateInfo();
                            }
                        }
                        
                        /// <summary>
                        /// Registers __RenderMethod1 through a DelegateControl, as the other
                        /// templates do.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }
                        
                        /// <summary>
                        /// Left empty, so this template sets no defaults.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        /// <summary>
                        /// Left empty: no extra directive attributes.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }
                        
                        /// <summary>
                        /// Writes the "Properties" region. Each member gets a registered property
                        /// named _«variable»Property, the name the rules and data access regions
                        /// use, and a public property over it; with UseMemberVariables a private
                        /// field _«variable» holds the value instead of the field manager. Each key
                        /// member that is not an identity also keeps the value it was saved with
                        /// (_original«Property», which the data access loads). Each association
                        /// gets a child property, which the IsDirty region asks through
                        /// FieldManager, so it is always kept by the field manager.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // Properties are written in a fixed order: column members first, then
                            // Original key values, then single-object associations, then
                            // one-to-many lists.
                            writer.Write("        #region Properties");
                            writer.WriteLine();
                            writer.WriteLine();
                            // Every entry in Entity.Members gets a property, key members included;
                            // the key loop below adds only the extra Original properties.
                            foreach (CodeSmith.SchemaHelper.Member member in base.Entity.Members)
                            {
                                // The database sets identity and row-version values, so their
                                // properties have no setter.
                                bool settable = !member.IsIdentity && member != base.Entity.RowVersionMember;
                                // Example: for ColumnName Name, PropertyName Name,
                                // PrivateMemberVariableName _name and SystemType System.String,
                                // this writes _nameProperty and a public System.String Name with a
                                // getter. The setter is added unless the member is an identity or
                                // the row version.
                                this.WriteProperty(writer, "The " + member.ColumnName + " column.", "public", MemberType(member), member.PropertyName, member.PrivateMemberVariableName, settable, false);
                            }
                            // Identity keys are skipped. A key with PropertyName Code of type
                            // System.String gets an internal, read-only OriginalCode backed by
                            // _originalCodeProperty. Because child is false, it also gets a
                            // private _originalCode field when UseMemberVariables is set.
                            foreach (CodeSmith.SchemaHelper.Member member in base.Entity.PrimaryKey.KeyMembers)
                            {
                                if (!member.IsIdentity)
                                    this.WriteProperty(writer, "The value of " + member.PropertyName + " when the object was last fetched or saved.", "internal", MemberType(member), "Original" + member.PropertyName, "_original" + member.PropertyName, false, false);
                            }
                            // One object for a parent or a one-to-one child; a list of the child
                            // class for one-to-many children.
                            foreach (CodeSmith.SchemaHelper.Association association in System.Linq.Enumerable.Concat(base.Entity.AssociatedOneToZeroOrOne, base.Entity.AssociatedManyToOne))
                                this.WriteProperty(writer, "The related " + association.Table.Name + ".", "public", CodeSmith.Engine.StringUtil.ToPascalCase(association.Table.Name), association.PropertyName, association.PrivateMemberVariableName, false, true);
                            // The type is the Pascal-cased table name with List appended. Child is
                            // true, so these lists are never kept in private fields, whatever
                            // UseMemberVariables says.
                            foreach (CodeSmith.SchemaHelper.Association association in base.Entity.AssociatedOneToMany)
                                this.WriteProperty(writer, "The related " + association.Table.Name + " rows.", "public", CodeSmith.Engine.StringUtil.ToPascalCase(association.Table.Name) + "List", association.PropertyName, association.PrivateMemberVariableName, false, true);
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                        }
                        
                        /// <summary>
                        /// The member's type; a nullable column of a value type gives a nullable
                        /// type, such as System.Int32?.
                        /// </summary>
                        private static string MemberType(CodeSmith.SchemaHelper.Member member)
                        {
                            // Type.GetType finds only a name it can resolve, such as System.Int32.
                            // For a name it cannot resolve it returns null, and no ? is added.
                            System.Type type = System.Type.GetType(member.SystemType);
                            // Examples: nullable System.Int32 becomes System.Int32?; nullable
                            // System.String stays System.String because it is a reference type; a
                            // column that is not nullable is never changed.
                            if (member.IsNullable && type != null && type.IsValueType)
                                return member.SystemType + "?";
                            return member.SystemType;
                        }
                        
                        /// <summary>
                        /// Writes one registered property and the property over it, named name;
                        /// field is the name of its private field, and of its registered property
                        /// with "Property" after it. A child's value is always in the field
                        /// manager; other values are in the private field when UseMemberVariables
                        /// is set.
                        /// </summary>
                        private void WriteProperty(System.IO.TextWriter writer, string summary, string access, string type, string name, string field, bool settable, bool child)
                        {
                            // Children are never held in private fields, so for them inField is
                            // false even with UseMemberVariables on.
                            bool inField = base.UseMemberVariables && !child;
                            // The registration is written first and names the property through p
                            // => p.<name>, so name must match the property declared further down.
                            writer.Write("        private static readonly PropertyInfo<");
                            writer.Write(type);
                            writer.Write("> ");
                            writer.Write(field);
                            writer.Write("Property = RegisterProperty<");
                            writer.Write(type);
                            writer.Write(">(p => p.");
                            writer.Write(name);
                            // Child gives RelationshipTypes.Child, and inField gives
                            // RelationshipTypes.PrivateField. Otherwise no second argument is
                            // written and the value lives in the field manager.
                            writer.Write(child ? ", RelationshipTypes.Child" : inField ? ", RelationshipTypes.PrivateField" : "");
                            writer.Write(");");
                            writer.WriteLine();
                            // Example with UseMemberVariables on, name OrderId, field _orderId and
                            // type System.Int32: the registration line ends in
                            // RelationshipTypes.PrivateField);, and then private System.Int32
                            // _orderId; is written.
                            if (inField)
                            {
                                writer.Write("        private ");
                                writer.Write(type);
                                writer.Write(" ");
                                writer.Write(field);
                                writer.Write(";");
                                writer.WriteLine();
                            }
                            // The summary string is written as passed, after a triple-slash
                            // marker, as the doc comment of the public or internal property that
                            // follows.
                            writer.Write("        /// <summary>");
                            writer.WriteLine();
                            writer.Write("        /// ");
                            writer.Write(summary);
                            writer.WriteLine();
                            writer.Write("        /// </summary>");
                            writer.WriteLine();
                            writer.Write("        ");
                            writer.Write(access);
                            writer.Write(" ");
                            writer.Write(type);
                            writer.Write(" ");
                            writer.Write(name);
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                            writer.Write("            get { return GetProperty(");
                            writer.Write(field);
                            // With a private field the getter passes both,
                            // GetProperty(_orderIdProperty, _orderId). Without one it passes only
                            // the registered property, so the value is read from the field
                            // manager.
                            writer.Write(inField ? "Property, " + field : "Property");
                            writer.Write("); }");
                            writer.WriteLine();
                            // Only the column loop ever passes settable true, and only for members
                            // that are neither identity nor row version. Original key properties
                            // and association properties therefore come out read-only.
                            if (settable)
                            {
                                writer.Write("            set { SetProperty(");
                                writer.Write(field);
                                // The setter mirrors the getter: SetProperty(_orderIdProperty, ref
                                // _orderId, value) with a private field, and
                                // SetProperty(_orderIdProperty, value) without one.
                                writer.Write(inField ? "Property, ref " + field : "Property");
                                writer.Write(", value); }");
                                writer.WriteLine();
                            }
                            // A blank line after each property's closing brace separates it from
                            // the next registration.
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                        }
                    }
                }
            }
        }
    }
}
