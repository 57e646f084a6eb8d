/*
 * Runs a CodeSmith quick start. Rendering this template calls Generate. Generate first calls
 * Generate on a Web child template. Then, for each table of SourceDatabase, it writes a
 * stored-procedure script named after the table under Location and renders an editable-child-list
 * test template. Control enters through CreateChildControls, which installs a DelegateControl
 * whose render step calls Generate, so generation happens as a side effect of rendering, not as
 * text written to the render writer. Each child first receives this template's property values
 * through CopyPropertiesTo, and only then its own SourceTable. The nested RuntimeCodeTemplateInfo
 * reports a fixed list of 222 template and assembly paths, and RenderTwin repeats the same create,
 * copy and render steps for a single template into a given writer.
 */
namespace _CodeSmith {
    using CodeSmith.Engine;
    using CodeSmith.QuickStart;
    using SchemaExplorer;
    using CodeSmith.SchemaHelper;
    
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {
        
        public partial class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
            
            /// <summary>
            /// Returns the absolute paths of 215 .cst templates followed by seven .dll files. The
            /// list is fixed text: nothing is read from disk or from the template's properties when
            /// it is built, so a path stays correct only while the file really sits at that
            /// location.
            /// </summary>
            public string[] FileDependencies {
                // A new array is allocated on every read. A caller that sorts or overwrites
                // entries changes only its own copy, and the next read starts again from the same
                // 222 paths.
                get {
                    // The size must equal the highest index plus one. Indices 0 through 221 are
                    // each assigned exactly once, so no slot is left null. To add a path, raise
                    // 222 to 223 and give the new entry index 222; otherwise the assignment throws
                    // IndexOutOfRangeException at the first read.
                    string[] files = new string[222];
                    // Index 0 is the QuickStart.cst template, whose name matches this class, so
                    // the list includes the quick start's own source as well as the templates it
                    // draws on.
                    files[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\QuickStart.cst";
                    // The entries are not grouped by folder or kind, so search for an entry by its
                    // file name, not by its position. The ReadOnlyList set is spread over the
                    // list: outer template at 34, Internal at 205, .Generated at 100, base
                    // .DataAccess at 27, and the ParameterizedSQL, LinqToSQL and StoredProcedures
                    // forms at 1, 44 and 186.
                    files[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyList.DataAccess.ParameterizedSQL.cst";
                    // DynamicRoot set: outer template at 5, Internal at 101, .Generated at 153,
                    // .DataAccess at 190, then ParameterizedSQL here, StoredProcedures at 76 and
                    // LinqToSQL at 85.
                    files[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRoot.DataAccess.ParameterizedSQL.cst";
                    files[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\MapLinqToSQL.cst";
                    // Test templates come in up to three tiers. This outer
                    // NUnitTests\TestEditableRoot.cst has an Internal counterpart at 131 and an
                    // Internal .Generated form at 105, and the other Test* names follow the same
                    // pattern.
                    files[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestEditableRoot.cst";
                    files[5] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\DynamicRoot.cst";
                    // The WebLayer folder contributes four entries: Default.aspx.cs.cst here,
                    // Internal\Default.aspx.cst at 24, Internal\Default.aspx.designer.cs.cst at
                    // 180 and the outer WebLayer\Default.aspx.cst at 108.
                    files[6] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\WebLayer\\Internal\\Default.aspx.cs.cst";
                    files[7] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableChild.Generated.cst";
                    files[8] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyRoot.cst";
                    // EditableChild set: outer at 174, Internal at 115, .Generated at 150, base
                    // .DataAccess at 107, then LinqToSQL here, ParameterizedSQL at 15 and
                    // StoredProcedures at 65. Each data-access style has its own file, so changing
                    // one style's template does not touch the other two entries.
                    files[9] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChild.DataAccess.LinqToSQL.cst";
                    // BusinessLayer\EditableRoot.cst and BusinessLayer\Internal\EditableRoot.cst
                    // (111) share a file name but differ in folder, so each needs its own entry.
                    // The same holds for ReadOnlyRoot at 12 and 8, DynamicRoot at 5 and 101, and
                    // Criteria at 89 and 123.
                    files[10] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\EditableRoot.cst";
                    // The Common DataPortalDelete snippet comes in three forms: LinqToSQL here,
                    // ParameterizedSQL at 42 and StoredProcedures at 50. DataPortalFetch (43, 130,
                    // 213), DataPortalInsert (94, 188, 208) and DataPortalUpdate (58, 60, 156) are
                    // split the same three ways.
                    files[11] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalDelete.LinqToSQL.cst";
                    files[12] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\ReadOnlyRoot.cst";
                    // The Child* snippets in Common are split by style as well: ChildUpdate at 13,
                    // 72 and 170, ChildInsert at 56, 63 and 77, and ChildFetch at 55, 83 and 191.
                    files[13] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildUpdate.LinqToSQL.cst";
                    files[14] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildConstructor.cst";
                    files[15] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChild.DataAccess.ParameterizedSQL.cst";
                    // ObjectFactoryList under DataAccessLayer\Internal has its .DataAccess form at
                    // 78 and its ParameterizedSQL and StoredProcedures forms at 95 and 164.
                    files[16] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ObjectFactoryList.cst";
                    // EditableRootList set: outer at 49, Internal at 26, .Generated at 147,
                    // .DataAccess at 120, then ParameterizedSQL here, StoredProcedures at 82 and
                    // LinqToSQL at 189.
                    files[17] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRootList.DataAccess.ParameterizedSQL.cst";
                    // EditableRoot.DataAccess.cst is the base of a group of four. Its LinqToSQL,
                    // StoredProcedures and ParameterizedSQL forms are at 86, 92 and 175, and
                    // EditableRoot.Generated.cst is at 81.
                    files[18] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRoot.DataAccess.cst";
                    files[19] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableChildList.cst";
                    // ReadOnlyChild set: outer here, Internal at 117, .Generated at 48,
                    // .DataAccess at 142, then LinqToSQL at 138, StoredProcedures at 146 and
                    // ParameterizedSQL at 162.
                    files[20] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\ReadOnlyChild.cst";
                    files[21] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildDelete.ParameterizedSQL.cst";
                    files[22] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ValidationRulesPartial.cst";
                    // Among the DataAccessLayer entries are this SQLStoredProcedures template,
                    // ObjectFactory and ObjectFactoryList with their data-access forms, ADOHelper
                    // at 149 and DataAccessLayer.cst at 214.
                    files[23] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\SQLStoredProcedures.cst";
                    files[24] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\WebLayer\\Internal\\Default.aspx.cst";
                    // CommandObject appears as outer, Internal and .Generated templates at 79, 104
                    // and 52, plus this data-access template.
                    files[25] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\CommandObject.DataAccess.cst";
                    files[26] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRootList.cst";
                    files[27] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyList.DataAccess.cst";
                    // DynamicRootList set: outer at 39, Internal at 119, .Generated at 197,
                    // .DataAccess at 182, then ParameterizedSQL here, LinqToSQL at 136 and
                    // StoredProcedures at 148.
                    files[28] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRootList.DataAccess.ParameterizedSQL.cst";
                    // The outer test template for editable child lists. Its Internal counterparts
                    // are at 19 and at 212 (.Generated).
                    files[29] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestEditableChildList.cst";
                    // The list fetch snippet uses the three-way split too: LinqToSQL here,
                    // StoredProcedures at 45 and ParameterizedSQL at 163. DataPortalUpdateList at
                    // 161 appears as a single file.
                    files[30] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalFetchList.LinqToSQL.cst";
                    files[31] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\Properties.cst";
                    files[32] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildCreate.cst";
                    files[33] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestSwitchable.Generated.cst";
                    files[34] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\ReadOnlyList.cst";
                    // SwitchableObject set: outer at 125, Internal at 106, .Generated at 103,
                    // .DataAccess at 179, then LinqToSQL here, StoredProcedures at 90 and
                    // ParameterizedSQL at 183.
                    files[35] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\SwitchableObject.DataAccess.LinqToSQL.cst";
                    // EditableChildList set: outer at 206, Internal at 68, .Generated here,
                    // .DataAccess at 128, then ParameterizedSQL at 154, LinqToSQL at 184 and
                    // StoredProcedures at 207.
                    files[36] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChildList.Generated.cst";
                    // The partial-method snippets are spread over DataPortalPartialMethods here,
                    // ListDataPortalPartialMethods at 69 and ChildPartialMethods at 87.
                    files[37] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalPartialMethods.cst";
                    files[38] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyRoot.Generated.cst";
                    files[39] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\DynamicRootList.cst";
                    files[40] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\IsDirtyList.cst";
                    // DynamicListBase set: outer at 203, Internal at 181, .Generated at 196, base
                    // .DataAccess at 54, then StoredProcedures here, ParameterizedSQL at 70 and
                    // LinqToSQL at 167.
                    files[41] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicListBase.DataAccess.StoredProcedures.cst";
                    files[42] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalDelete.ParameterizedSQL.cst";
                    files[43] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalFetch.LinqToSQL.cst";
                    files[44] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyList.DataAccess.LinqToSQL.cst";
                    files[45] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalFetchList.StoredProcedures.cst";
                    files[46] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestDynamicRootList.Generated.cst";
                    files[47] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestDynamicRoot.cst";
                    files[48] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChild.Generated.cst";
                    files[49] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\EditableRootList.cst";
                    files[50] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalDelete.StoredProcedures.cst";
                    files[51] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestReadOnlyChild.Generated.cst";
                    files[52] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\CommandObject.Generated.cst";
                    files[53] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestEditableChild.cst";
                    files[54] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicListBase.DataAccess.cst";
                    files[55] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildFetch.StoredProcedures.cst";
                    files[56] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildInsert.StoredProcedures.cst";
                    files[57] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableChild.cst";
                    files[58] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalUpdate.StoredProcedures.cst";
                    files[59] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestEditableRootList.cst";
                    files[60] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalUpdate.LinqToSQL.cst";
                    files[61] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestNameValueList.Generated.cst";
                    // Test project templates: NUnitTests.cst here, plus NUnitProjectFile.cst both
                    // in the NUnitTests folder (198) and in its Internal subfolder (199).
                    files[62] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\NUnitTests.cst";
                    files[63] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildInsert.ParameterizedSQL.cst";
                    files[64] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestSwitchable.cst";
                    files[65] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChild.DataAccess.StoredProcedures.cst";
                    files[66] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\MapLinqToSQLReadOnly.cst";
                    // Rule snippets for single objects and for lists are separate files:
                    // AuthorizationRules here and ListAuthorizationRules at 121, and likewise
                    // ValidationRules at 195 and ValidationRulesPartial at 22.
                    files[67] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\AuthorizationRules.cst";
                    files[68] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChildList.cst";
                    files[69] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ListDataPortalPartialMethods.cst";
                    // The entry at 88 comes from the shared Common folder, one level above the
                    // language folder. It is the only template path here that does not pass
                    // through the CSharp folder.
                    files[70] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicListBase.DataAccess.ParameterizedSQL.cst";
                    // NameValueList set: outer here, Internal at 201, .Generated at 135 and
                    // .DataAccess at 177, with no separate per-style forms listed.
                    files[71] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\NameValueList.cst";
                    files[72] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildUpdate.StoredProcedures.cst";
                    files[73] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestReadOnlyRoot.cst";
                    // IGeneratedCriteria sits beside the Criteria templates at 89, 123 and 144
                    // (.Generated) under BusinessLayer.
                    files[74] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\IGeneratedCriteria.cst";
                    files[75] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\ReadOnlyChildList.cst";
                    files[76] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRoot.DataAccess.StoredProcedures.cst";
                    files[77] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildInsert.LinqToSQL.cst";
                    files[78] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ObjectFactoryList.DataAccess.cst";
                    files[79] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\CommandObject.cst";
                    files[80] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestDynamicRootList.cst";
                    files[81] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRoot.Generated.cst";
                    files[82] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRootList.DataAccess.StoredProcedures.cst";
                    files[83] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildFetch.ParameterizedSQL.cst";
                    files[84] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChildList.DataAccess.StoredProcedures.cst";
                    files[85] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRoot.DataAccess.LinqToSQL.cst";
                    files[86] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRoot.DataAccess.LinqToSQL.cst";
                    files[87] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildPartialMethods.cst";
                    // This path sits one folder level higher than its neighbours. A bulk edit that
                    // rewrites the shared CSharp folder prefix of the entries would not match this
                    // one, so it has to be changed separately.
                    files[88] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\QuickStartSolution.cst";
                    files[89] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Criteria.cst";
                    files[90] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\SwitchableObject.DataAccess.StoredProcedures.cst";
                    files[91] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyRoot.DataAccess.StoredProcedures.cst";
                    files[92] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRoot.DataAccess.StoredProcedures.cst";
                    files[93] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\PropertiesReadOnly.cst";
                    files[94] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalInsert.StoredProcedures.cst";
                    files[95] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ObjectFactoryList.DataAccess.ParameterizedSQL.cst";
                    // ReadOnlyRoot data access: LinqToSQL here, StoredProcedures at 91,
                    // ParameterizedSQL at 172 and base .DataAccess at 193.
                    // ReadOnlyRoot.Generated.cst is at 38.
                    files[96] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyRoot.DataAccess.LinqToSQL.cst";
                    // The shared test snippets for data portal operations are five Internal
                    // templates: Delete here, Create at 98, Insert at 124, Fetch at 140 and Update
                    // at 210.
                    files[97] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectDelete.cst";
                    files[98] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectCreate.cst";
                    files[99] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalCreate.cst";
                    files[100] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyList.Generated.cst";
                    files[101] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRoot.cst";
                    files[102] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ConstructorReadOnly.cst";
                    files[103] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\SwitchableObject.Generated.cst";
                    files[104] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\CommandObject.cst";
                    files[105] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableRoot.Generated.cst";
                    files[106] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\SwitchableObject.cst";
                    files[107] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChild.DataAccess.cst";
                    files[108] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\WebLayer\\Default.aspx.cst";
                    files[109] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChildList.Generated.cst";
                    files[110] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChildList.cst";
                    files[111] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRoot.cst";
                    files[112] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestReadOnlyChildList.Generated.cst";
                    files[113] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableRootList.Generated.cst";
                    files[114] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestNameValueList.cst";
                    files[115] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChild.cst";
                    files[116] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChildList.DataAccess.ParameterizedSQL.cst";
                    files[117] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChild.cst";
                    files[118] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestReadOnlyChildList.cst";
                    files[119] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRootList.cst";
                    files[120] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRootList.DataAccess.cst";
                    files[121] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ListAuthorizationRules.cst";
                    files[122] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestDynamicRoot.Generated.cst";
                    files[123] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\Criteria.cst";
                    files[124] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst";
                    files[125] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\SwitchableObject.cst";
                    // ObjectFactory has its .DataAccess form at 143 and its ParameterizedSQL and
                    // StoredProcedures forms at 137 and 165, mirroring ObjectFactoryList.
                    files[126] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ObjectFactory.cst";
                    files[127] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChildList.DataAccess.cst";
                    files[128] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChildList.DataAccess.cst";
                    files[129] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestSwitchable.cst";
                    files[130] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalFetch.ParameterizedSQL.cst";
                    files[131] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableRoot.cst";
                    files[132] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChildList.DataAccess.LinqToSQL.cst";
                    files[133] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\Constructor.cst";
                    files[134] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestReadOnlyRootList.cst";
                    files[135] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\NameValueList.Generated.cst";
                    files[136] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRootList.DataAccess.LinqToSQL.cst";
                    files[137] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ObjectFactory.DataAccess.ParameterizedSQL.cst";
                    files[138] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChild.DataAccess.LinqToSQL.cst";
                    files[139] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestReadOnlyRoot.Generated.cst";
                    files[140] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst";
                    files[141] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestNameValueList.cst";
                    files[142] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChild.DataAccess.cst";
                    files[143] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ObjectFactory.DataAccess.cst";
                    files[144] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\Criteria.Generated.cst";
                    // Mapping snippets pair an editable and a read-only form: MapDataReader here
                    // with MapDataReaderReadOnly at 160, and MapLinqToSQL at 3 with
                    // MapLinqToSQLReadOnly at 66. Properties (31) with PropertiesReadOnly (93),
                    // and Constructor (133) with ConstructorReadOnly (102), pair the same way.
                    files[145] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\MapDataReader.cst";
                    files[146] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChild.DataAccess.StoredProcedures.cst";
                    files[147] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRootList.Generated.cst";
                    files[148] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRootList.DataAccess.StoredProcedures.cst";
                    files[149] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ADOHelper.cst";
                    files[150] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChild.Generated.cst";
                    files[151] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestReadOnlyChildList.cst";
                    files[152] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\CompositeKeyMethods.cst";
                    files[153] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRoot.Generated.cst";
                    files[154] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChildList.DataAccess.ParameterizedSQL.cst";
                    files[155] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildDelete.StoredProcedures.cst";
                    files[156] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalUpdate.ParameterizedSQL.cst";
                    // IsDirty here pairs with IsDirtyList at 40, and Exists at 204 pairs with
                    // ExistsList at 159. The list forms are separate files, so they are listed
                    // separately.
                    files[157] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\IsDirty.cst";
                    files[158] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\LinqToSQLHelper.cst";
                    files[159] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ExistsList.cst";
                    files[160] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\MapDataReaderReadOnly.cst";
                    files[161] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalUpdateList.cst";
                    files[162] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChild.DataAccess.ParameterizedSQL.cst";
                    files[163] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalFetchList.ParameterizedSQL.cst";
                    files[164] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ObjectFactoryList.DataAccess.StoredProcedures.cst";
                    files[165] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ObjectFactory.DataAccess.StoredProcedures.cst";
                    files[166] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ListSimpleAddNewCore.cst";
                    files[167] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicListBase.DataAccess.LinqToSQL.cst";
                    // AsyncChildLoader, ExistsCommand (202), FactoryNames (209) and
                    // LinqToSQLHelper (158) are single Internal templates with no outer or
                    // .Generated companions in this list.
                    files[168] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\AsyncChildLoader.cst";
                    files[169] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestDynamicRoot.cst";
                    files[170] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildUpdate.ParameterizedSQL.cst";
                    files[171] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestDynamicRootList.cst";
                    files[172] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyRoot.DataAccess.ParameterizedSQL.cst";
                    files[173] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestReadOnlyChild.cst";
                    files[174] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\EditableChild.cst";
                    files[175] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRoot.DataAccess.ParameterizedSQL.cst";
                    files[176] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestReadOnlyRootList.cst";
                    files[177] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\NameValueList.DataAccess.cst";
                    files[178] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestReadOnlyRoot.cst";
                    files[179] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\SwitchableObject.DataAccess.cst";
                    files[180] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\WebLayer\\Internal\\Default.aspx.designer.cs.cst";
                    files[181] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicListBase.cst";
                    // ADOHelper.cst appears twice, once under BusinessLayer\Internal at 200 and
                    // once under DataAccessLayer\Internal at 149. These are two different files,
                    // so both entries stay.
                    files[182] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRootList.DataAccess.cst";
                    files[183] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\SwitchableObject.DataAccess.ParameterizedSQL.cst";
                    files[184] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChildList.DataAccess.LinqToSQL.cst";
                    files[185] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ListAddNewCore.cst";
                    files[186] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyList.DataAccess.StoredProcedures.cst";
                    files[187] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestReadOnlyRootList.Generated.cst";
                    files[188] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalInsert.LinqToSQL.cst";
                    files[189] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRootList.DataAccess.LinqToSQL.cst";
                    files[190] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRoot.DataAccess.cst";
                    files[191] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildFetch.LinqToSQL.cst";
                    // Entities.cst sits directly under BusinessLayer, beside the outer object
                    // templates and not in Internal.
                    files[192] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Entities.cst";
                    files[193] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyRoot.DataAccess.cst";
                    files[194] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableRootList.cst";
                    files[195] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ValidationRules.cst";
                    files[196] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicListBase.Generated.cst";
                    // From 215 to the end, the entries are compiled assemblies rather than
                    // templates. Rebuilding one of these libraries also counts as a change that
                    // forces a rebuild.
                    files[197] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRootList.Generated.cst";
                    files[198] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\NUnitProjectFile.cst";
                    files[199] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\NUnitProjectFile.cst";
                    files[200] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ADOHelper.cst";
                    files[201] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\NameValueList.cst";
                    files[202] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ExistsCommand.cst";
                    files[203] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\DynamicListBase.cst";
                    files[204] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\Exists.cst";
                    files[205] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyList.cst";
                    // The outer EditableChildList template. Generate builds its test counterpart
                    // once per table through TestEditableChildListTemplate.
                    files[206] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\EditableChildList.cst";
                    files[207] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChildList.DataAccess.StoredProcedures.cst";
                    files[208] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalInsert.ParameterizedSQL.cst";
                    files[209] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\FactoryNames.cst";
                    files[210] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst";
                    files[211] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestReadOnlyChild.cst";
                    files[212] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableChildList.Generated.cst";
                    files[213] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalFetch.StoredProcedures.cst";
                    // Index 214 is the last .cst path. Because lookups in this code never depend
                    // on position, a new template can simply take the next free index at the end.
                    files[214] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\DataAccessLayer.cst";
                    files[215] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                    // The file name matches the CodeSmith.QuickStart namespace imported above,
                    // which holds QuickStartCodeTemplate, the base of this class. The entry at 215
                    // likewise matches the CodeSmith.SchemaHelper import.
                    files[216] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
                    // The assemblies come from two roots. Four sit in the Csla Common folder next
                    // to the templates (215, 216, 219, 220), and three sit in the generator's
                    // AddIns folder (217, 218, 221), on a different drive. Moving either the
                    // templates or the tool install therefore makes part of the list out of date.
                    files[217] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                    files[218] = "E:\\Tools\\Generator-60\\AddIns\\CodeSmith.CustomProperties.dll";
                    files[219] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
                    files[220] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.CSharpExtensions.dll";
                    // Last entry at index 221. Any new path goes after it as index 222, together
                    // with a larger array size.
                    files[221] = "E:\\Tools\\Generator-60\\AddIns\\CodeSmith.BaseTemplates.dll";
                    // The paths are returned with no existence check, so a file that has since
                    // been moved or deleted is still reported as written here.
                    return files;
                }
            }
        }
        
        /// <summary>
        /// Writes every file of the quick start under Location: the sample web page and, for each
        /// table, its stored-procedure script and the test files of its editable child list.
        /// </summary>
        public override void Generate() {
            // Runs first, before any child template is created, so whatever it registers on this
            // template is in place before Create is called for Web and for the per-table
            // templates.
            this.RegisterReferences();
            // Web is created once per Generate call, not per table, and it is never given a
            // SourceTable.
            Web web = Create<Web>();
            // Copies this template's property values onto the matching properties of the child.
            // This must happen before web.Generate so the child runs with those values set, not
            // with its defaults.
            this.CopyPropertiesTo(web);
            // The web part finishes before the table loop starts. If the loop then throws, for
            // example a NullReferenceException because SourceDatabase is null, whatever
            // web.Generate produced already stands.
            web.Generate();
            // Walks SourceDatabase.Tables in the order the collection yields them. With zero
            // tables the body never runs and only the web part is produced.
            foreach (TableSchema table in this.SourceDatabase.Tables) {
                // Each table gets new instances of both child templates, so nothing set on one
                // table's instance carries into the next; each starts from the copied properties
                // alone.
                DataAccess.SqlStoredProcedures procedures = Create<DataAccess.SqlStoredProcedures>();
                this.CopyPropertiesTo(procedures);
                // SourceTable is assigned after the copy on purpose. If the quick start has a
                // SourceTable property of its own, copying after the assignment would replace the
                // current table with that value.
                procedures.SourceTable = table;
                // The file name is built from the table name alone. Location "Output" and table
                // "Orders" give "Output\Orders.StoredProcedures.sql". Two tables with the same
                // name in different schemas map to the same path, and the second argument true
                // lets the later one replace the earlier file. A null Location makes Path.Combine
                // throw ArgumentNullException.
                procedures.RenderToFile(System.IO.Path.Combine(this.Location, table.Name + ".StoredProcedures.sql"), true);
                NUnitTests.TestEditableChildListTemplate listTests = Create<NUnitTests.TestEditableChildListTemplate>();
                this.CopyPropertiesTo(listTests);
                // The same copy-then-assign order as for the procedures template, so the test
                // template sees the current table.
                listTests.SourceTable = table;
                // TextWriter.Null drops all text written to it, so the text this template renders
                // into the writer does not appear in any output.
                listTests.Render(System.IO.TextWriter.Null);
            }
        }
        
        /// <summary>
        /// Renders template T into writer with the properties of source: how a template whose
        /// region body stands under another class path (its twin) writes that region.
        /// </summary>
        internal static void RenderTwin<T>(CodeSmith.Engine.CodeTemplate source, System.IO.TextWriter writer) where T : CodeSmith.Engine.CodeTemplate, new() {
            // Created through source rather than with new T(), so the child is tied to the source
            // template the same way Generate's children are tied to this one.
            T template = source.Create<T>();
            // Unlike the per-table calls in Generate, nothing is assigned after the copy, so T
            // renders with exactly the source's property values.
            source.CopyPropertiesTo(template);
            // The text lands wherever the caller's writer points, for example inside the caller's
            // own output. Passing TextWriter.Null drops it.
            template.Render(writer);
        }
        
        /// <summary>
        /// Builds the template's render tree from one DelegateControl instead of markup. This is
        /// the link that makes rendering this template run Generate.
        /// </summary>
        protected override void CreateChildControls() {
            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
            // The delegate is bound to this instance, so Generate runs on the same template whose
            // properties were set before rendering.
            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
            // Adding the control to Controls is what lets the render pass reach it. Without it,
            // rendering this template would output nothing and would not call Generate.
            this.Controls.Add(renderControl);
        }
        
        /// <summary>
        /// Receives the writer for this template's own output, but neither the writer nor the
        /// control is passed to Generate, which works through its child templates and the files it
        /// writes.
        /// </summary>
        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
            // Every render of this template runs the full generation again, so the .sql files
            // under Location are rewritten each time.
            this.Generate();
        }
    }
}
