/*
 * Lists the asynchronous queries a milestone data service must offer for ProMilestoneObject and
 * its two view types. Lookups by a single id or code return one object and accept an optional
 * nullable flag; lookups by an id list or over all records return lists.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of MilestoneService, the data access it offers through the DataBase service.
/// </summary>
public interface IMilestoneService
{
    Task<ProMilestoneObject> GetById(int id, bool nullable = false);
    Task<ViewProMilestoneObject> GetFullById(int id, bool nullable = false);
    Task<ViewProMilestoneBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<ProMilestoneObject>> GetSetByIds(List<int> ids);
    Task<List<ViewProMilestoneObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewProMilestoneBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<ProMilestoneObject> GetByCode(string code, bool nullable = false);
    Task<ViewProMilestoneObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewProMilestoneBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The keyword is declared as string without a nullable mark but defaults to null when omitted.
    /// </summary>
    Task<List<ProMilestoneObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewProMilestoneObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewProMilestoneBaseObject>> GetAllBase(string cmmKeyword = null);
}
