/*
 * Emits the C# source of NUnit delete tests for a generated business class, writing text straight
 * into the supplied TextWriter. The synchronous test region is always written. A second region
 * with the same body is written only when IncludeSilverlightSupport is true. Within each test,
 * MainTemplateName picks one of three bodies: a reflection check that no Delete method exists, a
 * fetch-delete-verify sequence inside a transaction, or a placeholder comment. The emitted text
 * uses the inherited BusinessClassName, CriteriaClassName, Entity and MainTemplateName, so these
 * must be set before rendering. The nested RuntimeCodeTemplateInfo returns fixed metadata
 * describing the template.
 */
#pragma warning disable 1591

namespace _CodeSmith {
    
    #region Template
    
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {
        
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate {
            
            public partial class TestEditableChildTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                
                public partial class TestEditableChildGenerated : CodeSmith.QuickStart.TestCodeTemplate {
                    public partial class TestCslaObjectDeleteTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                        
                        #region Render Methods
                        
                        /// <summary>
                        /// Builds the output line by line: each Write call appends a fragment and
                        /// each WriteLine ends an emitted line. The eight-space indentation assumes
                        /// this text lands inside a class body written by the calling template. The
                        /// method emits only test methods and regions, never a namespace or class,
                        /// so it can be rendered only as part of a larger fixture.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                            // The region title embeds the class name, so BusinessClassName
                            // "Customer" yields "#region Synchronous Delete Customer Tests".
                            writer.Write("        #region Synchronous Delete ");
                            writer.Write(base.BusinessClassName);
                            writer.Write(" Tests");
                            writer.WriteLine();
                            writer.Write("        ");
                            writer.WriteLine();
                            writer.Write("        /// <summary>");
                            writer.WriteLine();
                            writer.Write("        /// Tests the ability to delete");
                            writer.WriteLine();
                            writer.Write("        /// </summary>");
                            writer.WriteLine();
                            writer.Write("        [Test]");
                            writer.WriteLine();
                            // The emitted method name is "Test" + class name + "Delete", for
                            // example TestCustomerDelete. Rendering twice into one fixture for the
                            // same class would produce duplicate method names.
                            writer.Write("        public void Test");
                            writer.Write(base.BusinessClassName);
                            writer.Write("Delete()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                            // Matching is exact and case-sensitive on the whole template file
                            // name. A null MainTemplateName matches no case and falls to default,
                            // as does any name not listed.
                            switch (MainTemplateName) {
                                // These nine template names share the negative test. The object
                                // kinds they cover are not expected to expose a Delete method.
                                case "TestNameValueList.Generated.cst":
                                case "TestReadOnlyChild.Generated.cst":
                                case "TestReadOnlyChildList.Generated.cst":
                                case "TestReadOnlyRoot.Generated.cst":
                                case "TestReadOnlyRootList.Generated.cst":
                                case "TestEditableChild.Generated.cst":
                                case "TestEditableChildList.Generated.cst":
                                case "TestEditableRootList.Generated.cst":
                                case "TestDynamicRootList.Generated.cst":
                                    writer.Write("            //Delete factory method should not exist for this object.");
                                    writer.WriteLine();
                                    // Convert.ToChar(34) is the double-quote character, so the
                                    // emitted Console.WriteLine receives a quoted string literal.
                                    writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring delete method is not available on this object" + System.Convert.ToChar(34) + ");");
                                    writer.WriteLine();
                                    // The emitted assertion uses Type.GetMethod("Delete"), which
                                    // finds public methods, including inherited ones. It returns
                                    // null only when none exists, and it throws
                                    // AmbiguousMatchException if several public overloads share
                                    // the name. Either outcome fails the generated test rather
                                    // than passing it.
                                    writer.Write("            Assert.IsNull(typeof (");
                                    writer.Write(base.BusinessClassName);
                                    writer.Write(").GetMethod(" + System.Convert.ToChar(34) + "Delete" + System.Convert.ToChar(34) + "));");
                                    writer.WriteLine();
                                    break;
                                // Only these three template names get the full delete test, and
                                // only when the key check below succeeds.
                                case "TestDynamicRoot.Generated.cst":
                                case "TestEditableRoot.Generated.cst":
                                case "TestSwitchable.Generated.cst":
                                    // The comparison is against the literal type name "Int32",
                                    // because the emitted test hard-codes an integer id. For any
                                    // other key type, the else branch writes a single comment
                                    // line, and the generated test method then contains no
                                    // assertions.
                                    if (Entity.PrimaryKey.KeyMember.DataType == "Int32") {
                                        // The emitted TransactionScope is disposed without a call
                                        // to Complete, so the ambient transaction is rolled back
                                        // at the end of the block. Work that enlists in it, such
                                        // as the delete, is therefore undone. Keep Complete out of
                                        // this output if tests must leave the data store
                                        // unchanged.
                                        writer.Write("            using(System.Transactions.TransactionScope transactionScope = new System.Transactions.TransactionScope())");
                                        writer.WriteLine();
                                        writer.Write("            {");
                                        writer.WriteLine();
                                        // The generated test always targets key value 1. The
                                        // Exists assertion that follows makes it fail early if no
                                        // record with that key is present, instead of failing
                                        // later inside the fetch.
                                        writer.Write("                int idToUse = 1;");
                                        writer.WriteLine();
                                        writer.Write("                Console.WriteLine(" + System.Convert.ToChar(34) + "Getting test object suitable for deletion" + System.Convert.ToChar(34) + ");");
                                        writer.WriteLine();
                                        writer.Write("                Assert.True(");
                                        writer.Write(base.BusinessClassName);
                                        // Exists is called with a new criteria object built from
                                        // the id, so the emitted code needs a CriteriaClassName
                                        // constructor that accepts an int. For example,
                                        // Customer.Exists(new CustomerCriteria(idToUse)).
                                        writer.Write(".Exists(new ");
                                        writer.Write(base.CriteriaClassName);
                                        writer.Write("(idToUse)));");
                                        writer.WriteLine();
                                        writer.Write("                ");
                                        writer.Write(base.BusinessClassName);
                                        writer.Write(" testObject = ");
                                        writer.Write(base.BusinessClassName);
                                        // The factory name is "Get" + class name, so "Customer"
                                        // produces Customer.GetCustomer(idToUse). The generated
                                        // class must expose that static method taking an int.
                                        writer.Write(".Get");
                                        writer.Write(base.BusinessClassName);
                                        writer.Write("(idToUse);");
                                        writer.WriteLine();
                                        writer.Write("                Console.WriteLine(" + System.Convert.ToChar(34) + "Verifying test object IsValid" + System.Convert.ToChar(34) + ");");
                                        writer.WriteLine();
                                        // Validity is asserted before deleting, so a rule failure
                                        // on the fetched object is reported separately from a
                                        // delete failure.
                                        writer.Write("                Assert.True(testObject.IsValid);");
                                        writer.WriteLine();
                                        writer.Write("                Console.WriteLine(" + System.Convert.ToChar(34) + "Deleting test object" + System.Convert.ToChar(34) + ");");
                                        writer.WriteLine();
                                        writer.Write("                testObject.Delete();");
                                        writer.WriteLine();
                                        // The final check asks Exists again, using the key read
                                        // back from the object rather than idToUse. It expects
                                        // false after the delete inside the same transaction.
                                        writer.Write("                Assert.False(");
                                        writer.Write(base.BusinessClassName);
                                        writer.Write(".Exists(new ");
                                        writer.Write(base.CriteriaClassName);
                                        writer.Write("(testObject.");
                                        // KeyMember is written through TextWriter.Write(object),
                                        // so the emitted text is whatever its ToString returns. It
                                        // must form a valid property access on the generated
                                        // object.
                                        writer.Write(Entity.PrimaryKey.KeyMember);
                                        writer.Write(")));");
                                        writer.WriteLine();
                                        writer.Write("            }");
                                        writer.WriteLine();
                                    } else {
                                        writer.Write("            //Non-integer foreign key detected. Unable to generate DELETE test.");
                                        writer.WriteLine();
                                    }
                                    break;
                                // Reached for unrecognised names and for null. Only a comment line
                                // is emitted, so the test compiles but asserts nothing.
                                default:
                                    writer.Write("            //Unable to determine type of DELETE test to generate.");
                                    writer.WriteLine();
                                    break;
                            }
                            // The closing brace is written after every branch, so the emitted
                            // method is syntactically complete whichever case ran.
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                            // When IncludeSilverlightSupport is false, nothing more is emitted
                            // after the synchronous region. When true, the same switch is repeated
                            // for a second test.
                            if (base.IncludeSilverlightSupport) {
                                writer.Write("        ");
                                writer.WriteLine();
                                writer.Write("        #region Asynchronous Delete ");
                                writer.Write(base.BusinessClassName);
                                writer.Write(" Tests");
                                writer.WriteLine();
                                writer.Write("        ");
                                writer.WriteLine();
                                writer.Write("        /// <summary>");
                                writer.WriteLine();
                                writer.Write("        /// Tests the ability to delete");
                                writer.WriteLine();
                                writer.Write("        /// </summary>");
                                writer.WriteLine();
                                writer.Write("        [Test]");
                                writer.WriteLine();
                                writer.Write("        public void Test");
                                writer.Write(base.BusinessClassName);
                                // The suffix "A" keeps the second method name distinct from the
                                // synchronous one, so both can live in the same fixture.
                                writer.Write("DeleteA()");
                                writer.WriteLine();
                                writer.Write("        {");
                                writer.WriteLine();
                                // This switch duplicates the synchronous one case for case and
                                // line for line. A change to either template list or emitted body
                                // must be repeated here to keep the two tests aligned.
                                switch (MainTemplateName) {
                                    case "TestNameValueList.Generated.cst":
                                    case "TestReadOnlyChild.Generated.cst":
                                    case "TestReadOnlyChildList.Generated.cst":
                                    case "TestReadOnlyRoot.Generated.cst":
                                    case "TestReadOnlyRootList.Generated.cst":
                                    case "TestEditableChild.Generated.cst":
                                    case "TestEditableChildList.Generated.cst":
                                    case "TestEditableRootList.Generated.cst":
                                    case "TestDynamicRootList.Generated.cst":
                                        writer.Write("            //Delete factory method should not exist for this object.");
                                        writer.WriteLine();
                                        writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring delete method is not available on this object" + System.Convert.ToChar(34) + ");");
                                        writer.WriteLine();
                                        writer.Write("            Assert.IsNull(typeof (");
                                        writer.Write(base.BusinessClassName);
                                        writer.Write(").GetMethod(" + System.Convert.ToChar(34) + "Delete" + System.Convert.ToChar(34) + "));");
                                        writer.WriteLine();
                                        break;
                                    case "TestDynamicRoot.Generated.cst":
                                    case "TestEditableRoot.Generated.cst":
                                    case "TestSwitchable.Generated.cst":
                                        // The same Int32 rule applies: other key types produce
                                        // only a comment line in this test as well.
                                        if (Entity.PrimaryKey.KeyMember.DataType == "Int32") {
                                            writer.Write("            using(System.Transactions.TransactionScope transactionScope = new System.Transactions.TransactionScope())");
                                            writer.WriteLine();
                                            writer.Write("            {");
                                            writer.WriteLine();
                                            writer.Write("                int idToUse = 1;");
                                            writer.WriteLine();
                                            writer.Write("                Console.WriteLine(" + System.Convert.ToChar(34) + "Getting test object suitable for deletion" + System.Convert.ToChar(34) + ");");
                                            writer.WriteLine();
                                            writer.Write("                Assert.True(");
                                            writer.Write(base.BusinessClassName);
                                            writer.Write(".Exists(new ");
                                            writer.Write(base.CriteriaClassName);
                                            writer.Write("(idToUse)));");
                                            writer.WriteLine();
                                            writer.Write("                ");
                                            writer.Write(base.BusinessClassName);
                                            writer.Write(" testObject = ");
                                            writer.Write(base.BusinessClassName);
                                            writer.Write(".Get");
                                            writer.Write(base.BusinessClassName);
                                            writer.Write("(idToUse);");
                                            writer.WriteLine();
                                            writer.Write("                Console.WriteLine(" + System.Convert.ToChar(34) + "Verifying test object IsValid" + System.Convert.ToChar(34) + ");");
                                            writer.WriteLine();
                                            writer.Write("                Assert.True(testObject.IsValid);");
                                            writer.WriteLine();
                                            writer.Write("                Console.WriteLine(" + System.Convert.ToChar(34) + "Deleting test object" + System.Convert.ToChar(34) + ");");
                                            writer.WriteLine();
                                            writer.Write("                testObject.Delete();");
                                            writer.WriteLine();
                                            writer.Write("                Assert.False(");
                                            writer.Write(base.BusinessClassName);
                                            writer.Write(".Exists(new ");
                                            writer.Write(base.CriteriaClassName);
                                            writer.Write("(testObject.");
                                            writer.Write(Entity.PrimaryKey.KeyMember);
                                            writer.Write(")));");
                                            writer.WriteLine();
                                            writer.Write("            }");
                                            writer.WriteLine();
                                        } else {
                                            writer.Write("            //Non-integer foreign key detected. Unable to generate DELETE test.");
                                            writer.WriteLine();
                                        }
                                        break;
                                    default:
                                        writer.Write("            //Unable to determine type of DELETE test to generate.");
                                        writer.WriteLine();
                                        break;
                                }
                                writer.Write("        }");
                                writer.WriteLine();
                                writer.WriteLine();
                                writer.Write("        #endregion");
                                writer.WriteLine();
                                writer.WriteLine();
                            }
                        }
                        
                        #endregion
                        
                        #region Basic Overrides
                        
                        /// <summary>
                        /// Serves as a hash function for a particular type. 
                        /// </summary>
                        /// <returns>A hash code for the current <see cref="QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate"/>.</returns>
                        public override int GetHashCode() {
                            // Returns a fixed constant that ignores instance state, so every
                            // instance of this template hashes alike. The value matches the one in
                            // RuntimeCodeTemplateInfo.
                            return 59561853;
                        }
                        
                        public partial class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                            
                            #region Infrastructure
                            
                            /// <summary>
                            /// Internal, so instances can be created only by code in the same
                            /// assembly. The constructor sets no state, because every member below
                            /// returns a constant.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo() {
                            }
                            
