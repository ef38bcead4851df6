/*
 * Declares asynchronous reads of field reports, each offered as the stored object, its view object
 * or its base view object. They can be reached by id, by a list of ids, by code, or as a full
 * list.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IFieldReportService
    {
        Task<RepFieldReportObject> GetById(int id, bool nullable = false);
        Task<ViewRepFieldReportObject> GetFullById(int id, bool nullable = false);
        Task<ViewRepFieldReportBaseObject> GetBaseById(int id, bool nullable = false);

        Task<List<RepFieldReportObject>> GetSetByIds(List<int> ids);
        Task<List<ViewRepFieldReportObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewRepFieldReportBaseObject>> GetBaseSetByIds(List<int> ids);

        Task<RepFieldReportObject> GetByCode(string code, bool nullable = false);
        Task<ViewRepFieldReportObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewRepFieldReportBaseObject> GetBaseByCode(string code, bool nullable = false);

        /// <summary>
        /// Passing no cmmKeyword leaves it null, the default for all three list variants.
        /// </summary>
        Task<List<RepFieldReportObject>> GetAll(string cmmKeyword = null);
        Task<List<ViewRepFieldReportObject>> GetAllFull(string cmmKeyword = null);
        Task<List<ViewRepFieldReportBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
