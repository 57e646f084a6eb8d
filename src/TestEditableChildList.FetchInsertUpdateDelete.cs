/*
 * Holds code-generation templates, nested inside the QuickStart template class, that emit NUnit
 * test scaffolding for fetching, inserting, updating and deleting a business class. Each template
 * exposes a MainTemplateName property and, when the engine asks for child controls, registers one
 * DelegateControl whose render method writes the output text to a TextWriter. The insert and
 * update templates write their regions directly, reading BusinessClassName and
 * IncludeSilverlightSupport from the TestCodeTemplate base. The fetch and delete templates hand
 * their rendering to RenderTwin with another template type. The fetch, insert and update templates
 * carry a nested RuntimeCodeTemplateInfo of fixed metadata, and each of their hash overrides
 * returns a constant shared with that info class.
 */
namespace _CodeSmith
{
    using System.ComponentModel;

    using SchemaExplorer;
    using CodeSmith.Engine;

    using CodeSmith.QuickStart; // required for the Csla QuickStart Templates


    /// <summary>
    /// The QuickStart_cst class defines a CodeSmith template.
    /// </summary>
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class NUnitTests : EntityMasterCodeTemplate
        {
        public partial class TestEditableChildListTemplate : TestCodeTemplate
        {
        public partial class TestEditableChildList : TestCodeTemplate
        {
        public partial class TestCslaObjectFetchTemplate : TestCodeTemplate
        {
        	/// <summary>
        	/// Backing store for MainTemplateName; with no initializer it starts as null until a
        	/// caller assigns the property.
        	/// </summary>
        	private string _mainTemplateName;
        	
        	/// <summary>
        	/// Hidden from the property grid by Browsable(false); every read builds a new info
        	/// object, written with its full nested type name so it resolves to this class's own
        	/// RuntimeCodeTemplateInfo.
        	/// </summary>
        	[Browsable(false)]
        	public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
        	{
        		get { return new QuickStart_cst.NUnitTests.TestEditableChildListTemplate.TestEditableChildList.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo(); }
        	}
        	
        	/// <summary>
        	/// Category groups this property in the property grid and the leading number sets where
        	/// that group sorts among category names; Description supplies the help text shown for
        	/// it.
        	/// </summary>
        	[Category("1. Main Template Name")]
        	[Description("The name of the main template.")]
        	public string MainTemplateName
        	{
        		get { return _mainTemplateName; }
        		set
        		{
        			// The value is stored before the notification so that a listener reading
        			// MainTemplateName during the event already sees the new value.
        			_mainTemplateName = value;
        			// The string passed here must match the property name exactly, or listeners
        			// filtering on "MainTemplateName" will not see the change.
        			OnPropertyChanged("MainTemplateName");
        		}
        	}
        	
        	/// <summary>
        	/// Only wires up rendering: one DelegateControl is created and added to Controls, and
        	/// no text is produced until the control's RenderMethod is called with a writer.
        	/// </summary>
        	protected override void CreateChildControls()
        	{
        		CodeSmith.Engine.DelegateControl control = new CodeSmith.Engine.DelegateControl();
        		// The method group is wrapped in an explicit RenderMethod delegate; its signature
        		// must match that delegate's (TextWriter, Control) shape.
        		control.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
        		this.Controls.Add(control);
        	}
        	
        	/// <summary>
        	/// Receives the writer that collects output; the control argument is not used here, and
        	/// all of the output comes from the RenderTwin call below.
        	/// </summary>
        	private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
        	{
        		// The body of this region is the twin template's, at NUnitTests.TestDynamicRootTemplate.TestDynamicRootGenerated.TestCslaObjectFetchTemplate.
        		QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestDynamicRootTemplate.TestDynamicRootGenerated.TestCslaObjectFetchTemplate>(this, writer);
        	}
        	
        	/// <summary>
        	/// Returns a fixed constant, so every instance of this template hashes alike; the
        	/// nested info class returns the same number.
        	/// </summary>
        	public override int GetHashCode()
        	{
        		return 666144;
        	}
        	
        	/// <summary>
        	/// Supplies ICodeTemplateInfo from literals only, so nothing is read from disk when the
        	/// engine asks for metadata; the internal constructor limits creation to this assembly,
        	/// as the CodeTemplateInfo getter does.
        	/// </summary>
        	public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
        	{
        		internal RuntimeCodeTemplateInfo()
        		{
        		}
        		
        		public System.DateTime DateCreated
        		{
        			get
        			{
        				// Built from a raw tick count (100-nanosecond units since the start of
        				// year 1), so the date is fixed in the code and does not follow the
        				// template file's actual timestamps.
        				return new System.DateTime(634590111464998158);	
        			}
        		}
        		public System.DateTime DateModified
        		{
        			get
        			{
        				// Also a fixed tick count; the value is independent of DateCreated, and
        				// the two are not compared anywhere in this code.
        				return new System.DateTime(634589048405990000);	
        			}
        		}
        		public string Description
        		{
        			get
        			{
        				return "Test CSLA Object Fetch";	
        			}
        		}
        		public string DirectoryName
        		{
        			get
        			{
        				// A fixed absolute folder; FullPath below is this string followed by
        				// FileName, so a change to one has to be matched in the other.
        				return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";	
        			}
        		}
        		public string FileName
        		{
        			get
        			{
        				return "TestCslaObjectFetch.cst";	
        			}
        		}
        		public string FullPath
        		{
        			get
        			{
        				return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst";	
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
        				// default of the enum type yields its zero-valued member, whichever member
        				// that is.
        				return default(CodeSmith.Engine.CodeTemplateOutputType);	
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
        		/// Builds a new five-element array on each read, so a caller can change the
        		/// returned array without affecting later reads; entry 0 is the template file
        		/// itself and entries 1 to 4 repeat the four assemblies listed by
        		/// AssemblyDependencies.
        		/// </summary>
        		public string[] FileDependencies
        		{
        			get
        			{
        				string[] files = new string[5];
        				files[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst";
        				files[1] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
        				files[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
        				files[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
        				files[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
        				return files;	
        			}
        		}
        		/// <summary>
        		/// Also a fresh array per read, holding four assemblies in the same order as
        		/// entries 1 to 4 of FileDependencies.
        		/// </summary>
        		public string[] AssemblyDependencies
        		{
        			get
        			{
        				string[] assemblies = new string[4];
        				assemblies[0] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
        				assemblies[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
        				assemblies[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
        				assemblies[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
        				return assemblies;	
        			}
        		}
        		/// <summary>
        		/// Returns no template source text; callers asking for content get an empty string,
        		/// not null.
        		/// </summary>
        		public string GetContent()
        		{
        			return string.Empty;
        		}
        		
        		/// <summary>
        		/// Has nothing to reload, because every value this class reports is a literal.
        		/// </summary>
        		public void Refresh()
        		{
        		}
        		
        		
        		/// <summary>
        		/// Matches the owning template's hash constant.
        		/// </summary>
        		public override int GetHashCode()
        		{
        			return 666144;
        		}
        	}
        }
        /// <summary>
        /// Emits a synchronous insert test region for the business class and, when
        /// IncludeSilverlightSupport is on, an asynchronous one with an "A" suffix.
        /// </summary>
        public class TestCslaObjectInsertTemplate : TestCodeTemplate
        {
        	/// <summary>
        	/// Set to null explicitly; it remains null until MainTemplateName is assigned, and a
        	/// null value leads the render switch to its default branch.
        	/// </summary>
        	private string _mainTemplateName = null;
        	
        	public TestCslaObjectInsertTemplate()
        	{
        	}
        	
        	[Browsable(false)]
        	public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
        	{
        		get
        		{
        			return new RuntimeCodeTemplateInfo();
        		}
        	}
        	
        	[Category("1. Main Template Name")]
        	[Description("The name of the main template.")]
        	public string MainTemplateName
        	{
        		get
        		{
        			return _mainTemplateName;
        		}
        		set
        		{
        			_mainTemplateName = value;
        			OnPropertyChanged("MainTemplateName");
        		}
        	}
        	
        	protected override void CreateChildControls()
        	{
        		var renderControl = new CodeSmith.Engine.DelegateControl();
        		// The anonymous method captures this, so BusinessClassName, MainTemplateName and
        		// IncludeSilverlightSupport are read when rendering runs, not when the control is
        		// created.
        		renderControl.RenderMethod = delegate(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
        		{
        			// Example: with BusinessClassName "Order" the output begins with "
        			// #region Synchronous Insert Order Tests", a blank line, a three-line summary
        			// comment, "[Test]" and "public void TestOrderInsert()".
        			writer.Write("        #region Synchronous Insert ");
        			writer.Write(BusinessClassName);
        			writer.Write(" Tests");
        			writer.WriteLine();
        			writer.WriteLine();
        			writer.Write("        /// <summary>");
        			writer.WriteLine();
        			writer.Write("        /// Tests the ability to insert");
        			writer.WriteLine();
        			writer.Write("        /// </summary>");
        			writer.WriteLine();
        			writer.Write("        [Test]");
        			writer.WriteLine();
        			writer.Write("        public void Test");
        			writer.Write(BusinessClassName);
        			writer.Write("Insert()");
        			writer.WriteLine();
        			writer.Write("        {");
        			writer.WriteLine();
        			// Each of the twelve names below falls through to break and writes nothing, so
        			// the generated method body stays empty; any other value, including null
        			// (which matches no case label), writes the placeholder comment line instead.
        			switch(MainTemplateName)
        			{
        			case "TestDynamicRoot.Generated.cst":
        			case "TestDynamicRootList.Generated.cst":
        			case "TestEditableChild.Generated.cst":
        			case "TestEditableChildList.Generated.cst":
        			case "TestEditableRoot.Generated.cst":
        			case "TestEditableRootList.Generated.cst":
        			case "TestNameValueList.Generated.cst":
        			case "TestReadOnlyChild.Generated.cst":
        			case "TestReadOnlyChildList.Generated.cst":
        			case "TestReadOnlyRoot.Generated.cst":
        			case "TestReadOnlyRootList.Generated.cst":
        			case "TestSwitchable.Generated.cst":
        			break;
        			default:
        			writer.Write("            //Unable to determine type of INSERT test to generate.");
        			writer.WriteLine();
        			break;
        			}
        			// Closes the generated method and the region, each followed by a blank line,
        			// so the output that follows starts on a clean line.
        			writer.Write("        }");
        			writer.WriteLine();
        			writer.WriteLine();
        			writer.Write("        #endregion");
        			writer.WriteLine();
        			writer.WriteLine();
        			// When this is false, output ends after the synchronous region; when true, a
        			// second region repeats the same layout and the same switch.
        			if(IncludeSilverlightSupport)
        			{
        				// Writes eight spaces and then a line break, leaving a whitespace-only
        				// line between the two regions.
        				writer.Write("        ");
        				writer.WriteLine();
        				writer.Write("        #region Asynchronous Insert ");
        				writer.Write(BusinessClassName);
        				writer.Write(" Tests");
        				writer.WriteLine();
        				writer.WriteLine();
        				writer.Write("        /// <summary>");
        				writer.WriteLine();
        				writer.Write("        /// Tests the ability to insert");
        				writer.WriteLine();
        				writer.Write("        /// </summary>");
        				writer.WriteLine();
        				writer.Write("        [Test]");
        				writer.WriteLine();
        				writer.Write("        public void Test");
        				writer.Write(BusinessClassName);
        				// Example: with BusinessClassName "Order" this yields "public void
        				// TestOrderInsertA()", keeping it distinct from the synchronous
        				// "TestOrderInsert()".
        				writer.Write("InsertA()");
        				writer.WriteLine();
        				writer.Write("        {");
        				writer.WriteLine();
        				// Same twelve names and the same placeholder as the synchronous switch, so
        				// both methods are generated empty or both receive the placeholder.
        				switch(MainTemplateName)
        				{
        				case "TestDynamicRoot.Generated.cst":
        				case "TestDynamicRootList.Generated.cst":
        				case "TestEditableChild.Generated.cst":
        				case "TestEditableChildList.Generated.cst":
        				case "TestEditableRoot.Generated.cst":
        				case "TestEditableRootList.Generated.cst":
        				case "TestNameValueList.Generated.cst":
        				case "TestReadOnlyChild.Generated.cst":
        				case "TestReadOnlyChildList.Generated.cst":
        				case "TestReadOnlyRoot.Generated.cst":
        				case "TestReadOnlyRootList.Generated.cst":
        				case "TestSwitchable.Generated.cst":
        				break;
        				default:
        				writer.Write("            //Unable to determine type of INSERT test to generate.");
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
        		};
        		Controls.Add(renderControl);
        	}
        	/// <summary>
        	/// Sets no defaults, so MainTemplateName is not given a value here and keeps its null
        	/// initial value.
        	/// </summary>
        	protected override void SetPropertyDefaults()
        	{
        	}
        	
        	/// <summary>
        	/// Has no body, so unrecognised directive attributes change nothing on this template.
        	/// </summary>
        	protected override void SetUnknownDirectiveAttributes()
        	{
        	}
        	/// <summary>
        	/// Fixed constant shared with this template's nested info class below.
        	/// </summary>
        	public override int GetHashCode()
        	{
        		return 45963969;
        	}
        	
        	/// <summary>
        	/// Same shape as the fetch template's info class; only the description, file name, tick
        	/// counts and hash constant differ.
        	/// </summary>
        	public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
        	{
        		internal RuntimeCodeTemplateInfo()
        		{
        		}
        		
        		public System.DateTime DateCreated
        		{
        			get
        			{
        				// Fixed tick count, not the file's real creation time.
        				return new System.DateTime(634590111465007922);	
        			}
        		}
        		public System.DateTime DateModified
        		{
        			get
        			{
        				return new System.DateTime(634589048403650000);	
        			}
        		}
        		public string Description
        		{
        			get
        			{
        				return "Test CSLA Object Insert";	
        			}
        		}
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
        				return "TestCslaObjectInsert.cst";	
        			}
        		}
        		public string FullPath
        		{
        			get
        			{
        				// Equals DirectoryName followed by FileName.
        				return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst";	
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
        				return default(CodeSmith.Engine.CodeTemplateOutputType);	
        			}
        		}
        		public string CodeSmithVersion
        		{
        			get
        			{
        				return "6.0.14056";	
        			}
        		}
        		public string[] FileDependencies
        		{
        			get
        			{
        				// Fresh five-entry array per read: the insert template file first, then
        				// the same four assemblies as AssemblyDependencies.
        				string[] files = new string[5];
        				files[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst";
        				files[1] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
        				files[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
        				files[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
        				files[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
        				return files;	
        			}
        		}
        		public string[] AssemblyDependencies
        		{
        			get
        			{
        				string[] assemblies = new string[4];
        				assemblies[0] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
        				assemblies[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
        				assemblies[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
        				assemblies[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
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
        		/// Must stay equal to the owning template's GetHashCode so that both report the
        		/// same constant.
        		/// </summary>
        		public override int GetHashCode()
        		{
        			return 45963969;
        		}
        	}
        }
        /// <summary>
        /// Emits a synchronous update test region and, when IncludeSilverlightSupport is on, an
        /// asynchronous one; apart from the words used, it follows the same steps as the insert
        /// template.
        /// </summary>
        public class TestCslaObjectUpdateTemplate : TestCodeTemplate
        {
        	private string _mainTemplateName = null;
        	
        	public TestCslaObjectUpdateTemplate()
        	{
        	}
        	
        	[Browsable(false)]
        	public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
        	{
        		get
        		{
        			return new RuntimeCodeTemplateInfo();
        		}
        	}
        	
        	[Category("1. Main Template Name")]
        	[Description("The name of the main template.")]
        	public string MainTemplateName
        	{
        		get
        		{
        			return _mainTemplateName;
        		}
        		set
        		{
        			_mainTemplateName = value;
        			OnPropertyChanged("MainTemplateName");
        		}
        	}
        	
        	protected override void CreateChildControls()
        	{
        		var renderControl = new CodeSmith.Engine.DelegateControl();
        		// Like the insert template, the delegate reads the template properties at render
        		// time through the captured this.
        		renderControl.RenderMethod = delegate(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
        		{
        			// Example: with BusinessClassName "Order" this writes "        #region
        			// Synchronous Update Order Tests" and later "public void TestOrderUpdate()".
        			writer.Write("        #region Synchronous Update ");
        			writer.Write(BusinessClassName);
        			writer.Write(" Tests");
        			writer.WriteLine();
        			writer.WriteLine();
        			writer.Write("        /// <summary>");
        			writer.WriteLine();
        			writer.Write("        /// Tests the ability to update");
        			writer.WriteLine();
        			writer.Write("        /// </summary>");
        			writer.WriteLine();
        			writer.Write("        [Test]");
        			writer.WriteLine();
        			writer.Write("        public void Test");
        			writer.Write(BusinessClassName);
        			writer.Write("Update()");
        			writer.WriteLine();
        			writer.Write("        {");
        			writer.WriteLine();
        			// Lists the same twelve names as the insert switch in a different order; the
        			// order of case labels has no effect, and an unlisted or null name writes the
        			// UPDATE placeholder.
        			switch(MainTemplateName)
        			{
        			case "TestEditableChild.Generated.cst":
        			case "TestEditableChildList.Generated.cst":
        			case "TestReadOnlyChild.Generated.cst":
        			case "TestReadOnlyChildList.Generated.cst":
        			case "TestReadOnlyRoot.Generated.cst":
        			case "TestReadOnlyRootList.Generated.cst":
        			case "TestDynamicRoot.Generated.cst":
        			case "TestDynamicRootList.Generated.cst":
        			case "TestEditableRoot.Generated.cst":
        			case "TestEditableRootList.Generated.cst":
        			case "TestNameValueList.Generated.cst":
        			case "TestSwitchable.Generated.cst":
        			break;
        			default:
        			writer.Write("            //Unable to determine type of UPDATE test to generate.");
        			writer.WriteLine();
        			break;
        			}
        			writer.Write("        }");
        			writer.WriteLine();
        			writer.WriteLine();
        			writer.Write("        #endregion");
        			writer.WriteLine();
        			writer.WriteLine();
        			// Unlike the insert template, this one writes an empty line here instead of an
        			// indented whitespace-only line before the asynchronous region.
        			if(IncludeSilverlightSupport)
        			{
        				writer.WriteLine();
        				writer.Write("        #region Asynchronous Update ");
        				writer.Write(BusinessClassName);
        				writer.Write(" Tests");
        				writer.WriteLine();
        				writer.WriteLine();
        				writer.Write("        /// <summary>");
        				writer.WriteLine();
        				writer.Write("        /// Tests the ability to update");
        				writer.WriteLine();
        				writer.Write("        /// </summary>");
        				writer.WriteLine();
        				writer.Write("        [Test]");
        				writer.WriteLine();
        				writer.Write("        public void Test");
        				writer.Write(BusinessClassName);
        				// The "A" suffix keeps the asynchronous method name, for example
        				// "TestOrderUpdateA()", separate from the synchronous one.
        				writer.Write("UpdateA()");
        				writer.WriteLine();
        				writer.Write("        {");
        				writer.WriteLine();
        				// Mirrors the synchronous switch, so both generated methods receive the
        				// same body.
        				switch(MainTemplateName)
        				{
        				case "TestEditableChild.Generated.cst":
        				case "TestEditableChildList.Generated.cst":
        				case "TestReadOnlyChild.Generated.cst":
        				case "TestReadOnlyChildList.Generated.cst":
        				case "TestReadOnlyRoot.Generated.cst":
        				case "TestReadOnlyRootList.Generated.cst":
        				case "TestDynamicRoot.Generated.cst":
        				case "TestDynamicRootList.Generated.cst":
        				case "TestEditableRoot.Generated.cst":
        				case "TestEditableRootList.Generated.cst":
        				case "TestNameValueList.Generated.cst":
        				case "TestSwitchable.Generated.cst":
        				break;
        				default:
        				writer.Write("            //Unable to determine type of UPDATE test to generate.");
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
        		};
        		Controls.Add(renderControl);
        	}
        	/// <summary>
        	/// Sets no defaults; MainTemplateName stays null until assigned, which sends both
        	/// switches to the placeholder.
        	/// </summary>
        	protected override void SetPropertyDefaults()
        	{
        	}
        	
        	protected override void SetUnknownDirectiveAttributes()
        	{
        	}
        	/// <summary>
        	/// Fixed constant shared with the nested info class below.
        	/// </summary>
        	public override int GetHashCode()
        	{
        		return 17397283;
        	}
        	
        	/// <summary>
        	/// Literal metadata for the update template, laid out like the insert and fetch info
        	/// classes.
        	/// </summary>
        	public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
        	{
        		internal RuntimeCodeTemplateInfo()
        		{
        		}
        		
        		public System.DateTime DateCreated
        		{
        			get
        			{
        				return new System.DateTime(634590111465017686);	
        			}
        		}
        		public System.DateTime DateModified
        		{
        			get
        			{
        				// Fixed tick count, not read from the file.
        				return new System.DateTime(634589048404900000);	
        			}
        		}
        		public string Description
        		{
        			get
        			{
        				return "Test CSLA Object Update";	
        			}
        		}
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
        				return "TestCslaObjectUpdate.cst";	
        			}
        		}
        		public string FullPath
        		{
        			get
        			{
        				return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst";	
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
        				return default(CodeSmith.Engine.CodeTemplateOutputType);	
        			}
        		}
        		public string CodeSmithVersion
        		{
        			get
        			{
        				return "6.0.14056";	
        			}
        		}
        		public string[] FileDependencies
        		{
        			get
        			{
        				// Fresh array per read: the update template file first, then the four
        				// assemblies in AssemblyDependencies order.
        				string[] files = new string[5];
        				files[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst";
        				files[1] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
        				files[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
        				files[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
        				files[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
        				return files;	
        			}
        		}
        		public string[] AssemblyDependencies
        		{
        			get
        			{
        				string[] assemblies = new string[4];
        				assemblies[0] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
        				assemblies[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
        				assemblies[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
        				assemblies[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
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
        		
        		
        		public override int GetHashCode()
        		{
        			// Kept equal to the owning template's hash constant.
        			return 17397283;
        		}
        	}
        }
        public partial class TestCslaObjectDeleteTemplate : TestCodeTemplate
        {
        	/// <summary>
        	/// Backing store for MainTemplateName, explicitly null at construction.
        	/// </summary>
        	private string _mainTemplateName = null;
        	
        	public TestCslaObjectDeleteTemplate()
        	{
        	}
        	
        	/// <summary>
        	/// Returns the RuntimeCodeTemplateInfo of the type under
        	/// TestEditableChildTemplate.TestEditableChildGenerated, so this template reports that
        	/// type's metadata and declares no info class of its own.
        	/// </summary>
        	[Browsable(false)]
        	public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
        	{
        		get
        		{
        			return new QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.RuntimeCodeTemplateInfo();
        		}
        	}
        	
        	[Category("1. Main Template Name")]
        	[Description("The name of the main template.")]
        	public string MainTemplateName
        	{
        		get
        		{
        			return _mainTemplateName;
        		}
        		set
        		{
        			_mainTemplateName = value;
        			// Raises the change notification under the exact property name after storing
        			// the value.
        			OnPropertyChanged("MainTemplateName");
        		}
        	}
        	
        	/// <summary>
        	/// Same wiring as the fetch template, but passes the method group through RenderMethod
        	/// using the Controls property directly.
        	/// </summary>
        	protected override void CreateChildControls()
        	{
        		var renderControl = new CodeSmith.Engine.DelegateControl();
        		renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(__RenderMethod1);
        		Controls.Add(renderControl);
        	}
        	/// <summary>
        	/// Passes itself and the writer to RenderTwin; the control argument is ignored.
        	/// </summary>
        	private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
        	{
        		// The body of this region is the twin template's, at NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.
        		QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate>(this, writer);
        	}
        	/// <summary>
        	/// Both overrides are empty, and this class declares no GetHashCode override, so its
        	/// hashing comes from the base class.
        	/// </summary>
        	protected override void SetPropertyDefaults()
        	{
        	}
        	
        	protected override void SetUnknownDirectiveAttributes()
        	{
        	}
        }
        }
        }
        }
    }
}