                            #endregion
                            
                            #region ICodeTemplateInfo Implementation
                            
                            /// <summary>
                            /// A new DateTime is built from a fixed tick count on every call, so
                            /// the result never changes between calls.
                            /// </summary>
                            public System.DateTime DateCreated {
                                get { return new System.DateTime(634590111464910282L); }
                            }
                            
                            /// <summary>
                            /// Built the same way as DateCreated, from its own fixed tick count.
                            /// </summary>
                            public System.DateTime DateModified {
                                get { return new System.DateTime(634589048403180000L); }
                            }
                            
                            public string Description {
                                get { return "Test CSLA Object Delete"; }
                            }
                            
                            /// <summary>
                            /// The literal is split across two concatenated lines but forms one
                            /// path ending in a backslash. That trailing separator lets FullPath
                            /// equal DirectoryName followed directly by FileName.
                            /// </summary>
                            public string DirectoryName {
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\C" +
                                        "Sharp\\NUnitTests\\Internal\\"; }
                            }
                            
                            public string FileName {
                                get { return "TestCslaObjectDelete.cst"; }
                            }
                            
                            /// <summary>
                            /// Equals DirectoryName + FileName exactly. If either changes, this
                            /// string must be updated to match, because nothing derives it from
                            /// them.
                            /// </summary>
                            public string FullPath {
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\C" +
                                        "Sharp\\NUnitTests\\Internal\\TestCslaObjectDelete.cst"; }
                            }
                            
                            public string CodeBehind {
                                get { return ""; }
                            }
                            
                            /// <summary>
                            /// Language and TargetLanguage both return "C#": the template is
                            /// written in C# and also emits C# text.
                            /// </summary>
                            public string Language {
                                get { return "C#"; }
                            }
                            
                            public string TargetLanguage {
                                get { return "C#"; }
                            }
                            
                            public string TemplateEncoding {
                                get { return "UTF-8"; }
                            }
                            
                            /// <summary>
                            /// The output type is obtained by casting a numeric literal to the
                            /// engine's enum, rather than by naming an enum member.
                            /// </summary>
                            public CodeSmith.Engine.CodeTemplateOutputType OutputType {
                                get { return ((CodeSmith.Engine.CodeTemplateOutputType)(0)); }
                            }
                            
                            public string CodeSmithVersion {
                                get { return "6.0.14056"; }
                            }
                            
                            /// <summary>
                            /// The first entry is the template's own path. The remaining entries
                            /// are the same assemblies, in the same order, as AssemblyDependencies,
                            /// so edits to one list should be made to both. A new array is returned
                            /// on each call, so callers may modify it without affecting later
                            /// results.
                            /// </summary>
                            public string[] FileDependencies {
                                get { return new string[] {
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                        + "eworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectDelete.cst",
                                        "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                        + "eworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                        + "eworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                        + "eworks\\Csla\\Common\\CodeSmith.QuickStart.dll"}; }
                            }
                            
                            /// <summary>
                            /// Lists the assemblies the template code references. Like
                            /// FileDependencies, it returns a freshly allocated array per call.
                            /// </summary>
                            public string[] AssemblyDependencies {
                                get { return new string[] {
                                        "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                        + "eworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                        + "eworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Fram"
                                        + "eworks\\Csla\\Common\\CodeSmith.QuickStart.dll"}; }
                            }
                            
                            /// <summary>
                            /// Returns an empty string instead of reading the template source, so
                            /// callers get no template text from this object.
                            /// </summary>
                            public string GetContent() {
                                return System.String.Empty;
                            }
                            
                            /// <summary>
                            /// Does nothing, because every property returns a constant and there is
                            /// no state to reload.
                            /// </summary>
                            public void Refresh() {
                            }
                            
                            /// <summary>
                            /// Serves as a hash function for a particular type. 
                            /// </summary>
                            /// <returns>A hash code for the current <see cref="QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate"/>.</returns>
                            public override int GetHashCode() {
                                // Same constant as the enclosing template's GetHashCode, so this
                                // info object and the template hash alike.
                                return 59561853;
                            }
                            
                            #endregion
                        }
                        
                        #endregion
                    }
                }
            }
        }
    }
    
    #endregion
}

#pragma warning restore 1591
