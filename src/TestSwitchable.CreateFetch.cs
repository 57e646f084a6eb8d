/*
 * Emits the C# text of NUnit test methods that check how the business class named by
 * BusinessClassName is created, and holds a second template for fetch tests whose rendering is
 * handed to a twin type. In the create template, CreateChildControls wraps __RenderMethod1 in a
 * DelegateControl, and when that control renders, the method writes a Synchronous Create region.
 * The body of that test is chosen by matching MainTemplateName against fixed template file names.
 * When IncludeSilverlightSupport is true, the same choice runs again to write an Asynchronous
 * Create region. MainTemplateName must be set before rendering, since it alone picks the test
 * body, and RuntimeCodeTemplateInfo reports fixed metadata about the template file and the
 * assemblies it depends on.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

using Microsoft.CSharp;

using CodeSmith.Engine;

#endregion
namespace _CodeSmith
{
	public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
	{
		
		public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate
		{
			
			public partial class TestSwitchableTemplate : CodeSmith.QuickStart.TestCodeTemplate
			{
				
				public partial class TestSwitchable : CodeSmith.QuickStart.TestCodeTemplate
				{
					
					public partial class TestCslaObjectCreateTemplate : CodeSmith.QuickStart.TestCodeTemplate
					{
						
						/// <summary>
						/// Backing store for MainTemplateName. It stays null until a caller sets
						/// it, and a null value matches no case in the render switch, so the
						/// default comment line is emitted instead of a real test.
						/// </summary>
						private string _mainTemplateName;
						
						/// <summary>
						/// Adds one DelegateControl whose RenderMethod is __RenderMethod1, so all
						/// output of this template comes from that method when the control tree
						/// renders; without this call nothing is written.
						/// </summary>
						protected override void CreateChildControls()
						{
							CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
							renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(__RenderMethod1);
							this.Controls.Add(renderControl);
						}
						
						/// <summary>
						/// Hidden from the property grid by Browsable(false). Every read builds a
						/// new RuntimeCodeTemplateInfo, so callers never share an instance.
						/// </summary>
						[System.ComponentModel.Browsable(false)]
						public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
						{
							get
							{
								return new RuntimeCodeTemplateInfo();
							}
						}
						
						/// <summary>
						/// Shown in the property grid under the "1. Main Template Name" category.
						/// The setter stores the field before raising OnPropertyChanged, so
						/// listeners already see the new value.
						/// </summary>
						[Category("1. Main Template Name")]
						[Description("The name of the main template.")]
						public string MainTemplateName
						{
							get
							{
								return this._mainTemplateName;
							}
							set
							{
								this._mainTemplateName = value;
								this.OnPropertyChanged("MainTemplateName");
							}
						}
						
						#region Code Rendering Methods
						/// <summary>
						/// Writes the create tests in a fixed order: region start, XML summary,
						/// [Test] attribute, method signature, a body picked by MainTemplateName,
						/// closing brace and region end, then an optional asynchronous copy. Member
						/// lines carry eight spaces of indent and body lines twelve, all inside the
						/// literals themselves. Example: with BusinessClassName "Order" the header
						/// reads "public void TestOrderCreate()".
						/// </summary>
						private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
						{
							
							// The region name ends with the class name plus " Tests", e.g.
							// "#region Synchronous Create Order Tests" for a class named Order.
							writer.Write("        #region Synchronous Create ");
							
							writer.Write(base.BusinessClassName);
							
							writer.Write(" Tests");
							
							// The first WriteLine ends the region line and the second leaves one
							// blank line before the summary.
							writer.WriteLine("");
							
							writer.WriteLine("");
							
							writer.Write("        /// <summary>");
							
							writer.WriteLine("");
							
							writer.Write("        /// Tests the ability to create synchronously");
							
							writer.WriteLine("");
							
							writer.Write("        /// </summary>");
							
							writer.WriteLine("");
							
							writer.Write("        [Test]");
							
							writer.WriteLine("");
							
							writer.Write("        public void Test");
							
							writer.Write(base.BusinessClassName);
							
							writer.Write("Create()");
							
							writer.WriteLine("");
							
							writer.Write("        {");
							
							writer.WriteLine("");
							
							// Case-sensitive exact match on the file name. A name with different
							// casing or a path prefix falls through to default, and the emitted
							// method then holds only a comment, so it compiles and passes without
							// testing anything.
							switch (MainTemplateName) 
							{
								// Editable children are created through their parent, so the
								// generated test only checks that the New<Class> method is not
								// public. GetMethod returns null when no matching method exists, so
								// if the method is absent the generated test throws a
								// NullReferenceException instead of passing.
								case "TestEditableChild.Generated.cst":
								case "TestEditableChildList.Generated.cst":
									
									writer.Write("            //Create factory method should not be public.");
									
									writer.WriteLine("");
									
									// Each check in the emitted test is preceded by a
									// Console.WriteLine naming it, so the test output shows the
									// step reached before a failing assertion.
									writer.Write("            Console.WriteLine(");
									writer.Write(System.Convert.ToChar(34));
									writer.Write("Ensuring create method is not public on this object");
									writer.Write(System.Convert.ToChar(34));
									writer.Write(");");
									
									writer.WriteLine("");
									
									writer.Write("            Assert.IsFalse(typeof (");
									
									writer.Write(base.BusinessClassName);
									
									writer.Write(").GetMethod(");
									writer.Write(System.Convert.ToChar(34));
									writer.Write("New");
									
									writer.Write(base.BusinessClassName);
									writer.Write(System.Convert.ToChar(34));
									// Static together with both Public and NonPublic lets
									// GetMethod find a static New<Class> of either visibility; the
									// emitted assertion then reads IsPublic on the result.
									writer.Write(", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).IsPublic);");
									
									writer.WriteLine("");
									break;
									
								// For read-only and name-value types the emitted test asserts that
								// GetMethod returns null for "New<Class>". That overload searches
								// public members only, so a non-public New<Class> still lets the
								// test pass.
								case "TestReadOnlyChild.Generated.cst":
								case "TestReadOnlyChildList.Generated.cst":
								case "TestReadOnlyRoot.Generated.cst":
								case "TestReadOnlyRootList.Generated.cst":
								case "TestNameValueList.Generated.cst":
									
									writer.Write("            //Create factory method should not exist for this object.");
									
									writer.WriteLine("");
									
									writer.Write("            Console.WriteLine(");
									writer.Write(System.Convert.ToChar(34));
									writer.Write("Ensuring create method is not available on this object");
									writer.Write(System.Convert.ToChar(34));
									writer.Write(");");
									
									writer.WriteLine("");
									
									writer.Write("            Assert.IsNull(typeof (");

									writer.Write(base.BusinessClassName);
									
									writer.Write(").GetMethod(");
									writer.Write(System.Convert.ToChar(34));
									writer.Write("New");

									writer.Write(base.BusinessClassName);
									writer.Write(System.Convert.ToChar(34));
									writer.Write("));");
									
									writer.WriteLine("");
									break;							
								// Root types get a test that calls the static factory and checks
								// that the result is non-null, new and self-dirty. With "Order"
								// the first emitted line is "Order testObject =
								// Order.NewOrder();".
								case "TestEditableRoot.Generated.cst":
								case "TestEditableRootList.Generated.cst":
								case "TestDynamicRoot.Generated.cst":
								case "TestDynamicRootList.Generated.cst":
									
									
									writer.Write("            ");
									
									writer.Write(base.BusinessClassName);
									
									writer.Write(" testObject = ");
									
									writer.Write(base.BusinessClassName);
									
									writer.Write(".New");
									
									writer.Write(base.BusinessClassName);
									
									writer.Write("();");
									
									writer.WriteLine("");
									
									writer.Write("            Console.WriteLine(");
									writer.Write(System.Convert.ToChar(34));
									writer.Write("Ensuring not null after create");
									writer.Write(System.Convert.ToChar(34));
									writer.Write(");");
									
									writer.WriteLine("");
									
									writer.Write("            Assert.IsNotNull(testObject);");
									
									writer.WriteLine("");

									writer.Write("            Console.WriteLine(");
									writer.Write(System.Convert.ToChar(34));
									writer.Write("Ensuring IsNew is true");
									writer.Write(System.Convert.ToChar(34));
									writer.Write(");");
									
									writer.WriteLine("");
									
									writer.Write("            Assert.AreEqual(testObject.IsNew, true);");
									
									writer.WriteLine("");

									writer.Write("            Console.WriteLine(");
									writer.Write(System.Convert.ToChar(34));
									writer.Write("Ensuring IsSelfDirty is true");
									writer.Write(System.Convert.ToChar(34));
									writer.Write(");");
									
									writer.WriteLine("");

									writer.Write("            Assert.AreEqual(testObject.IsSelfDirty, true); ");
									writer.WriteLine("");
									break;
								// The switchable case writes the same three assertions as the root
								// case above but is a separate case block, so changing one leaves
								// the other as it is.
								case "TestSwitchable.Generated.cst":
									
									writer.Write("            ");
									
									writer.Write(base.BusinessClassName);
									
									writer.Write(" testObject = ");
									
									writer.Write(base.BusinessClassName);
									
									writer.Write(".New");
									
									writer.Write(base.BusinessClassName);
									
									writer.Write("();");
									
									writer.WriteLine("");	
																		
									writer.Write("            Console.WriteLine(");
									writer.Write(System.Convert.ToChar(34));
									writer.Write("Ensuring not null after create");
									writer.Write(System.Convert.ToChar(34));
									writer.Write(");");
									
									writer.WriteLine("");
									
									writer.Write("            Assert.IsNotNull(testObject);");
									
									writer.WriteLine("");

									writer.Write("            Console.WriteLine(");
									writer.Write(System.Convert.ToChar(34));
									writer.Write("Ensuring IsNew is true");
									writer.Write(System.Convert.ToChar(34));
									writer.Write(");");
									
									writer.WriteLine("");
									
									writer.Write("            Assert.AreEqual(testObject.IsNew, true);");
									
									writer.WriteLine("");

									writer.Write("            Console.WriteLine(");
									writer.Write(System.Convert.ToChar(34));
									writer.Write("Ensuring IsSelfDirty is true");
									writer.Write(System.Convert.ToChar(34));
									writer.Write(");");
									
									writer.WriteLine("");

									writer.Write("            Assert.AreEqual(testObject.IsSelfDirty, true); ");
									writer.WriteLine("");
									
									break;			
								// Reached for null, unknown or differently cased names; only a
								// comment line is written between the braces.
								default:
									writer.Write("            //Unable to determine type of CREATE test to generate.");
									writer.WriteLine("");						
									break;
							}
							
							// The closing brace and region end are written after every branch,
							// default included, so the emitted class stays balanced.
							writer.Write("        }");
							
							writer.WriteLine("");
							
							writer.Write("        #endregion");
							
							writer.WriteLine("");
							
							writer.WriteLine("");
							
							// The asynchronous block is written only when
							// base.IncludeSilverlightSupport is true; otherwise the output ends
							// after the synchronous region.
							if (base.IncludeSilverlightSupport) {
								
								// Eight spaces followed by a line break produce a whitespace-only
								// line between the two regions.
								writer.Write("        ");
								
								writer.WriteLine("");
								
								writer.Write("        #region Asynchronous Create ");
								
								writer.Write(base.BusinessClassName);
								
								writer.Write(" Tests");
								
								writer.WriteLine("");
								
								writer.WriteLine("");
								
								writer.Write("        /// <summary>");
								
								writer.WriteLine("");
								
								writer.Write("        /// Tests the ability to create synchronously");
								
								writer.WriteLine("");
								
								writer.Write("        /// </summary>");
								
								writer.WriteLine("");
								
								writer.Write("        [Test]");
								
								writer.WriteLine("");
								
								writer.Write("        public void Test");
								
								writer.Write(base.BusinessClassName);
								
								// The "A" suffix keeps this name apart from the synchronous
								// Test<Class>Create, so both methods can sit in one emitted class.
								writer.Write("CreateA()");
								
								writer.WriteLine("");
								
								writer.Write("        {");
								
								writer.WriteLine("");
								
								// Same dispatch on MainTemplateName as the synchronous block, but
								// a separate copy: a new template name must be added to both
								// switches to get the same body in each region.
								switch (MainTemplateName) 
								{
									case "TestEditableChild.Generated.cst":
									case "TestEditableChildList.Generated.cst":
										
										writer.Write("            //Create factory method should not be public.");
										
										writer.WriteLine("");
										
										writer.Write("            Console.WriteLine(");
										writer.Write(System.Convert.ToChar(34));
										writer.Write("Ensuring create method is not public on this object");
										writer.Write(System.Convert.ToChar(34));
										writer.Write(");");
										
										writer.WriteLine("");
										
										writer.Write("            Assert.IsFalse(typeof (");
										
										writer.Write(base.BusinessClassName);
										
										writer.Write(").GetMethod(");
										writer.Write(System.Convert.ToChar(34));
										writer.Write("New");
										
										writer.Write(base.BusinessClassName);
										writer.Write(System.Convert.ToChar(34));
										writer.Write(", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).IsPublic);");
										
										writer.WriteLine("");
										break;
										
									case "TestReadOnlyChild.Generated.cst":
									case "TestReadOnlyChildList.Generated.cst":
									case "TestReadOnlyRoot.Generated.cst":
									case "TestReadOnlyRootList.Generated.cst":
									case "TestNameValueList.Generated.cst":
										
										writer.Write("            //Create factory method should not exist for this object.");
										
										writer.WriteLine("");
										
										writer.Write("            Console.WriteLine(");
										writer.Write(System.Convert.ToChar(34));
										writer.Write("Ensuring create method is not available on this object");
										writer.Write(System.Convert.ToChar(34));
										writer.Write(");");
										
										writer.WriteLine("");
										
										writer.Write("            Assert.IsNull(typeof (");

										writer.Write(base.BusinessClassName);
										
										writer.Write(").GetMethod(");
										writer.Write(System.Convert.ToChar(34));
										writer.Write("New");

										writer.Write(base.BusinessClassName);
										writer.Write(System.Convert.ToChar(34));
										writer.Write("));");
										
										writer.WriteLine("");
										break;							
									case "TestEditableRoot.Generated.cst":
									case "TestEditableRootList.Generated.cst":
									case "TestDynamicRoot.Generated.cst":
									case "TestDynamicRootList.Generated.cst":
										
										
										writer.Write("            ");
										
										writer.Write(base.BusinessClassName);
										
										writer.Write(" testObject = ");
										
										writer.Write(base.BusinessClassName);
										
										writer.Write(".New");
										
										writer.Write(base.BusinessClassName);
										
										writer.Write("();");
										
										writer.WriteLine("");
										
										writer.Write("            Console.WriteLine(");
										writer.Write(System.Convert.ToChar(34));
										writer.Write("Ensuring not null after create");
										writer.Write(System.Convert.ToChar(34));
										writer.Write(");");
										
										writer.WriteLine("");
										
										writer.Write("            Assert.IsNotNull(testObject);");
										
										writer.WriteLine("");

										writer.Write("            Console.WriteLine(");
										writer.Write(System.Convert.ToChar(34));
										writer.Write("Ensuring IsNew is true");
										writer.Write(System.Convert.ToChar(34));
										writer.Write(");");
										
										writer.WriteLine("");
										
										writer.Write("            Assert.AreEqual(testObject.IsNew, true);");
										
										writer.WriteLine("");

										writer.Write("            Console.WriteLine(");
										writer.Write(System.Convert.ToChar(34));
										writer.Write("Ensuring IsSelfDirty is true");
										writer.Write(System.Convert.ToChar(34));
										writer.Write(");");
										
										writer.WriteLine("");

										writer.Write("            Assert.AreEqual(testObject.IsSelfDirty, true); ");
										writer.WriteLine("");
										break;
									case "TestSwitchable.Generated.cst":
										
										writer.Write("            ");
										
										writer.Write(base.BusinessClassName);
										
										writer.Write(" testObject = ");
										
										writer.Write(base.BusinessClassName);
										
										writer.Write(".New");
										
										writer.Write(base.BusinessClassName);
										
										writer.Write("();");
										
										writer.WriteLine("");	
										
										writer.Write("            Console.WriteLine(");
										writer.Write(System.Convert.ToChar(34));
										writer.Write("Ensuring not null after create");
										writer.Write(System.Convert.ToChar(34));
										writer.Write(");");
										
										writer.WriteLine("");
										
										writer.Write("            Assert.IsNotNull(testObject);");
										
										writer.WriteLine("");

										writer.Write("            Console.WriteLine(");
										writer.Write(System.Convert.ToChar(34));
										writer.Write("Ensuring IsNew is true");
										writer.Write(System.Convert.ToChar(34));
										writer.Write(");");
										
										writer.WriteLine("");
										
										writer.Write("            Assert.AreEqual(testObject.IsNew, true);");
										
										writer.WriteLine("");

										writer.Write("            Console.WriteLine(");
										writer.Write(System.Convert.ToChar(34));
										writer.Write("Ensuring IsSelfDirty is true");
										writer.Write(System.Convert.ToChar(34));
										writer.Write(");");
										
										writer.WriteLine("");

										writer.Write("            Assert.AreEqual(testObject.IsSelfDirty, true);");
										writer.WriteLine("");
										
										break;			
									default:
										writer.Write("            //Unable to determine type of CREATE test to generate.");
										writer.WriteLine("");						
										break;
								}
								
								writer.Write("        }");
								
								writer.WriteLine("");
								
								writer.Write("        #endregion");
								
								writer.WriteLine("");
								
							// This WriteLine is inside the if, so the trailing blank line appears
							// only when the asynchronous region is written.
							writer.WriteLine("");
							}
						}
						#endregion
						
						/// <summary>
						/// Returns the same constant for every instance, so all instances of this
						/// template share one hash code.
						/// </summary>
						public override int GetHashCode()
						{
							return 49611858;
						}
						
						/// <summary>
						/// Describes the template file to the engine through ICodeTemplateInfo.
						/// Every member returns a fixed value, and nothing is read from disk.
						/// </summary>
						public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
						{
							
							/// <summary>
							/// The constructor is internal, so code outside this assembly cannot
							/// build one directly and gets it through CodeTemplateInfo.
							/// </summary>
							internal RuntimeCodeTemplateInfo()
							{
							}
							
							// Code Template Properties
							public System.DateTime DateCreated
							{
								get
								{
									return new System.DateTime(634590111464910282L);
								}
							}
							
							public System.DateTime DateModified
							{
								get
								{
									return new System.DateTime(634589048403490000L);
								}
							}
							
							public string Description
							{
								get
								{
									return "Test CSLA Object Create";
								}
							}
							
							/// <summary>
							/// DirectoryName and FullPath are fixed strings. FullPath equals
							/// DirectoryName followed by FileName, so changing one of the three
							/// means changing FullPath to match.
							/// </summary>
							public string DirectoryName
							{
								get
								{
									return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";
								}
							}
							
							public string FileName
							{
								get
								{
									return "TestCslaObjectCreate.cst";
								}
							}
							
							public string FullPath
							{
								get
								{
									return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectCreate.cst";
								}
							}
							
							/// <summary>
							/// Returns an empty string rather than null when there is no
							/// code-behind name.
							/// </summary>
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
							/// Each read allocates a new five-element array: the template's own
							/// path first, then the same four assemblies, in the same order, that
							/// AssemblyDependencies returns. A change to one list needs the
							/// matching change in the other.
							/// </summary>
							public string[] FileDependencies
							{
								get
								{
									string[] __results = new string[5];
									__results[0] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectCreate.cst";
									__results[1] = @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
									__results[2] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
									__results[3] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
									__results[4] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
									return __results;
								}
							}
							
							/// <summary>
							/// A new four-element array on each read, so a caller that edits the
							/// returned array does not affect later reads.
							/// </summary>
							public string[] AssemblyDependencies
							{
								get
								{
									string[] __results = new string[4];
									__results[0] = @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
									__results[1] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
									__results[2] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
									__results[3] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
				
									return __results;
								}
							}
							
							/// <summary>
							/// Returns String.Empty instead of template text. Refresh below does
							/// nothing, since there is no cached state to reload.
							/// </summary>
							public string GetContent()
							{
								return String.Empty;
							}
							
							public void Refresh()
							{
							}
							
							/// <summary>
							/// Same constant as the enclosing template's GetHashCode, so the info
							/// object and the template hash alike.
							/// </summary>
							public override int GetHashCode()
							{
								return 49611858;
							}
						}
					}
					
					public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
					{
						
						/// <summary>
						/// Backing field for this template's own MainTemplateName. It is separate
						/// from the create template's field, so each template must be given the
						/// name on its own.
						/// </summary>
						private string _mainTemplateName;
						
						/// <summary>
						/// Empty public constructor; the output is wired up later in
						/// CreateChildControls.
						/// </summary>
						public TestCslaObjectFetchTemplate()
						{
						}
						
						/// <summary>
						/// Same wiring as the create template: a single DelegateControl that calls
						/// this class's __RenderMethod1.
						/// </summary>
						protected override void CreateChildControls()
						{
							CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
							renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(__RenderMethod1);
							this.Controls.Add(renderControl);
						}
						
						/// <summary>
						/// Both overrides are empty and do not call base, so whatever the base
						/// class does in these two steps is skipped for this template.
						/// </summary>
						protected override void SetPropertyDefaults()
						{
						}
						
						protected override void SetUnknownDirectiveAttributes()
						{
						}
						
						/// <summary>
						/// Hands this instance and the same writer to QuickStart_cst.RenderTwin,
						/// with the twin's nested type as the generic argument; nothing else is
						/// written here.
						/// </summary>
						private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
						{
							// The body of this region is the twin template's, at
							// NUnitTests.TestSwitchableTemplate.TestSwitchableGenerated.TestCslaObjectFetchTemplate.
							QuickStart_cst.RenderTwin<TestSwitchableGenerated.TestCslaObjectFetchTemplate>(this, writer);
						}
						
						#region Design-Time Properties
						[System.ComponentModel.Browsable(false)]
						public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
						{
							// Like the create template, each read returns a fresh
							// RuntimeCodeTemplateInfo.
							get
							{
								return new RuntimeCodeTemplateInfo();
							}
						}
						
						/// <summary>
						/// As in the create template, the setter stores the name first and then
						/// raises OnPropertyChanged with the property's name.
						/// </summary>
						[Category("1. Main Template Name")]
						[Description("The name of the main template.")]
						public string MainTemplateName
						{
							get
							{
								return this._mainTemplateName;
							}
							set
							{
								this._mainTemplateName = value;
								this.OnPropertyChanged("MainTemplateName");
							}
						}
						
						#endregion
					}
				}
			}
		}
	}
}
