/*
 * Declares twelve lookups of EquLoanObject records: by id, by code, by a list of ids, and all
 * records with an optional keyword. Each lookup is offered as the plain object, the full view and
 * the base view.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of LoanService, the data access it offers through the DataBase service.
/// </summary>
public interface ILoanService
{
    Task<EquLoanObject> GetById(int id, bool nullable = false);
    Task<ViewEquLoanObject> GetFullById(int id, bool nullable = false);
    Task<ViewEquLoanBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<EquLoanObject>> GetSetByIds(List<int> ids);
    Task<List<ViewEquLoanObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewEquLoanBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<EquLoanObject> GetByCode(string code, bool nullable = false);
    Task<ViewEquLoanObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewEquLoanBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The keyword parameter is typed string, not string?, and defaults to null when it is left
    /// out.
    /// </summary>
    Task<List<EquLoanObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewEquLoanObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewEquLoanBaseObject>> GetAllBase(string cmmKeyword = null);
}
