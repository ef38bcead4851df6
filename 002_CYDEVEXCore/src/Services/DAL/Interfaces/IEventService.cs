/*
 * Declares asynchronous reads of events in three result shapes (stored object, view, base view),
 * by single id, by id list, by code, or as a full set.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IEventService
    {
        /// <summary>
        /// The nullable flag defaults to false on all six single-item lookups, so callers pass true
        /// only to opt in.
        /// </summary>
        Task<DisEventObject> GetById(int id, bool nullable = false);
        Task<ViewDisEventObject> GetFullById(int id, bool nullable = false);
        Task<ViewDisEventBaseObject> GetBaseById(int id, bool nullable = false);

        Task<List<DisEventObject>> GetSetByIds(List<int> ids);
        Task<List<ViewDisEventObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewDisEventBaseObject>> GetBaseSetByIds(List<int> ids);

        Task<DisEventObject> GetByCode(string code, bool nullable = false);
        Task<ViewDisEventObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewDisEventBaseObject> GetBaseByCode(string code, bool nullable = false);

        Task<List<DisEventObject>> GetAll(string cmmKeyword = null);
        Task<List<ViewDisEventObject>> GetAllFull(string cmmKeyword = null);
        Task<List<ViewDisEventBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
