/*
 * Holds the DataBase settings section as twenty-two required string values: a BaseRoute plus one
 * string per named operation, such as GenerateProjection, GetInboxServices or GetUsersByGroups.
 * The class only carries the values and does not combine, parse or check them. Because every
 * property is marked required, any code that builds a DataBase with an object initializer must
 * assign all twenty-two or it will not compile.
 */
namespace CYDEVEX.Core.Utility.SettingsFiles
{
    public class DataBase
    {
        #region Parameters 

        /*******************************************************************/

        public required string BaseRoute { get; set; }
        /// <summary>
        /// Required only forces each string to be assigned when the object is built; it does not
        /// reject any particular value, so nothing in this class guarantees that a string is
        /// usable.
        /// </summary>
        public required string GenerateProjection { get; set; }
        public required string GetResourcesToFilterVisitsFixed { get; set; }
        public required string GetAllFilterVisitsFixed { get; set; }
        public required string BulkInsertDocumentByVisitFixed { get; set; }
        public required string GetComponentsByIdEquipment { get; set; }
        public required string GenerateProgrammingByWorkOrders { get; set; }
        public required string GetInboxServices { get; set; }
        public required string GetCatalogsByStoragesTechnicalReport { get; set; }
        public required string GetStockByIdStorageAndCatalog { get; set; }
        public required string GetStockByIdsCatalog { get; set; }
        public required string GetStoragesByUsers { get; set; }
        public required string GetStatesBySubtypeAndStateSource { get; set; }
        public required string GetStatesByCodeAndSubtypeDocument { get; set; }
        public required string GetStatesBySubtypeDocument { get; set; }
        public required string GetUsersByGroups { get; set; }
        public required string GetUsersAllFilter { get; set; }
        public required string GetFormByIdFuctionalityAndIdObject { get; set; }
        public required string GetSubtypeDocumentToGenerate { get; set; }
        public required string GetCatalogsAllBaseFilter { get; set; }
        public required string GetByIdForm { get; set; }
        public required string GetTableByTable { get; set; }

        #endregion
    }
}
