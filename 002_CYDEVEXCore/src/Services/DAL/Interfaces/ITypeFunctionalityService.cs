/*
 * Lays out the read-only async contract for functionality-type records as twelve Task-returning
 * lookups. They cover id, code, id list and full listing, and each is offered as
 * GuiTypeFunctionalityObject, ViewGuiTypeFunctionalityObject or
 * ViewGuiTypeFunctionalityBaseObject.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface ITypeFunctionalityService
{
    Task<GuiTypeFunctionalityObject> GetById(int id, bool nullable = false);
    Task<ViewGuiTypeFunctionalityObject> GetFullById(int id, bool nullable = false);
    Task<ViewGuiTypeFunctionalityBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<GuiTypeFunctionalityObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGuiTypeFunctionalityObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGuiTypeFunctionalityBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GuiTypeFunctionalityObject> GetByCode(string code, bool nullable = false);
    Task<ViewGuiTypeFunctionalityObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGuiTypeFunctionalityBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword defaults to null, so GetAll can be called with no arguments; the full and base
    /// listing variants take the same optional parameter.
    /// </summary>
    Task<List<GuiTypeFunctionalityObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGuiTypeFunctionalityObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGuiTypeFunctionalityBaseObject>> GetAllBase(string? cmmKeyword = null);
}
