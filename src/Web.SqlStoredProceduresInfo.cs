namespace _CodeSmith {
    
    
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {
        
        public partial class DataAccess : CodeSmith.QuickStart.DataAccessCodeTemplate {
            
            public partial class SqlStoredProcedures : CodeSmith.QuickStart.DataCodeTemplate {
                
                public override int GetHashCode() {
                    return 18993952;
                }

                public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                    
                    internal RuntimeCodeTemplateInfo() {
                    }
                    
                    public System.DateTime DateCreated {
                        get {
                            return new System.DateTime(634590111464363498L);
                        }
                    }
                    
                    public System.DateTime DateModified {
                        get {
                            return new System.DateTime(634589048428330000L);
                        }
                    }
                    
                    public string Description {
                        get {
                            return "Generates standard CRUD procedures based on a database table schema.";
                        }
                    }
                    
                    public string DirectoryName {
                        get {
                            return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\CSharp\\DataAccessLayer\\Internal\\";
                        }
                    }
                    
                    public string FileName {
                        get {
                            return "SQLStoredProcedures.cst";
                        }
                    }
                    
                    public string FullPath {
                        get {
                            return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\CSharp\\DataAccessLayer\\Internal\\SQLStoredProcedures.cst";
                        }
                    }
                    
                    public string CodeBehind {
                        get {
                            return "";
                        }
                    }
                    
                    public string Language {
                        get {
                            return "C#";
                        }
                    }
                    
                    public string TargetLanguage {
                        get {
                            return "T-SQL";
                        }
                    }
                    
                    public string TemplateEncoding {
                        get {
                            return "UTF-8";
                        }
                    }
                    
                    public CodeSmith.Engine.CodeTemplateOutputType OutputType {
                        get {
                            return CodeSmith.Engine.CodeTemplateOutputType.Normal;
                        }
                    }
                    
                    public string CodeSmithVersion {
                        get {
                            return "6.0.14056";
                        }
                    }
                    
                    public string[] FileDependencies {
                        get {
                            string[] files = new string[6];
                            files[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\CSharp\\DataAccessLayer\\Internal\\SQLStoredProcedures.cst";
                            files[1] = "E:\\Tools\\Generator-60\\AddIns\\CodeSmith.BaseTemplates.dll";
                            files[2] = "E:\\Tools\\Generator-60\\AddIns\\CodeSmith.CustomProperties.dll";
                            files[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                            files[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\Common\\CodeSmith.QuickStart.dll";
                            files[5] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                            return files;
                        }
                    }
                    
                    public string[] AssemblyDependencies {
                        get {
                            string[] assemblies = new string[6];
                            assemblies[0] = "E:\\Tools\\Generator-60\\AddIns\\CodeSmith.BaseTemplates.dll";
                            assemblies[1] = "E:\\Tools\\Generator-60\\AddIns\\CodeSmith.CustomProperties.dll";
                            assemblies[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                            assemblies[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\Common\\CodeSmith.QuickStart.dll";
                            assemblies[4] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                            assemblies[5] = "C:\\Windows\\Microsoft.Net\\assembly\\GAC_32\\System.Data\\v4.0_4.0.0.0__b77a5c561934" +
                                "e089\\System.Data.dll";
                            return assemblies;
                        }
                    }
                    
                    public string GetContent() {
                        return string.Empty;
                    }

                    public void Refresh() {
                    }
                    
                    public override int GetHashCode() {
                        return 18993952;
                    }
                }
            }
        }
        
        public class Web : CodeSmith.QuickStart.InterfaceCodeTemplate {
            
            public override void Generate() {
                this.RegisterReferences();
                string file = System.IO.Path.Combine(this.Location, "Default.aspx");
                SourceViewTemplate sourceView = Create<SourceViewTemplate>();
                this.CopyPropertiesTo(sourceView);
                if (!System.IO.File.Exists(file)) {
                    sourceView.RenderToFile(file, false);
                }

                file = System.IO.Path.Combine(this.Location, "Default.aspx.cs");
                CodeBehindTemplate codeBehind = Create<CodeBehindTemplate>();
                this.CopyPropertiesTo(codeBehind);
                if (!System.IO.File.Exists(file)) {
                    codeBehind.RenderToFile(file, System.IO.Path.Combine(this.Location, "Default.aspx"), false);
                }

                file = System.IO.Path.Combine(this.Location, "Default.aspx.designer.cs");
                DesignerTemplate designer = Create<DesignerTemplate>();
                this.CopyPropertiesTo(designer);
                if (!System.IO.File.Exists(file)) {
                    designer.RenderToFile(file, System.IO.Path.Combine(this.Location, "Default.aspx"), false);
                }
            }
            
            [System.ComponentModel.Browsable(false)]
            public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                get {
                    return new RuntimeCodeTemplateInfo();
                }
            }
            
            protected override void CreateChildControls() {
                CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                this.Controls.Add(renderControl);
            }
            
            protected override void SetPropertyDefaults() {
                
            }
            
            protected override void SetUnknownDirectiveAttributes() {
                
            }
            
            private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                this.Generate();
                writer.WriteLine();
            }
            
            public override int GetHashCode() {
                return 40113586;
            }
            
            public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                
                internal RuntimeCodeTemplateInfo() {
                }
                
                public System.DateTime DateCreated {
                    get {
                        return new System.DateTime(634590111465574234L);
                    }
                }
                
                public System.DateTime DateModified {
                    get {
                        return new System.DateTime(634589048439420000L);
                    }
                }
                
                public string Description {
                    get {
                        return "The following template will generate a sample ASP.Net page.";
                    }
                }
                
                public string DirectoryName {
                    get {
                        return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                            "s\\Csla\\CSharp\\WebLayer\\";
                    }
                }
                
                public string FileName {
                    get {
                        return "Default.aspx.cst";
                    }
                }
                
                public string FullPath {
                    get {
                        return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                            "s\\Csla\\CSharp\\WebLayer\\Default.aspx.cst";
                    }
                }
                
                public string CodeBehind {
                    get {
                        return "";
                    }
                }
                
                public string Language {
                    get {
                        return "C#";
                    }
                }
                
                public string TargetLanguage {
                    get {
                        return "Text";
                    }
                }
                
                public string TemplateEncoding {
                    get {
                        return "UTF-8";
                    }
                }
                
                public CodeSmith.Engine.CodeTemplateOutputType OutputType {
                    get {
                        return CodeSmith.Engine.CodeTemplateOutputType.None;
                    }
                }
                
                public string CodeSmithVersion {
                    get {
                        return "6.0.14056";
                    }
                }
                
                public string[] FileDependencies {
                    get {
                        string[] files = new string[7];
                        files[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                            "s\\Csla\\CSharp\\WebLayer\\Default.aspx.cst";
                        files[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                            "s\\Csla\\CSharp\\WebLayer\\Internal\\Default.aspx.designer.cs.cst";
                        files[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                            "s\\Csla\\CSharp\\WebLayer\\Internal\\Default.aspx.cs.cst";
                        files[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                            "s\\Csla\\CSharp\\WebLayer\\Internal\\Default.aspx.cst";
                        files[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                            "s\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                        files[5] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                            "s\\Csla\\Common\\CodeSmith.QuickStart.dll";
                        files[6] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                        return files;
                    }
                }
                
                public string[] AssemblyDependencies {
                    get {
                        string[] assemblies = new string[3];
                        assemblies[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                            "s\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                        assemblies[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                            "s\\Csla\\Common\\CodeSmith.QuickStart.dll";
                        assemblies[2] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                        return assemblies;
                    }
                }
                
                public string GetContent() {
                    return string.Empty;
                }

                public void Refresh() {
                }
                
                public override int GetHashCode() {
                    return 40113586;
                }
            }
            
            public class SourceViewTemplate : CodeSmith.QuickStart.InterfaceCodeTemplate {
                
                [System.ComponentModel.Browsable(false)]
                public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                    get {
                        return new RuntimeCodeTemplateInfo();
                    }
                }
                
                protected override void CreateChildControls() {
                    CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                    renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                    this.Controls.Add(renderControl);
                }
                
                protected override void SetPropertyDefaults() {
                    
                }
                
                protected override void SetUnknownDirectiveAttributes() {
                    
                }
                
                private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                    writer.Write("<%@ Page Language=");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write("C#");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write(" AutoEventWireup=");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write("true");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write(" CodeBehind=");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write("Default.aspx.cs");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write(" Inherits=");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write(this.InterfaceProjectName);
                    writer.Write("._Default");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write(" %>");
                    writer.WriteLine();
                    writer.Write("<!DOCTYPE html PUBLIC ");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write("-//W3C//DTD XHTML 1.0 Transitional//EN");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write(" ");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write("http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write(">");
                    writer.WriteLine();
                    writer.Write("<html xmlns=");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write("http://www.w3.org/1999/xhtml");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write(" >");
                    writer.WriteLine();
                    writer.Write("<head runat=");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write("server");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write(">");
                    writer.WriteLine();
                    writer.Write("    <title>");
                    writer.Write(this.InterfaceProjectName);
                    writer.Write("</title>");
                    writer.WriteLine();
                    writer.Write("</head>");
                    writer.WriteLine();
                    writer.Write("<body>");
                    writer.WriteLine();
                    writer.Write("    <form id=");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write("form1");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write(" runat=");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write("server");
                    writer.Write(System.Convert.ToChar(34));
                    writer.Write(">");
                    writer.WriteLine();
                    writer.Write("    <div>");
                    writer.WriteLine();
                    writer.Write("        CSLA Content...");
                    writer.WriteLine();
                    writer.Write("    </div>");
                    writer.WriteLine();
                    writer.Write("    </form>");
                    writer.WriteLine();
                    writer.Write("</body>");
                    writer.WriteLine();
                    writer.Write("</html>");
                    writer.WriteLine();
                }
                
                public override int GetHashCode() {
                    return 16374017;
                }
                
                public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                    
                    internal RuntimeCodeTemplateInfo() {
                    }
                    
                    public System.DateTime DateCreated {
                        get {
                            return new System.DateTime(634590111465613290L);
                        }
                    }
                    
                    public System.DateTime DateModified {
                        get {
                            return new System.DateTime(634589048439890000L);
                        }
                    }
                    
                    public string Description {
                        get {
                            return "The following template will generate a default default ASP.Net page.";
                        }
                    }
                    
                    public string DirectoryName {
                        get {
                            return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\CSharp\\WebLayer\\Internal\\";
                        }
                    }
                    
                    public string FileName {
                        get {
                            return "Default.aspx.cst";
                        }
                    }
                    
                    public string FullPath {
                        get {
                            return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\CSharp\\WebLayer\\Internal\\Default.aspx.cst";
                        }
                    }
                    
                    public string CodeBehind {
                        get {
                            return "";
                        }
                    }
                    
                    public string Language {
                        get {
                            return "C#";
                        }
                    }
                    
                    public string TargetLanguage {
                        get {
                            return "Html";
                        }
                    }
                    
                    public string TemplateEncoding {
                        get {
                            return "";
                        }
                    }
                    
                    public CodeSmith.Engine.CodeTemplateOutputType OutputType {
                        get {
                            return CodeSmith.Engine.CodeTemplateOutputType.Normal;
                        }
                    }
                    
                    public string CodeSmithVersion {
                        get {
                            return "6.0.14056";
                        }
                    }
                    
                    public string[] FileDependencies {
                        get {
                            string[] files = new string[3];
                            files[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\CSharp\\WebLayer\\Internal\\Default.aspx.cst";
                            files[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                            files[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\Common\\CodeSmith.QuickStart.dll";
                            return files;
                        }
                    }
                    
                    public string[] AssemblyDependencies {
                        get {
                            string[] assemblies = new string[2];
                            assemblies[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                            assemblies[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\Common\\CodeSmith.QuickStart.dll";
                            return assemblies;
                        }
                    }
                    
                    public string GetContent() {
                        return string.Empty;
                    }

                    public void Refresh() {
                    }
                    
                    public override int GetHashCode() {
                        return 16374017;
                    }
                }
            }
            
            public class CodeBehindTemplate : CodeSmith.QuickStart.InterfaceCodeTemplate {
                
                [System.ComponentModel.Browsable(false)]
                public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                    get {
                        return new RuntimeCodeTemplateInfo();
                    }
                }
                
                protected override void CreateChildControls() {
                    CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                    renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                    this.Controls.Add(renderControl);
                }
                
                protected override void SetPropertyDefaults() {
                    
                }
                
                protected override void SetUnknownDirectiveAttributes() {
                    
                }
                
                private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                    writer.Write("#region using declarations");
                    writer.WriteLine();
                    writer.WriteLine();
                    writer.Write("using System;");
                    writer.WriteLine();
                    writer.WriteLine();
                    writer.Write("using Csla;");
                    writer.WriteLine();
                    writer.WriteLine();
                    writer.Write("using ");
                    writer.Write(this.BusinessProjectName);
                    writer.Write(";");
                    writer.WriteLine();
                    writer.WriteLine();
                    writer.Write("#endregion");
                    writer.WriteLine();
                    writer.Write("namespace ");
                    writer.Write(this.InterfaceProjectName);
                    writer.WriteLine();
                    writer.Write("{");
                    writer.WriteLine();
                    writer.Write("    public partial class _Default : System.Web.UI.Page");
                    writer.WriteLine();
                    writer.Write("    {");
                    writer.WriteLine();
                    writer.Write("        protected void Page_Load(object sender, EventArgs e)");
                    writer.WriteLine();
                    writer.Write("        {");
                    writer.WriteLine();
                    writer.Write("        }");
                    writer.WriteLine();
                    writer.Write("    }");
                    writer.WriteLine();
                    writer.Write("}");
                    writer.WriteLine();
                }
                
                public override int GetHashCode() {
                    return 56065387;
                }
                
                public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                    
                    internal RuntimeCodeTemplateInfo() {
                    }
                    
                    public System.DateTime DateCreated {
                        get {
                            return new System.DateTime(634590111465593762L);
                        }
                    }
                    
                    public System.DateTime DateModified {
                        get {
                            return new System.DateTime(634589048440050000L);
                        }
                    }
                    
                    public string Description {
                        get {
                            return "The following template will generate a default ASP.Net code behind.";
                        }
                    }
                    
                    public string DirectoryName {
                        get {
                            return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\CSharp\\WebLayer\\Internal\\";
                        }
                    }
                    
                    public string FileName {
                        get {
                            return "Default.aspx.cs.cst";
                        }
                    }
                    
                    public string FullPath {
                        get {
                            return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\CSharp\\WebLayer\\Internal\\Default.aspx.cs.cst";
                        }
                    }
                    
                    public string CodeBehind {
                        get {
                            return "";
                        }
                    }
                    
                    public string Language {
                        get {
                            return "C#";
                        }
                    }
                    
                    public string TargetLanguage {
                        get {
                            return "C#";
                        }
                    }
                    
                    public string TemplateEncoding {
                        get {
                            return "";
                        }
                    }
                    
                    public CodeSmith.Engine.CodeTemplateOutputType OutputType {
                        get {
                            return CodeSmith.Engine.CodeTemplateOutputType.Normal;
                        }
                    }
                    
                    public string CodeSmithVersion {
                        get {
                            return "6.0.14056";
                        }
                    }
                    
                    public string[] FileDependencies {
                        get {
                            string[] files = new string[3];
                            files[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\CSharp\\WebLayer\\Internal\\Default.aspx.cs.cst";
                            files[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                            files[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\Common\\CodeSmith.QuickStart.dll";
                            return files;
                        }
                    }
                    
                    public string[] AssemblyDependencies {
                        get {
                            string[] assemblies = new string[2];
                            assemblies[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                            assemblies[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\Common\\CodeSmith.QuickStart.dll";
                            return assemblies;
                        }
                    }
                    
                    public string GetContent() {
                        return string.Empty;
                    }

                    public void Refresh() {
                    }
                    
                    public override int GetHashCode() {
                        return 56065387;
                    }
                }
            }
            
            public class DesignerTemplate : CodeSmith.QuickStart.InterfaceCodeTemplate {
                
                [System.ComponentModel.Browsable(false)]
                public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                    get {
                        return new RuntimeCodeTemplateInfo();
                    }
                }
                
                protected override void CreateChildControls() {
                    CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                    renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                    this.Controls.Add(renderControl);
                }
                
                protected override void SetPropertyDefaults() {
                    
                }
                
                protected override void SetUnknownDirectiveAttributes() {
                    
                }
                
                private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                    writer.Write("//------------------------------------------------------------------------------");
                    writer.WriteLine();
                    writer.Write("// <auto-generated>");
                    writer.WriteLine();
                    writer.Write("//     This code was generated by a tool.");
                    writer.WriteLine();
                    writer.Write("//     Runtime Version:2.0.50727.42");
                    writer.WriteLine();
                    writer.Write("//");
                    writer.WriteLine();
                    writer.Write("//     Changes to this file may cause incorrect behavior and will be lost if");
                    writer.WriteLine();
                    writer.Write("//     the code is regenerated.");
                    writer.WriteLine();
                    writer.Write("// </auto-generated>");
                    writer.WriteLine();
                    writer.Write("//------------------------------------------------------------------------------");
                    writer.WriteLine();
                    writer.WriteLine();
                    writer.Write("namespace ");
                    writer.Write(this.InterfaceProjectName);
                    writer.WriteLine();
                    writer.Write("{");
                    writer.WriteLine();
                    writer.Write("    public partial class _Default");
                    writer.WriteLine();
                    writer.Write("    {");
                    writer.WriteLine();
                    writer.Write("    /// <summary>");
                    writer.WriteLine();
                    writer.Write("        /// form1 control.");
                    writer.WriteLine();
                    writer.Write("        /// </summary>");
                    writer.WriteLine();
                    writer.Write("        /// <remarks>");
                    writer.WriteLine();
                    writer.Write("        /// Auto-generated field.");
                    writer.WriteLine();
                    writer.Write("        /// To modify move field declaration from designer file to code-behind file.");
                    writer.WriteLine();
                    writer.Write("        /// </remarks>");
                    writer.WriteLine();
                    writer.Write("        protected global::System.Web.UI.HtmlControls.HtmlForm form1;");
                    writer.WriteLine();
                    writer.Write("    }");
                    writer.WriteLine();
                    writer.Write("}");
                    writer.WriteLine();
                }
                
                public override int GetHashCode() {
                    return 43306512;
                }

                public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                    
                    internal RuntimeCodeTemplateInfo() {
                    }
                    
                    public System.DateTime DateCreated {
                        get {
                            return new System.DateTime(634590111465623054L);
                        }
                    }
                    
                    public System.DateTime DateModified {
                        get {
                            return new System.DateTime(634589048439890000L);
                        }
                    }
                    
                    public string Description {
                        get {
                            return "The following template will generate a default ASP.Net designer file.";
                        }
                    }
                    
                    public string DirectoryName {
                        get {
                            return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\CSharp\\WebLayer\\Internal\\";
                        }
                    }
                    
                    public string FileName {
                        get {
                            return "Default.aspx.designer.cs.cst";
                        }
                    }
                    
                    public string FullPath {
                        get {
                            return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\CSharp\\WebLayer\\Internal\\Default.aspx.designer.cs.cst";
                        }
                    }
                    
                    public string CodeBehind {
                        get {
                            return "";
                        }
                    }
                    
                    public string Language {
                        get {
                            return "C#";
                        }
                    }
                    
                    public string TargetLanguage {
                        get {
                            return "C#";
                        }
                    }
                    
                    public string TemplateEncoding {
                        get {
                            return "";
                        }
                    }
                    
                    public CodeSmith.Engine.CodeTemplateOutputType OutputType {
                        get {
                            return CodeSmith.Engine.CodeTemplateOutputType.Normal;
                        }
                    }
                    
                    public string CodeSmithVersion {
                        get {
                            return "6.0.14056";
                        }
                    }
                    
                    public string[] FileDependencies {
                        get {
                            string[] files = new string[3];
                            files[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\CSharp\\WebLayer\\Internal\\Default.aspx.designer.cs.cst";
                            files[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                            files[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\Common\\CodeSmith.QuickStart.dll";
                            return files;
                        }
                    }
                    
                    public string[] AssemblyDependencies {
                        get {
                            string[] assemblies = new string[2];
                            assemblies[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                            assemblies[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Framework" +
                                "s\\Csla\\Common\\CodeSmith.QuickStart.dll";
                            return assemblies;
                        }
                    }
                    
                    public string GetContent() {
                        return string.Empty;
                    }

                    public void Refresh() {
                    }
                    
                    public override int GetHashCode() {
                        return 43306512;
                    }
                }
            }
        }
    }
}
