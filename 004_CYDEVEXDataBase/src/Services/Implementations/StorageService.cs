/*
 * Reads and changes storage records for the company in _global.Eid, on top of the generic
 * BaseRepository. Single lookups by id or code come in three shapes: the GenStorage table, the
 * full view and the base view. Each filters on company and Active and turns an empty result into a
 * 404 ApiException. Set lookups join a list of ids inside a query and map the result, dropping
 * misses instead of throwing. Insert and Update wrap one record in a list and reuse the bulk
 * paths, and Update first checks the record through GetById.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.DataBase.Utility;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Storage locations seen by the current company (_global.Eid). Every Get lookup here returns only
/// active rows of that company; anything else counts as not found. SetActiveById/SetActiveByCode
/// also find its inactive rows.
/// </summary>
public class StorageService : BaseRepository<GenStorage, ViewGenStorage, ViewGenStorageBase, CYDEVEXContext>
{
    private readonly ILogger<StorageService> _logger;
    private readonly CYDEVEXContext _context;
    /// <summary>
    /// Its Eid is read inside every filter below, so each lookup is scoped to whatever company this
    /// object holds when the query runs.
    /// </summary>
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The base constructor receives context and global before this body runs, so a null reaches
    /// the base first; the checks below only guard the fields kept here.
    /// </summary>
    public StorageService(
        ILogger<StorageService> logger, 
        CYDEVEXContext context, 
        Global global, 
        IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Read
    public async Task<GenStorageObject> GetById(int id)
    {
        // Id alone is not enough: a row of another company or an inactive row is filtered out here
        // and ends as a 404 below, the same as an id that does not exist.
        var searchById = await GetFilteredAsync(
            x =>x.Id == id
                && x.Eid == _global.Eid
                && x.Active
        );

        var storage = searchById.FirstOrDefault();

        if (storage is null)
            throw new ApiException(StatusCodeEnum.NotFound);

        return storage;
    }

    /// <summary>
    /// Same company and Active rule as GetById, but the base's view query returns the
    /// ViewGenStorage shape.
    /// </summary>
    public async Task<ViewGenStorageObject> GetFullById(int id)
    {
        var searchById = await GetViewFilteredAsync(
            x => x.Id == id
                 && x.Eid == _global.Eid
                 && x.Active
        );
        
        var storage = searchById.FirstOrDefault();

        if (storage is null)
            throw new ApiException(StatusCodeEnum.NotFound);

        return storage;
    }

    /// <summary>
    /// Same rule again, returning the ViewGenStorageBase shape.
    /// </summary>
    public async Task<ViewGenStorageBaseObject> GetBaseById(int id)
    {
        var searchById = await GetViewBaseFilteredAsync(
            x => x.Id == id
                 && x.Eid == _global.Eid
                 && x.Active
        );
        
        var storage = searchById.FirstOrDefault();

        if (storage is null)
            throw new ApiException(StatusCodeEnum.NotFound);

        return storage;
    }
    
    public Task<List<GenStorageObject>> GetSetByIds(List<int> ids)
    {
        // Joins the table with the in-memory id list. Ids with no active row of this company
        // simply drop out, so the result can be shorter than ids. An empty list gives an empty
        // result, never a 404.
        var searchByIds = 
            from storage in _context.Set<GenStorage>()
            join idsObject in ids on storage.Id equals idsObject
            where
                storage.Eid == _global.Eid
                && storage.Active
            select storage;

        // The query runs synchronously while the mapper enumerates it; Task.FromResult only wraps
        // the finished list.
        return Task.FromResult(_mapper.Map<List<GenStorageObject>>(searchByIds));
    }

    public Task<List<ViewGenStorageObject>> GetFullSetByIds(List<int> ids)
    {
        // Same join and filter as GetSetByIds, over the full view.
        var searchByIds = 
            from storage in _context.Set<ViewGenStorage>()
            join idsObject in ids on storage.Id equals idsObject
            where
                storage.Eid == _global.Eid
                && storage.Active
            select storage;

        return Task.FromResult(_mapper.Map<List<ViewGenStorageObject>>(searchByIds));
    }
    
    public Task<List<ViewGenStorageBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same join and filter, over the base view.
        var searchByIds = 
            from storage in _context.Set<ViewGenStorageBase>()
            join idsObject in ids on storage.Id equals idsObject
            where
                storage.Eid == _global.Eid
                && storage.Active
            select storage;

        return Task.FromResult(_mapper.Map<List<ViewGenStorageBaseObject>>(searchByIds));
    }

    public async Task<GenStorageObject> GetByCode(string code)
    {
        // Matches the code under the same company and Active rule; if several active rows share a
        // code, FirstOrDefault returns whichever comes first.
        var searchByCode = await GetFilteredAsync(
            x =>x.StorageCode == code
                && x.Eid == _global.Eid
                && x.Active
        );

        var storage = searchByCode.FirstOrDefault();

        if (storage is null)
            throw new ApiException(StatusCodeEnum.NotFound);

        return storage;
    }

    public async Task<ViewGenStorageObject> GetFullByCode(string code)
    {
        var searchByCode = await GetViewFilteredAsync(
            x => x.StorageCode == code
                 && x.Eid == _global.Eid
                 && x.Active
        );
        
        var storage = searchByCode.FirstOrDefault();

        if (storage is null)
            throw new ApiException(StatusCodeEnum.NotFound);

        return storage;
    }

    public async Task<ViewGenStorageBaseObject> GetBaseByCode(string code)
    {
        var searchByCode = await GetViewBaseFilteredAsync(
            x => x.StorageCode == code
                 && x.Eid == _global.Eid
                 && x.Active
        );
        
        var storage = searchByCode.FirstOrDefault();

        if (storage is null)
            throw new ApiException(StatusCodeEnum.NotFound);

        return storage;
    }

    public async Task<List<GenStorageObject>> GetAll(
        
        string cmmKeyword,
        string spName = null,
        int? foreignValue = null
    )
    {
        // Any filtering by keyword, spName or foreignValue happens in the base GetAllData; this
        // method only maps the rows it returns.
        var storage = await GetAllData<GenStorage>(
            spName: spName,
            foreignValue: foreignValue,
            cmmKeyword: cmmKeyword
        );

        return _mapper.Map<List<GenStorageObject>>(storage);
    }
    
    public async Task<List<ViewGenStorageObject>> GetAllFull(
        
        string cmmKeyword,
        string spName = null,
        int? foreignValue = null
    )
    {
        // Same call for the full view, mapped to ViewGenStorageObject.
        var storage = await GetAllData<ViewGenStorage>(
            spName: spName,
            foreignValue: foreignValue,
            cmmKeyword: cmmKeyword
        );

        return _mapper.Map<List<ViewGenStorageObject>>(storage);
    }
    
    public async Task<List<ViewGenStorageBaseObject>> GetAllBase(
        
        string cmmKeyword,
        string spName = null,
        int? foreignValue = null
    )
    {
        // Same call for the base view, mapped to ViewGenStorageBaseObject.
        var storage = await GetAllData<ViewGenStorageBase>(
            spName: spName,
            foreignValue: foreignValue,
            cmmKeyword: cmmKeyword
        );

        return _mapper.Map<List<ViewGenStorageBaseObject>>(storage);
    }
    #endregion
    #region Mutation
    public async Task<GenStorageObject> Insert(GenStorageObject input)
    {
        // A one-element list goes through the bulk path; an empty result becomes a 400 rather than
        // a null return.
        var storage = await BulkInsert([input]);
        
        return storage.FirstOrDefault()
            ?? throw new ApiException(StatusCodeEnum.BadRequest);
    }
    
    public async Task<List<GenStorageObject>> BulkInsert(List<GenStorageObject> input)
    {
        // The explicit type argument limits the call to generic methods, which selects the base
        // BulkInsert. Without it, this call would resolve to this same method and recurse.
        var storage = await BulkInsert<GenStorageObject>(input);
        
        return _mapper.Map<List<GenStorageObject>>(storage);
    }

    public async Task Update(GenStorageObject input)
    {
        // This is only an existence check. It throws 404 for an unknown, inactive or other-company
        // id before anything is written. An inactive record therefore cannot be updated until
        // SetActiveById turns it back on.
        await GetById(input.Id);

        await BulkUpdate([input]);
    }
    
    public async Task BulkUpdate(List<GenStorageObject> input)
    {
        // As in BulkInsert, the type argument routes this call to the base generic method instead
        // of back into this one.
        await BulkUpdate<GenStorageObject>(input);
    }

    /// <summary>
    /// The lookup sees rows of the current company, active or not. A record that is already
    /// inactive can therefore be switched back on here; any other id throws 404.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        var storage = (await GetFilteredAsync(x =>x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        
        // storage.Id equals id here; the lookup only served to reject ids outside the current
        // company.
        await Active(storage.Id, active);
    }

    /// <summary>
    /// Resolves the code to an id under the same tenant-only rule, then switches the record by that
    /// id.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
        // If more than one row of this company carries the code, only the first one found is
        // switched.
        var storage = (await GetFilteredAsync(x =>x.StorageCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        
        await Active(storage.Id, active);
    }
    #endregion
}
