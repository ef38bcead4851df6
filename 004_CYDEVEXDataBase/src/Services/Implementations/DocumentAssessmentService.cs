using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using AutoMapper;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;
using System.Linq.Expressions;
using System;

namespace CYDEVEX.DataBase.Services.Implementations;

public class DocumentAssessmentService : BaseRepository<DocDocumentAssessment, ViewDocDocumentAssessment, ViewDocDocumentAssessmentBase, CYDEVEXContext>
{
    private readonly ILogger<DocumentAssessmentService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;


    public DocumentAssessmentService(ILogger<DocumentAssessmentService> logger, CYDEVEXContext context, Global global, IMapper mapper)
        : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }



    public async Task<DocDocumentAssessmentObject> GetById(int id)
    {
        var docDocumentAssessmentEntity = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        var docDocumentAssessment = docDocumentAssessmentEntity.FirstOrDefault();

        if (docDocumentAssessment == null)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }

        return docDocumentAssessment;
    }

    public async Task<ViewDocDocumentAssessmentObject> GetFullById(int id)
    {
        var viewDocDocumentAssessmentEntity = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        var viewDocDocumentAssessment = viewDocDocumentAssessmentEntity.FirstOrDefault();

        if (viewDocDocumentAssessment == null)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }

        return viewDocDocumentAssessment;
    }
    public async Task<ViewDocDocumentAssessmentBaseObject> GetBaseById(int id)
    {
        var viewDocDocumentAssessmentBaseEntity = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        var viewDocDocumentAssessmentBase = viewDocDocumentAssessmentBaseEntity.FirstOrDefault();

        if (viewDocDocumentAssessmentBase == null)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }

        return viewDocDocumentAssessmentBase;
    }

    #region Methods to Get a Set of Object by It's Ids

    public Task<List<DocDocumentAssessmentObject>> GetSetByIds(List<int> ids)
    {
        var query = _context.Set<DocDocumentAssessment>().Join(ids, documentAssessment => documentAssessment.Id, idsObject => idsObject, (documentAssessment, idsObject) => new { documentAssessment, idsObject })
            .Where(h => h.documentAssessment.Eid == _global.Eid && h.documentAssessment.Active)
            .Select(h => h.documentAssessment);

        return Task.FromResult(_mapper.Map<List<DocDocumentAssessmentObject>>(query));
    }

    public Task<List<ViewDocDocumentAssessmentObject>> GetFullSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewDocDocumentAssessment>().Join(ids, documentAssessment => documentAssessment.Id, idsObject => idsObject, (documentAssessment, idsObject) => new { documentAssessment, idsObject })
            .Where(h => h.documentAssessment.Eid == _global.Eid && h.documentAssessment.Active)
            .Select(h => h.documentAssessment);

        return Task.FromResult(_mapper.Map<List<ViewDocDocumentAssessmentObject>>(query));
    }

    public Task<List<ViewDocDocumentAssessmentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var query = _context.Set<ViewDocDocumentAssessmentBase>().Join(ids, documentAssessment => documentAssessment.Id, idsObject => idsObject, (documentAssessment, idsObject) => new { documentAssessment, idsObject })
            .Where(h => h.documentAssessment.Eid == _global.Eid && h.documentAssessment.Active)
            .Select(h => h.documentAssessment);

        return Task.FromResult(_mapper.Map<List<ViewDocDocumentAssessmentBaseObject>>(query));
    }

    #endregion

    #region Methods to GetAll Objects

    public async Task<List<DocDocumentAssessmentObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var docDocumentAssessmentEntity = await GetAllData<DocDocumentAssessment>(spName, foreignValue, cmmKeyword);
        var docDocumentAssessmentList = _mapper.Map<List<DocDocumentAssessmentObject>>(docDocumentAssessmentEntity);

        return docDocumentAssessmentList;
    }

    public async Task<List<ViewDocDocumentAssessmentObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var docDocumentAssessmentEntity = await GetAllData<ViewDocDocumentAssessment>(spName, foreignValue, cmmKeyword);
        var viewDocDocumentAssessmentList = _mapper.Map<List<ViewDocDocumentAssessmentObject>>(docDocumentAssessmentEntity);

        return viewDocDocumentAssessmentList;
    }
    public async Task<List<ViewDocDocumentAssessmentBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        var docDocumentAssessmentEntity = await GetAllData<ViewDocDocumentAssessmentBase>(spName, foreignValue, cmmKeyword);
        var viewDocDocumentAssessmentListBase = _mapper.Map<List<ViewDocDocumentAssessmentBaseObject>>(docDocumentAssessmentEntity);

        return viewDocDocumentAssessmentListBase;
    }

    #endregion

    #region Methods to Insert Objects

    public async Task<DocDocumentAssessmentObject> Insert(DocDocumentAssessmentObject input)
    {
        var docDocumentAssessmentInserted = await BulkInsert([input]);

        var docDocumentAssessmentObjectInserted = docDocumentAssessmentInserted.FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.BadRequest);

        return docDocumentAssessmentObjectInserted;
    }

    public async Task<List<DocDocumentAssessmentObject>> BulkInsert(List<DocDocumentAssessmentObject> input)
    {
        var docDocumentAssessmentEntity = await BulkInsert<DocDocumentAssessmentObject>(input);
        var docDocumentAssessmentObjectInserted = _mapper.Map<List<DocDocumentAssessmentObject>>(docDocumentAssessmentEntity);

        return docDocumentAssessmentObjectInserted;
    }

    #endregion

    #region Methods to Update Objects

    public async Task Update(DocDocumentAssessmentObject input)
    {
        await GetById(input.Id);

        await BulkUpdate([input]);
    }
    public async Task BulkUpdate(List<DocDocumentAssessmentObject> input)
    {
        await BulkUpdate<DocDocumentAssessmentObject>(input);
    }

    #endregion

    #region Methods to Activate or Deactivate Objects
    public async Task SetActiveById(int id, bool active)
    {
        var docDocumentAssessmentEntity = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid);
        var docDocumentAssessment = docDocumentAssessmentEntity.FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.NotFound);

        await Active(docDocumentAssessment.Id, active);
    }
    #endregion
}
