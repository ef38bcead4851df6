/*
 * Plain settings classes with no behaviour. ProjectSettings nests CYDEVEXMicroservices, which
 * groups settings for the DataBase, Authentication and FileStorage services, each with a BaseRoute
 * string. Program reads ProjectSettings through IOptions after the app is built and uses
 * EnableSwagger and PathBase to set up Swagger. Each string member is marked required, so any
 * object initializer that creates these types must assign every one of them, or the code will not
 * compile.
 */
namespace CYDEVEX.Authentication.Utility.SettingsFiles
{
    /// <summary>
    /// Root of the settings tree. Program reads its Value once at startup, and nothing here checks
    /// that the strings are non-empty.
    /// </summary>
    public class ProjectSettings
    {
        /// <summary>
        /// Because this is required, a ProjectSettings cannot be initialized in code without its
        /// service section.
        /// </summary>
        public required CYDEVEXMicroservices CYDEVEXMicroservices { get; set; }
        /// <summary>
        /// Not required, so it stays false when never set, which leaves Swagger and its UI off.
        /// </summary>
        public bool EnableSwagger { get; set; }
        /// <summary>
        /// Prefixed verbatim to the Swagger JSON URL, so a PathBase of "/customdata" yields
        /// "/customdata/swagger/V1/swagger.json".
        /// </summary>
        public required string PathBase { get; set; }
    }

    /// <summary>
    /// Groups the three service sections; all three are required, so initializers must supply each
    /// nested object.
    /// </summary>
    public class CYDEVEXMicroservices
    {
        public required DataBase DataBase { get; set; }
        public required Authentication Authentication { get; set; }
        public required FileStorage FileStorage { get; set; }
    }

    /// <summary>
    /// Holds BaseRoute plus one string per named operation. The class only stores them; how they
    /// combine with BaseRoute is up to whoever reads them.
    /// </summary>
    public class DataBase
    {
        public required string BaseRoute { get; set; }

        public required string GetDetailFormByIdForm { get; set; }

        public required string GetDetailFormFullByIdForm { get; set; }

        public required string GetDependentsByIdForm { get; set; }

        public required string GetDependentFiltersByIdForm { get; set; }

        public required string GetForeignValuesById { get; set; }

        public required string GetOptionAttributeByIdAttribute { get; set; }

        public required string GetOptionAttributeByIdAttributeAndIdForm { get; set; }

        public required string GetOptionAttributeByIdForm { get; set; }

        public required string GetAttributeValueByIdObject { get; set; }

        public required string InserUpdateAttributeValue { get; set; }

        public required string GetAllAttributeValueByIdForm { get; set; }

        public required string GetFormAndSubFormsById { get; set; }

        public required string DeactivateFormById { get; set; }

        public required string GetSummaryObject { get; set; }
        public required string GetMainValuesByForm { get; set; }

        public required string GetDataByTableAndId { get; set; }

        public required string GetAllDataByTable { get; set; }

        public required string GetFullDataByTableAndIds { get; set; }

        public required string GetAllBaseDataByTable { get; set; }

        public required string GetDataLikeOptionsByIdTable { get; set; }

        public required string GetDataLikeOptionsByIdTableAndKeyword { get; set; }

        public required string GetDataLikeOptionsByIdTableAndIdObject { get; set; }

        public required string InsertDataObject { get; set; }
        public required string BulkInsertDataObject { get; set; }

        public required string BulkUpdateDataObject { get; set; }

        public required string UpdateDataObject { get; set; }

        public required string DeleteDataObject { get; set; }

        public required string ValidateUniqueValues { get; set; }

        public required string GetUniqueColumnsByIdTable { get; set; }

        public required string GetColumnsByIdTable { get; set; }

        public required string GetColumnsByTable { get; set; }

        public required string GetColumnsByIdForm { get; set; }

        public required string GetResourceByGroupResource { get; set; }

        public required string GetResourceByCodeAndGroupResource { get; set; }

        public required string BulkInsertUpdateResource { get; set; }

        public required string GetFormByIdCatalogEquipment { get; set; }

        public required string GetFormsByIdEquipment { get; set; }

        public required string GetComponentsEquipment { get; set; }

        public required string GetPreferenceByFunctionality { get; set; }

        public required string GetReportByIdFuctionalityAndIdObject { get; set; }

        public required string GetOriginDataByIdReport { get; set; }

        public required string GetDataFromOriginData { get; set; }

        public required string GetTableByName { get; set; }

        public required string GetTableByCode { get; set; }

        public required string GetSetByTableNames { get; set; }

        public required string UpdateCmmConfiguration { get; set; }
    }

    /// <summary>
    /// Has the same BaseRoute-only shape as FileStorage and Sign.
    /// </summary>
    public class Authentication
    {
        public required string BaseRoute { get; set; }
    }

    public class FileStorage
    {
        public required string BaseRoute { get; set; }
    }

    /// <summary>
    /// Not referenced by CYDEVEXMicroservices, so it is never bound from that section.
    /// </summary>
    public class Sign
    {
        public required string BaseRoute { get; set; }
    }
}
