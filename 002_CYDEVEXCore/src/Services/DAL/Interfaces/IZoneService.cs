/*
 * Declares async lookups of zone records in three shapes: GenZoneObject, ViewGenZoneObject from
 * the Full methods and ViewGenZoneBaseObject from the Base methods. Single lookups take an integer
 * id or a string code and return a nullable result. Set and list lookups return lists.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IZoneService
    {
        Task<GenZoneObject?> GetById(int id, bool nullable = false);
        Task<ViewGenZoneObject?> GetFullById(int id, bool nullable = false);
        Task<ViewGenZoneBaseObject?> GetBaseById(int id, bool nullable = false);
        /// <summary>
        /// Takes a list of ids and returns one list. The signature sets no rule on order or
        /// duplicates.
        /// </summary>
        Task<List<GenZoneObject>> GetSetByIds(List<int> ids);
        Task<List<ViewGenZoneObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewGenZoneBaseObject>> GetBaseSetByIds(List<int> ids);
        Task<GenZoneObject?> GetByCode(string code, bool nullable = false);
        Task<ViewGenZoneObject?> GetFullByCode(string code, bool nullable = false);
        Task<ViewGenZoneBaseObject?> GetBaseByCode(string code, bool nullable = false);
        /// <summary>
        /// Omitting cmmKeyword passes null.
        /// </summary>
        Task<List<GenZoneObject>> GetAll(string? cmmKeyword = null);
        Task<List<ViewGenZoneObject>> GetAllFull(string? cmmKeyword = null);
        Task<List<ViewGenZoneBaseObject>> GetAllBase(string? cmmKeyword = null);

    }
}
