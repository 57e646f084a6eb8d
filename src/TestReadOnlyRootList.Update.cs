/*
 * Writes NUnit update test methods as text for a business class, choosing the body by
 * MainTemplateName. Six child and read-only template names get a short create-check-save body. Six
 * root, list, name-value and switchable names get a longer body that adds children, saves,
 * refetches and checks again. Any other name, including null, gets one fallback comment. A
 * synchronous Test{Name}Update method is always written, and a callback-based Test{Name}UpdateA
 * method only when IncludeSilverlightSupport is set. Two helpers append assignments built from the
 * primary key columns and the criteria parameters. The nested info class returns constant metadata
 * and shares the template's hash code.
 */
using System;
using System.ComponentModel;
using System.IO;
using CodeSmith.Engine;
using SchemaExplorer;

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
                    public class TestCslaObjectUpdateTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing field for MainTemplateName; null until set, and null sends both
                        /// switches to their fallback branch.
                        /// </summary>
                        private string _mainTemplateName;

                        public TestCslaObjectUpdateTemplate()
                        {
                        }

                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo
                        {
                            // A new info object is built from the nested class on each read.
                            get { return new RuntimeCodeTemplateInfo(); }
                        }

                        [Description("The name of the main template.")]
                        [Category("1. Main Template Name")]
                        public string MainTemplateName
                        {
                            get { return _mainTemplateName; }
                            set
                            {
                                _mainTemplateName = value;
                                // Stores the name first and then raises the change notification.
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        protected override void CreateChildControls()
                        {
                            // Registers __RenderMethod1 through a delegate control; rendering the
                            // template runs it with the output writer.
                            DelegateControl renderControl = new DelegateControl();
                            renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
                            Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// No defaults to apply; MainTemplateName stays null until assigned.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        /// <summary>
                        /// No extra directive attributes are handled.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }

                        /// <summary>
                        /// Writes one assignment per column of PK.MemberColumns, in that
                        /// collection's order, each line prefixed by indent and variableName.
                        /// Columns that IsPKColumnString accepts get "Test" and all others get 0.
                        /// For example, variableName "objects" with an Id column and a string Code
                        /// column gives objects.Id = 0; and objects.Code = "Test";. An empty column
                        /// collection writes nothing.
                        /// </summary>
                        private void WritePrimaryKeyResets(TextWriter writer, string indent, string variableName)
                        {
                            foreach (ColumnSchema column in PK.MemberColumns)
                            {
                                if (IsPKColumnString(column))
                                {
                                    // The escaped quotes put a C# string literal into the output
                                    // line.
                                    writer.WriteLine(indent + variableName + "." + column.Name + " = \"Test\";");
                                }
                                else
                                {
                                    // Every column not judged a string gets the integer literal 0,
                                    // whatever its actual type.
                                    writer.WriteLine(indent + variableName + "." + column.Name + " = 0;");
                                }
                            }
                        }

                        /// <summary>
                        /// Writes param = -1; for each name in CriteriaParameters, but only when
                        /// HasSingleCriteria is true; otherwise nothing is written. For example,
                        /// one parameter id at twelve-space indentation gives "            id =
                        /// -1;".
                        /// </summary>
                        private void WriteCriteriaResets(TextWriter writer, string indent)
                        {
                            if (HasSingleCriteria)
                            {
                                foreach (string param in CriteriaParameters)
                                {
                                    writer.WriteLine(indent + param + " = -1;");
                                }
                            }
                        }

                        private void __RenderMethod1(TextWriter writer, Control control)
                        {
                            // Both names are read once into locals, so every line of both tests
                            // uses the same values; childClassName is used only by the root and
                            // list branches.
                            string className = BusinessClassName;
                            string childClassName = InternalChildBusinessClassName;

                            #region Synchronous Update Tests

                            // Region header, for example "#region Synchronous Update Order Tests"
                            // when the class name is Order.
                            writer.Write("        #region Synchronous Update ");
                            writer.Write(className);
                            writer.WriteLine(" Tests");
                            writer.WriteLine();
                            writer.WriteLine("        /// <summary>");
                            writer.WriteLine("        /// Tests the ability to update");
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        [Test]");
                            // Gives, for example, TestOrderUpdate(); the asynchronous test appends
                            // an A to keep its name distinct.
                            writer.Write("        public void Test");
                            writer.Write(className);
                            writer.WriteLine("Update()");
                            writer.WriteLine("        {");

                            // Both switches split the same twelve names into the same two groups,
                            // and a name in neither group falls to the default. A change to either
                            // group must be mirrored in the asynchronous switch, or the two tests
                            // will diverge for that template.
                            switch (MainTemplateName)
                            {
                                case "TestEditableChild.Generated.cst":
                                case "TestEditableChildList.Generated.cst":
                                case "TestReadOnlyChild.Generated.cst":
                                case "TestReadOnlyChildList.Generated.cst":
                                case "TestReadOnlyRoot.Generated.cst":
                                case "TestReadOnlyRootList.Generated.cst":
                                    // Child and read-only group: the emitted test creates an
                                    // object with New{Name}() and checks it as empty. It then
                                    // saves inside a finally block, so the save runs even when the
                                    // check throws.
                                    writer.WriteLine("            // Create a new " + className);
                                    writer.WriteLine("            " + className + " item = " + className + ".New" + className + "();");
                                    writer.WriteLine("            try");
                                    writer.WriteLine("            {");
                                    writer.WriteLine("                // Check empty " + className);
                                    writer.WriteLine("                CheckObject" + className + "(string.Empty, item, false);");
                                    writer.WriteLine("            }");
                                    writer.WriteLine("            finally");
                                    writer.WriteLine("            {");
                                    writer.WriteLine("                // Save the data");
                                    // The emitted call is Dsp.SaveObject; Dsp is referenced by the
                                    // output text but not declared by this template.
                                    writer.WriteLine("                Dsp.SaveObject(item);");
                                    writer.WriteLine("            }");
                                    break;
                                case "TestDynamicRoot.Generated.cst":
                                case "TestDynamicRootList.Generated.cst":
                                case "TestEditableRoot.Generated.cst":
                                case "TestEditableRootList.Generated.cst":
                                case "TestNameValueList.Generated.cst":
                                case "TestSwitchable.Generated.cst":
                                    // Root, list, name-value and switchable group. The emitted
                                    // test creates the object, applies criteria and key resets,
                                    // and checks it is empty. It then adds one new child to Data
                                    // and one to DeletedList, saves, refetches with Get{Name}()
                                    // and checks the result populated. Finally it resets the keys
                                    // and checks the object is empty again.
                                    writer.WriteLine("            //EditableRoot, EditableRootList and SwitchableObject Update");
                                    writer.WriteLine("            // Fetch EditableRootListParent for testing");
                                    writer.WriteLine("            " + className + " objects = " + className + ".New" + className + "();");
                                    // Here the criteria resets come before the key resets and
                                    // before the first check; the asynchronous branch writes key
                                    // resets first and criteria resets after its check.
                                    WriteCriteriaResets(writer, "            ");
                                    WritePrimaryKeyResets(writer, "            ", "objects");
                                    writer.WriteLine("            // Check empty " + className);
                                    writer.WriteLine("            CheckObject" + className + "(string.Empty, objects, false);");
                                    writer.WriteLine();
                                    writer.WriteLine("            // Add objects to object");
                                    // The child type names are built by prefixing AddObject and
                                    // Delete to childClassName. For example, "Line" gives
                                    // AddObjectLine child = AddObjectLine.NewLine(); and, below,
                                    // DeleteLine deleted = DeleteLine.NewLine();.
                                    writer.WriteLine("            AddObject" + childClassName + " child = AddObject" + childClassName + ".New" + childClassName + "();");
                                    writer.WriteLine("            objects.Data.Add(child);");
                                    writer.WriteLine();
                                    writer.WriteLine("            // Add deleted objects to object");
                                    writer.WriteLine("            Delete" + childClassName + " deleted = Delete" + childClassName + ".New" + childClassName + "();");
                                    // The deleted child goes into DeletedList rather than Data, so
                                    // the save sees one added and one deleted item.
                                    writer.WriteLine("            objects.DeletedList.Add(deleted);");
                                    writer.WriteLine("            ");
                                    writer.WriteLine("            // Save the changes");
                                    writer.WriteLine("            Dsp.SaveObject(objects);");
                                    writer.WriteLine();
                                    writer.WriteLine("            // Fetch root for testing");
                                    // The refetched object is assigned back to the same variable,
                                    // so the following check and key resets act on the fetched
                                    // object, not the saved one.
                                    writer.WriteLine("            objects = " + className + ".Get" + className + "();");
                                    writer.WriteLine();
                                    writer.WriteLine("            // Check the root");
                                    // Passes true where the two empty checks pass false.
                                    writer.WriteLine("            CheckObject" + className + "(string.Empty, objects, true);");
                                    writer.WriteLine();
                                    writer.WriteLine("            // Delete " + className + " Parent");
                                    // The same key assignments as before, now written against the
                                    // refetched object.
                                    WritePrimaryKeyResets(writer, "            ", "objects");
                                    writer.WriteLine("            // Check empty rootListParent");
                                    writer.WriteLine("            CheckObject" + className + "(string.Empty, objects, false);");
                                    break;
                                default:
                                    // Fallback for an unrecognised or null name; the method body
                                    // holds only this comment.
                                    writer.WriteLine("            //Unable to determine type of UPDATE test to generate.");
                                    break;
                            }

                            // Closes the method, then writes a blank line, the endregion and
                            // another blank line.
                            writer.WriteLine("        }");
                            writer.WriteLine();
                            writer.WriteLine("        #endregion");
                            writer.WriteLine();

                            #endregion

                            // When this flag is false, output ends after the synchronous region.
                            if (IncludeSilverlightSupport)
                            {
                                #region Asynchronous Update Tests

                                // A blank line separates the asynchronous region from the
                                // synchronous one.
                                writer.WriteLine();
                                writer.Write("        #region Asynchronous Update ");
                                writer.Write(className);
                                writer.WriteLine(" Tests");
                                writer.WriteLine();
                                writer.WriteLine("        /// <summary>");
                                writer.WriteLine("        /// Tests the ability to update");
                                writer.WriteLine("        /// </summary>");
                                writer.WriteLine("        [Test]");
                                writer.Write("        public void Test");
                                writer.Write(className);
                                // Gives, for example, TestOrderUpdateA().
                                writer.WriteLine("UpdateA()");
                                writer.WriteLine("        {");

                                // Same two groups of names as the synchronous switch, with the
                                // emitted bodies rewritten around callbacks.
                                switch (MainTemplateName)
                                {
                                    case "TestEditableChild.Generated.cst":
                                    case "TestEditableChildList.Generated.cst":
                                    case "TestReadOnlyChild.Generated.cst":
                                    case "TestReadOnlyChildList.Generated.cst":
                                    case "TestReadOnlyRoot.Generated.cst":
                                    case "TestReadOnlyRootList.Generated.cst":
                                        writer.WriteLine("            // Create a new " + className);
                                        // The emitted call passes an anonymous delegate taking the
                                        // sender and a DataPortalResult of the class, so the rest
                                        // of the test runs inside that callback. For example,
                                        // Order gives Order.NewOrder(delegate(object o,
                                        // DataPortalResult<Order> e).
                                        writer.WriteLine("            " + className + ".New" + className + "(delegate(object o, DataPortalResult<" + className + "> e)");
                                        writer.WriteLine("            {");
                                        // The emitted assertion fails only when the result's Error
                                        // is a DataPortalException; a null error or any other type
                                        // passes it.
                                        writer.WriteLine("                Assert.IsFalse(e.Error is DataPortalException, \"Error occured\");");
                                        writer.WriteLine("                " + className + " list = e.Object;");
                                        writer.WriteLine("                try");
                                        writer.WriteLine("                {");
                                        writer.WriteLine("                    // Check empty " + className);
                                        writer.WriteLine("                    CheckObject" + className + "(string.Empty, list, false);");
                                        writer.WriteLine("                }");
                                        writer.WriteLine("                finally");
                                        writer.WriteLine("                {");
                                        writer.WriteLine("                    // Save the data");
                                        // This branch saves with Dsp.SaveObjectA inside the
                                        // finally block.
                                        writer.WriteLine("                    Dsp.SaveObjectA(list);");
                                        writer.WriteLine("                }");
                                        // A single emitted line closes both the delegate body and
                                        // the New call.
                                        writer.WriteLine("            });");
                                        break;
                                    case "TestDynamicRoot.Generated.cst":
                                    case "TestDynamicRootList.Generated.cst":
                                    case "TestEditableRoot.Generated.cst":
                                    case "TestEditableRootList.Generated.cst":
                                    case "TestNameValueList.Generated.cst":
                                    case "TestSwitchable.Generated.cst":
                                        writer.WriteLine("            //EditableRoot, EditableRootList and SwitchableObject Update");
                                        writer.WriteLine("            // Fetch EditableRootListParent for testing");
                                        // Same create step as the first group, but the body that
                                        // follows is the longer add, save and refetch sequence.
                                        writer.WriteLine("            " + className + ".New" + className + "(delegate (object o, DataPortalResult<" + className + "> e)");
                                        writer.WriteLine("            {");
                                        writer.WriteLine("                Assert.IsFalse(e.Error is DataPortalException, \"Error occured\");");
                                        writer.WriteLine("                " + className + " objects = e.Object;");
                                        writer.WriteLine();
                                        // In this branch the key resets come before the empty
                                        // check, at sixteen-space indentation to sit inside the
                                        // callback.
                                        WritePrimaryKeyResets(writer, "                ", "objects");
                                        writer.WriteLine("                // Check empty " + className);
                                        writer.WriteLine("                CheckObject" + className + "(string.Empty, objects, false);");
                                        writer.WriteLine("               ");
                                        // Criteria resets follow the empty check here, which is
                                        // the reverse of the synchronous order.
                                        WriteCriteriaResets(writer, "                ");
                                        writer.WriteLine("                // Add objects to object");
                                        writer.WriteLine("                AddObject" + childClassName + " child = AddObject" + childClassName + ".New" + childClassName + "();");
                                        writer.WriteLine("                objects.Data.Add(child);");
                                        writer.WriteLine();
                                        writer.WriteLine("                // Add deleted objects to object");
                                        writer.WriteLine("                Delete" + childClassName + " deleted = Delete" + childClassName + ".New" + childClassName + "();");
                                        writer.WriteLine("                objects.DeletedList.Add(deleted);");
                                        writer.WriteLine();
                                        writer.WriteLine("                // Save the changes");
                                        // The emitted save is Dsp.SaveObject, written before the
                                        // nested Get call, so in the output text the refetch
                                        // follows the save.
                                        writer.WriteLine("                Dsp.SaveObject(objects);");
                                        writer.WriteLine();
                                        writer.WriteLine("                // Fetch root for testing");
                                        // The nested callback names its parameters o2 and e2
                                        // because the outer delegate's o and e are still in scope,
                                        // and C# rejects reusing those names there.
                                        writer.WriteLine("                " + className + ".Get" + className + "(delegate (object o2, DataPortalResult<" + className + "> e2)");
                                        writer.WriteLine("                {");
                                        writer.WriteLine("                    Assert.IsFalse(e2.Error is DataPortalException, \"Error occured\");");
                                        // objects2 holds the refetched object, and the outer
                                        // objects variable is left as it was saved.
                                        writer.WriteLine("                    " + className + " objects2 = e2.Object;");
                                        writer.WriteLine();
                                        writer.WriteLine("                    // Check the root");
                                        writer.WriteLine("                    CheckObject" + className + "(string.Empty, objects2, true);");
                                        writer.WriteLine("            ");
                                        writer.WriteLine("                    // Delete " + className + " Parent");
                                        // Key resets on the refetched object at twenty-space
                                        // indentation, inside the inner callback.
                                        WritePrimaryKeyResets(writer, "                    ", "objects2");
                                        writer.WriteLine("                    // Check empty rootListParent");
                                        writer.WriteLine("                    CheckObject" + className + "(string.Empty, objects2, false);");
                                        // Closes the inner callback and its Get call, then the
                                        // outer callback and its New call; the two closings must
                                        // stay paired with the two delegate openings.
                                        writer.WriteLine("                });");
                                        writer.WriteLine("            });");
                                        break;
                                    default:
                                        // Fallback line, the same as in the synchronous switch.
                                        writer.WriteLine("            //Unable to determine type of UPDATE test to generate.");
                                        break;
                                }

                                // Closes the asynchronous method and region in the same order as
                                // the synchronous block.
                                writer.WriteLine("        }");
                                writer.WriteLine();
                                writer.WriteLine("        #endregion");
                                writer.WriteLine();

                                #endregion
                            }
                        }

                        /// <summary>
                        /// Constant hash code shared by every instance and returned by the nested
                        /// info class as well.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 17397283;
                        }

                        /// <summary>
                        /// Constant metadata for this update template; every member returns a
                        /// literal or a new array.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            public DateTime DateCreated
                            {
                                // Fixed tick counts, so both dates are constants rather than file
                                // timestamps.
                                get { return new DateTime(634590111465017686L); }
                            }

                            public DateTime DateModified
                            {
                                get { return new DateTime(634589048404900000L); }
                            }

                            public string Description
                            {
                                get { return "Test CSLA Object Update"; }
                            }

                            public string DirectoryName
                            {
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\"; }
                            }

                            public string FileName
                            {
                                get { return "TestCslaObjectUpdate.cst"; }
                            }

                            public string FullPath
                            {
                                // Equals DirectoryName followed by FileName; if either literal
                                // changes, this one has to follow.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst"; }
                            }

                            public string CodeBehind
                            {
                                // Empty, so no code-behind file is reported.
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

                            public string[] FileDependencies
                            {
                                get
                                {
                                    // A new array is built on each read; the first entry is the
                                    // template path, and the remaining four match
                                    // AssemblyDependencies in order.
                                    return new string[]
                                    {
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst",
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
                                    // The four assemblies listed after the template path in
                                    // FileDependencies.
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
                                // Returns an empty string rather than null, since no template text
                                // is held here.
                                return string.Empty;
                            }

                            /// <summary>
                            /// No-op, because nothing here is loaded or cached.
                            /// </summary>
                            public void Refresh()
                            {
                            }

                            public override int GetHashCode()
                            {
                                // Matches the outer template's hash code.
                                return 17397283;
                            }
                        }
                    }
                }
            }
        }
    }
}
