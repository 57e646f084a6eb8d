namespace _CodeSmith {
    using CodeSmith.Engine;
    using CodeSmith.QuickStart;
    using SchemaExplorer;
    using CodeSmith.SchemaHelper;
    
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {
        
        public partial class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
            
            /// <summary>
            /// Lists every template and assembly this template is built from, so that changing any
            /// of them makes the generator treat the compiled template as out of date. The list
            /// covers the template's own file, every sub-template it pulls in and the helper
            /// assemblies it references.
            /// </summary>
            public string[] FileDependencies {
                // Each read builds and fills a new array, so a caller that changes or reorders the
                // returned array does not affect later reads.
                get {
                    // The size must equal the highest index used plus one. The highest index is
                    // 221, so the size is 222. Adding an entry without raising this number throws
                    // IndexOutOfRangeException on every read. Raising it without filling the new
                    // slot leaves a null at the end, which the caller then receives.
                    string[] temp = new string[222];
                    // Index 0 is this template's own file, so editing the entry template counts as
                    // a change like any other. The paths are absolute and include a drive letter,
                    // so they hold only where the folders sit exactly as written. Backslashes are
                    // doubled because this is a regular C# string literal, not a verbatim one.
                    temp[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\QuickStart.cst";
                    // The order of the entries that follow carries no meaning that the shown code
                    // relies on. Files from the business, data access, test and web folders are
                    // interleaved, not grouped. A new entry can go in any free slot, provided each
                    // index from 0 to the array size minus one is assigned once.
                    temp[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyList.DataAccess.ParameterizedSQL.cst";
                    temp[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRoot.DataAccess.ParameterizedSQL.cst";
                    temp[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\MapLinqToSQL.cst";
                    temp[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestEditableRoot.cst";
                    // Public templates such as BusinessLayer\DynamicRoot.cst and their Internal
                    // counterparts are separate files, each with its own entry. Both files must be
                    // listed, so that a change to either one is noticed.
                    temp[5] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\DynamicRoot.cst";
                    temp[6] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\WebLayer\\Internal\\Default.aspx.cs.cst";
                    temp[7] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableChild.Generated.cst";
                    temp[8] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyRoot.cst";
                    temp[9] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChild.DataAccess.LinqToSQL.cst";
                    // The data access variants for ParameterizedSQL, StoredProcedures and
                    // LinqToSQL are all listed, not only the one a given run selects. The array is
                    // the same on every read and depends on no setting, so a change to any variant
                    // counts as a change.
                    temp[10] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\EditableRoot.cst";
                    temp[11] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalDelete.LinqToSQL.cst";
                    temp[12] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\ReadOnlyRoot.cst";
                    temp[13] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildUpdate.LinqToSQL.cst";
                    temp[14] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildConstructor.cst";
                    temp[15] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChild.DataAccess.ParameterizedSQL.cst";
                    temp[16] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ObjectFactoryList.cst";
                    temp[17] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRootList.DataAccess.ParameterizedSQL.cst";
                    // The .Generated.cst files and their plain counterparts (for example
                    // EditableChildList.cst) are separate entries. Renaming or merging either one
                    // means updating its entry here, along with the array size if the count
                    // changes.
                    temp[18] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRoot.DataAccess.cst";
                    temp[19] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableChildList.cst";
                    temp[20] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\ReadOnlyChild.cst";
                    temp[21] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildDelete.ParameterizedSQL.cst";
                    temp[22] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ValidationRulesPartial.cst";
                    temp[23] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\SQLStoredProcedures.cst";
                    temp[24] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\WebLayer\\Internal\\Default.aspx.cst";
                    temp[25] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\CommandObject.DataAccess.cst";
                    temp[26] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRootList.cst";
                    temp[27] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyList.DataAccess.cst";
                    temp[28] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRootList.DataAccess.ParameterizedSQL.cst";
                    temp[29] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestEditableChildList.cst";
                    temp[30] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalFetchList.LinqToSQL.cst";
                    temp[31] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\Properties.cst";
                    temp[32] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildCreate.cst";
                    temp[33] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestSwitchable.Generated.cst";
                    temp[34] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\ReadOnlyList.cst";
                    temp[35] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\SwitchableObject.DataAccess.LinqToSQL.cst";
                    temp[36] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChildList.Generated.cst";
                    temp[37] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalPartialMethods.cst";
                    temp[38] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyRoot.Generated.cst";
                    temp[39] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\DynamicRootList.cst";
                    temp[40] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\IsDirtyList.cst";
                    temp[41] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicListBase.DataAccess.StoredProcedures.cst";
                    temp[42] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalDelete.ParameterizedSQL.cst";
                    temp[43] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalFetch.LinqToSQL.cst";
                    temp[44] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyList.DataAccess.LinqToSQL.cst";
                    temp[45] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalFetchList.StoredProcedures.cst";
                    temp[46] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestDynamicRootList.Generated.cst";
                    temp[47] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestDynamicRoot.cst";
                    temp[48] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChild.Generated.cst";
                    temp[49] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\EditableRootList.cst";
                    temp[50] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalDelete.StoredProcedures.cst";
                    temp[51] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestReadOnlyChild.Generated.cst";
                    temp[52] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\CommandObject.Generated.cst";
                    temp[53] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestEditableChild.cst";
                    temp[54] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicListBase.DataAccess.cst";
                    temp[55] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildFetch.StoredProcedures.cst";
                    temp[56] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildInsert.StoredProcedures.cst";
                    temp[57] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableChild.cst";
                    temp[58] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalUpdate.StoredProcedures.cst";
                    temp[59] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestEditableRootList.cst";
                    temp[60] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalUpdate.LinqToSQL.cst";
                    temp[61] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestNameValueList.Generated.cst";
                    temp[62] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\NUnitTests.cst";
                    temp[63] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildInsert.ParameterizedSQL.cst";
                    temp[64] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestSwitchable.cst";
                    temp[65] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChild.DataAccess.StoredProcedures.cst";
                    temp[66] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\MapLinqToSQLReadOnly.cst";
                    temp[67] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\AuthorizationRules.cst";
                    temp[68] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChildList.cst";
                    temp[69] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ListDataPortalPartialMethods.cst";
                    // This entry comes from the shared Common folder, one level above the language
                    // folder. It is the only template path here that does not pass through the
                    // CSharp folder.
                    temp[70] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicListBase.DataAccess.ParameterizedSQL.cst";
                    temp[71] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\NameValueList.cst";
                    temp[72] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildUpdate.StoredProcedures.cst";
                    temp[73] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestReadOnlyRoot.cst";
                    temp[74] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\IGeneratedCriteria.cst";
                    temp[75] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\ReadOnlyChildList.cst";
                    temp[76] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRoot.DataAccess.StoredProcedures.cst";
                    temp[77] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildInsert.LinqToSQL.cst";
                    temp[78] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ObjectFactoryList.DataAccess.cst";
                    temp[79] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\CommandObject.cst";
                    temp[80] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestDynamicRootList.cst";
                    temp[81] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRoot.Generated.cst";
                    temp[82] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRootList.DataAccess.StoredProcedures.cst";
                    temp[83] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildFetch.ParameterizedSQL.cst";
                    temp[84] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChildList.DataAccess.StoredProcedures.cst";
                    temp[85] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRoot.DataAccess.LinqToSQL.cst";
                    temp[86] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRoot.DataAccess.LinqToSQL.cst";
                    temp[87] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildPartialMethods.cst";
                    // NUnitTests and NUnitTests\Internal hold files with the same name, for
                    // example NUnitProjectFile.cst at 198 and 199. They differ only by folder, so
                    // both paths are needed. Neither entry duplicates the other.
                    temp[88] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\QuickStartSolution.cst";
                    temp[89] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Criteria.cst";
                    temp[90] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\SwitchableObject.DataAccess.StoredProcedures.cst";
                    temp[91] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyRoot.DataAccess.StoredProcedures.cst";
                    temp[92] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRoot.DataAccess.StoredProcedures.cst";
                    temp[93] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\PropertiesReadOnly.cst";
                    temp[94] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalInsert.StoredProcedures.cst";
                    temp[95] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ObjectFactoryList.DataAccess.ParameterizedSQL.cst";
                    temp[96] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyRoot.DataAccess.LinqToSQL.cst";
                    temp[97] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectDelete.cst";
                    temp[98] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectCreate.cst";
                    temp[99] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalCreate.cst";
                    temp[100] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyList.Generated.cst";
                    temp[101] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRoot.cst";
                    temp[102] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ConstructorReadOnly.cst";
                    temp[103] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\SwitchableObject.Generated.cst";
                    temp[104] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\CommandObject.cst";
                    temp[105] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableRoot.Generated.cst";
                    temp[106] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\SwitchableObject.cst";
                    temp[107] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChild.DataAccess.cst";
                    temp[108] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\WebLayer\\Default.aspx.cst";
                    temp[109] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChildList.Generated.cst";
                    temp[110] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChildList.cst";
                    temp[111] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRoot.cst";
                    temp[112] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestReadOnlyChildList.Generated.cst";
                    temp[113] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableRootList.Generated.cst";
                    temp[114] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestNameValueList.cst";
                    temp[115] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChild.cst";
                    temp[116] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChildList.DataAccess.ParameterizedSQL.cst";
                    temp[117] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChild.cst";
                    temp[118] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestReadOnlyChildList.cst";
                    temp[119] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRootList.cst";
                    temp[120] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRootList.DataAccess.cst";
                    temp[121] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ListAuthorizationRules.cst";
                    temp[122] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestDynamicRoot.Generated.cst";
                    temp[123] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\Criteria.cst";
                    temp[124] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst";
                    temp[125] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\SwitchableObject.cst";
                    temp[126] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ObjectFactory.cst";
                    temp[127] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChildList.DataAccess.cst";
                    temp[128] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChildList.DataAccess.cst";
                    temp[129] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestSwitchable.cst";
                    temp[130] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalFetch.ParameterizedSQL.cst";
                    temp[131] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableRoot.cst";
                    temp[132] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChildList.DataAccess.LinqToSQL.cst";
                    temp[133] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\Constructor.cst";
                    temp[134] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestReadOnlyRootList.cst";
                    temp[135] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\NameValueList.Generated.cst";
                    temp[136] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRootList.DataAccess.LinqToSQL.cst";
                    temp[137] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ObjectFactory.DataAccess.ParameterizedSQL.cst";
                    temp[138] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChild.DataAccess.LinqToSQL.cst";
                    temp[139] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestReadOnlyRoot.Generated.cst";
                    temp[140] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst";
                    temp[141] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestNameValueList.cst";
                    temp[142] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChild.DataAccess.cst";
                    temp[143] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ObjectFactory.DataAccess.cst";
                    temp[144] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\Criteria.Generated.cst";
                    temp[145] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\MapDataReader.cst";
                    temp[146] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChild.DataAccess.StoredProcedures.cst";
                    temp[147] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRootList.Generated.cst";
                    temp[148] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRootList.DataAccess.StoredProcedures.cst";
                    temp[149] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ADOHelper.cst";
                    temp[150] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChild.Generated.cst";
                    temp[151] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestReadOnlyChildList.cst";
                    temp[152] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\CompositeKeyMethods.cst";
                    temp[153] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRoot.Generated.cst";
                    temp[154] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChildList.DataAccess.ParameterizedSQL.cst";
                    temp[155] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildDelete.StoredProcedures.cst";
                    temp[156] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalUpdate.ParameterizedSQL.cst";
                    temp[157] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\IsDirty.cst";
                    temp[158] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\LinqToSQLHelper.cst";
                    temp[159] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ExistsList.cst";
                    temp[160] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\MapDataReaderReadOnly.cst";
                    temp[161] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalUpdateList.cst";
                    // The web page is split into four template files: Default.aspx.cst, the
                    // Internal Default.aspx.cst, Default.aspx.cs.cst and
                    // Default.aspx.designer.cs.cst. Each has its own entry, at 108, 24, 6 and 180.
                    temp[162] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyChild.DataAccess.ParameterizedSQL.cst";
                    temp[163] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalFetchList.ParameterizedSQL.cst";
                    temp[164] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ObjectFactoryList.DataAccess.StoredProcedures.cst";
                    temp[165] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\Internal\\ObjectFactory.DataAccess.StoredProcedures.cst";
                    temp[166] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ListSimpleAddNewCore.cst";
                    temp[167] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicListBase.DataAccess.LinqToSQL.cst";
                    temp[168] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\AsyncChildLoader.cst";
                    temp[169] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestDynamicRoot.cst";
                    temp[170] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildUpdate.ParameterizedSQL.cst";
                    temp[171] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestDynamicRootList.cst";
                    temp[172] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyRoot.DataAccess.ParameterizedSQL.cst";
                    temp[173] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestReadOnlyChild.cst";
                    temp[174] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\EditableChild.cst";
                    temp[175] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRoot.DataAccess.ParameterizedSQL.cst";
                    temp[176] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestReadOnlyRootList.cst";
                    temp[177] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\NameValueList.DataAccess.cst";
                    temp[178] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\TestReadOnlyRoot.cst";
                    temp[179] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\SwitchableObject.DataAccess.cst";
                    temp[180] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\WebLayer\\Internal\\Default.aspx.designer.cs.cst";
                    temp[181] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicListBase.cst";
                    // ADOHelper.cst appears twice, once under BusinessLayer\Internal here and once
                    // under DataAccessLayer\Internal at 149. These are two different files, so
                    // both entries stay.
                    temp[182] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRootList.DataAccess.cst";
                    temp[183] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\SwitchableObject.DataAccess.ParameterizedSQL.cst";
                    temp[184] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChildList.DataAccess.LinqToSQL.cst";
                    temp[185] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ListAddNewCore.cst";
                    temp[186] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyList.DataAccess.StoredProcedures.cst";
                    temp[187] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestReadOnlyRootList.Generated.cst";
                    temp[188] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalInsert.LinqToSQL.cst";
                    temp[189] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableRootList.DataAccess.LinqToSQL.cst";
                    temp[190] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRoot.DataAccess.cst";
                    temp[191] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildFetch.LinqToSQL.cst";
                    temp[192] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Entities.cst";
                    temp[193] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyRoot.DataAccess.cst";
                    temp[194] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableRootList.cst";
                    temp[195] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ValidationRules.cst";
                    temp[196] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicListBase.Generated.cst";
                    // From here to the end, the entries are compiled assemblies rather than
                    // templates. Rebuilding one of these libraries also counts as a change that
                    // forces a rebuild.
                    temp[197] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\DynamicRootList.Generated.cst";
                    temp[198] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\NUnitProjectFile.cst";
                    // SchemaExplorer.dll, CodeSmith.CustomProperties.dll and
                    // CodeSmith.BaseTemplates.dll are read from the generator's AddIns folder on a
                    // different drive. The other assemblies sit beside the templates in the Common
                    // folder. Moving either location means editing these paths by hand.
                    temp[199] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\NUnitProjectFile.cst";
                    temp[200] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ADOHelper.cst";
                    // The two SchemaHelper extension assemblies are separate entries from
                    // CodeSmith.SchemaHelper.dll at 215. Each file is tracked on its own.
                    temp[201] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\NameValueList.cst";
                    temp[202] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ExistsCommand.cst";
                    temp[203] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\DynamicListBase.cst";
                    temp[204] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\Exists.cst";
                    temp[205] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\ReadOnlyList.cst";
                    temp[206] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\EditableChildList.cst";
                    temp[207] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\EditableChildList.DataAccess.StoredProcedures.cst";
                    temp[208] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalInsert.ParameterizedSQL.cst";
                    temp[209] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\BusinessLayer\\Internal\\FactoryNames.cst";
                    temp[210] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst";
                    temp[211] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestReadOnlyChild.cst";
                    temp[212] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestEditableChildList.Generated.cst";
                    temp[213] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalFetch.StoredProcedures.cst";
                    temp[214] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\DataAccessLayer\\DataAccessLayer.cst";
                    temp[215] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                    temp[216] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
                    temp[217] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                    temp[218] = "E:\\Tools\\Generator-60\\AddIns\\CodeSmith.CustomProperties.dll";
                    temp[219] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
                    temp[220] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.CSharpExtensions.dll";
                    temp[221] = "E:\\Tools\\Generator-60\\AddIns\\CodeSmith.BaseTemplates.dll";
                    // The last index filled is 221, one below the array size of 222, so every slot
                    // holds a path and none is null.
                    return temp;
                }
            }
        }
        
        /// <summary>
        /// Writes every file of the quick start under Location: the sample web page and, for each
        /// table, its stored-procedure script and the test files of its editable child list.
        /// </summary>
        public override void Generate() {
            this.RegisterReferences();
            Web web = Create<Web>();
            this.CopyPropertiesTo(web);
            web.Generate();
            foreach (TableSchema table in this.SourceDatabase.Tables) {
                DataAccess.SqlStoredProcedures procedures = Create<DataAccess.SqlStoredProcedures>();
                this.CopyPropertiesTo(procedures);
                procedures.SourceTable = table;
                procedures.RenderToFile(System.IO.Path.Combine(this.Location, table.Name + ".StoredProcedures.sql"), true);
                NUnitTests.TestEditableChildListTemplate listTests = Create<NUnitTests.TestEditableChildListTemplate>();
                this.CopyPropertiesTo(listTests);
                listTests.SourceTable = table;
                listTests.Render(System.IO.TextWriter.Null);
            }
        }
        
        /// <summary>
        /// Renders template T into writer with the properties of source: how a template whose
        /// region body stands under another class path (its twin) writes that region.
        /// </summary>
        internal static void RenderTwin<T>(CodeSmith.Engine.CodeTemplate source, System.IO.TextWriter writer) where T : CodeSmith.Engine.CodeTemplate, new() {
            T template = source.Create<T>();
            source.CopyPropertiesTo(template);
            template.Render(writer);
        }
        
        protected override void CreateChildControls() {
            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
            this.Controls.Add(renderControl);
        }
        
        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
            this.Generate();
        }
    }
}
