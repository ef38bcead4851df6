/*
 * Declares asynchronous reads of field integrations in three result shapes: the stored object, the
 * view object and the base view object. These are reached by single id, by a list of ids, by code,
 * or as a set that can be filtered by keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IFieldIntegrationService
    {
        /// <summary>
        /// Single-item lookups by id or code take a nullable flag that defaults to false; the set
        /// and list lookups do not.
        /// </summary>
        Task<SynFieldIntegrationObject> GetById(int id, bool nullable = false);
        Task<ViewSynFieldIntegrationObject> GetFullById(int id, bool nullable = false);
        Task<ViewSynFieldIntegrationBaseObject> GetBaseById(int id, bool nullable = false);

        Task<List<SynFieldIntegrationObject>> GetSetByIds(List<int> ids);
        Task<List<ViewSynFieldIntegrationObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewSynFieldIntegrationBaseObject>> GetBaseSetByIds(List<int> ids);

        Task<SynFieldIntegrationObject> GetByCode(string code, bool nullable = false);
        Task<ViewSynFieldIntegrationObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewSynFieldIntegrationBaseObject> GetBaseByCode(string code, bool nullable = false);

        Task<List<SynFieldIntegrationObject>> GetAll(string cmmKeyword = null);
        Task<List<ViewSynFieldIntegrationObject>> GetAllFull(string cmmKeyword = null);
        Task<List<ViewSynFieldIntegrationBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
