/*
 * Declares twelve awaitable queries for GuiTextDefaultObject data in three shapes, reached by id,
 * by code, by a list of ids, or by a listing with an optional keyword.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of TextDefaultService, the data access it offers through the DataBase service.
/// </summary>
public interface ITextDefaultService
{
    /// <summary>
    /// Single-record results are marked nullable, so a caller should check for null. The nullable
    /// flag defaults to false.
    /// </summary>
    Task<GuiTextDefaultObject?> GetById(int id, bool nullable = false);
    Task<ViewGuiTextDefaultObject?> GetFullById(int id, bool nullable = false);
    Task<ViewGuiTextDefaultBaseObject?> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Batch results are lists and carry no nullable mark.
    /// </summary>
    Task<List<GuiTextDefaultObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGuiTextDefaultObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGuiTextDefaultBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GuiTextDefaultObject?> GetByCode(string code, bool nullable = false);
    Task<ViewGuiTextDefaultObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewGuiTextDefaultBaseObject?> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is optional and null by default.
    /// </summary>
    Task<List<GuiTextDefaultObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGuiTextDefaultObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGuiTextDefaultBaseObject>> GetAllBase(string? cmmKeyword = null);
}
