// Stand-in for the quick-start library's template base classes: the properties that the
// templates in src/ read (projects, output folder, the table and its entity, naming and
// data-access choices). The host sets them; each value shown in output comes from here.
using System;
using System.Collections.Generic;
using System.Linq;
using SchemaExplorer;

namespace CodeSmith.QuickStart
{
    public enum DataAccessMethod
    {
        ParameterizedSQL,
        StoredProcedures,
        LinqToSQL,
        AdoNet2Csla,
        AdoNet2CslaNullable,
        AdoNet2CslaNullableStructs
    }

    public class QuickStartCodeTemplate : CodeSmith.Engine.CodeTemplate
    {
        /// <summary>The folder that generated files are written into.</summary>
        public string Location { get; set; } = ".";

        /// <summary>The database whose tables the main template generates for.</summary>
        public DatabaseSchema SourceDatabase { get; set; }

        /// <summary>The namespace of the business objects.</summary>
        public string BusinessProjectName { get; set; }

        /// <summary>The namespace of the web project.</summary>
        public string InterfaceProjectName { get; set; }

        /// <summary>
        /// Adds the assemblies the generated projects need to the project files. This host writes
        /// no project files, so there is nothing to register.
        /// </summary>
        public void RegisterReferences()
        {
        }
    }

    public class EntityMasterCodeTemplate : QuickStartCodeTemplate
    {
    }

    public class DataAccessCodeTemplate : QuickStartCodeTemplate
    {
    }

    public class InterfaceCodeTemplate : QuickStartCodeTemplate
    {
    }

    /// <summary>A template that writes part of one table's business object.</summary>
    public class EntityCodeTemplate : QuickStartCodeTemplate
    {
        private TableSchema _sourceTable;
        private CodeSmith.SchemaHelper.Entity _entity;
        private string _businessClassName;
        private string _criteriaClassName;
        private string _childBusinessClassName;

        public TableSchema SourceTable
        {
            get { return _sourceTable; }
            set
            {
                _sourceTable = value;
                _entity = null;
            }
        }

        /// <summary>The source table seen as an entity.</summary>
        public CodeSmith.SchemaHelper.Entity Entity
        {
            get
            {
                if (_entity == null && _sourceTable != null) _entity = new CodeSmith.SchemaHelper.Entity(_sourceTable);
                return _entity;
            }
        }

        /// <summary>The class name; by default the table name in Pascal case.</summary>
        public string BusinessClassName
        {
            get { return _businessClassName ?? (_sourceTable == null ? null : CodeSmith.Engine.StringUtil.ToPascalCase(_sourceTable.Name)); }
            set { _businessClassName = value; }
        }

        /// <summary>By default the business class name followed by Criteria.</summary>
        public string CriteriaClassName
        {
            get { return _criteriaClassName ?? BusinessClassName + "Criteria"; }
            set { _criteriaClassName = value; }
        }

        /// <summary>The class of an item of a list; by default the business class itself.</summary>
        public string ChildBusinessClassName
        {
            get { return _childBusinessClassName ?? BusinessClassName; }
            set { _childBusinessClassName = value; }
        }

        /// <summary>Back properties with private fields instead of the managed field store.</summary>
        public bool UseMemberVariables { get; set; }

        public bool IsCSLA40 { get; set; } = true;

        public bool IncludeSilverlightSupport { get; set; }

        public DataAccessMethod DataAccessImplementation { get; set; }
    }

    public class TestCodeTemplate : EntityCodeTemplate
    {
        private string _testProjectName;

        /// <summary>The namespace of the tests; by default the business namespace followed by .Tests.</summary>
        public string TestProjectName
        {
            get { return _testProjectName ?? BusinessProjectName + ".Tests"; }
            set { _testProjectName = value; }
        }

        /// <summary>Names the generator in the head of each generated file.</summary>
        public string VersionInfo { get; set; } = "QuickStart templates " + typeof(TestCodeTemplate).Assembly.GetName().Version;

        /// <summary>The primary key of the source table.</summary>
        public PrimaryKeySchema PK
        {
            get { return SourceTable.PrimaryKey; }
        }

        /// <summary>Whether a key column holds text, so that a test gives it a string rather than a number.</summary>
        public bool IsPKColumnString(ColumnSchema column)
        {
            return new CodeSmith.SchemaHelper.Member(column).DataType == "String";
        }

        /// <summary>Whether the object is fetched by one key value.</summary>
        public bool HasSingleCriteria
        {
            get { return Entity.PrimaryKey.KeyMembers.Count == 1; }
        }

        /// <summary>The parameters of the criteria: the key members as variables, such as orderId.</summary>
        public IEnumerable<string> CriteriaParameters
        {
            get { return Entity.PrimaryKey.KeyMembers.Select(m => m.VariableName); }
        }

        /// <summary>The class of the items a list holds.</summary>
        public string InternalChildBusinessClassName
        {
            get { return ChildBusinessClassName; }
        }
    }
}
