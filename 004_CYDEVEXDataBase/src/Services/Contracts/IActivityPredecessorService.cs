using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Services.Contracts;

/// <summary>
/// Reads and writes activity predecessors of the current company: by id, by code, in sets and in
/// lists, as the row, its full view or its base view.
/// </summary>
public interface IActivityPredecessorService
{
    /// <summary>Active predecessor of the company with this id; NotFound otherwise.</summary>
    Task<ProActivityPredecessorObject> GetById(int id);
    /// <summary>Full view of the active predecessor with this id; NotFound otherwise.</summary>
    Task<ViewProActivityPredecessorObject> GetFullById(int id);
    /// <summary>Base view of the active predecessor with this id; NotFound otherwise.</summary>
    Task<ViewProActivityPredecessorBaseObject> GetBaseById(int id);
    /// <summary>Active predecessors of the company among these ids.</summary>
    Task<List<ProActivityPredecessorObject>> GetSetByIds(List<int> ids);
    /// <summary>Full views of the active predecessors among these ids.</summary>
    Task<List<ViewProActivityPredecessorObject>> GetFullSetByIds(List<int> ids);
    /// <summary>Base views of the active predecessors among these ids.</summary>
    Task<List<ViewProActivityPredecessorBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>Active predecessor of the company with this code; NotFound otherwise.</summary>
    Task<ProActivityPredecessorObject> GetByCode(string code);
    /// <summary>Full view of the active predecessor with this code; NotFound otherwise.</summary>
    Task<ViewProActivityPredecessorObject> GetFullByCode(string code);
    /// <summary>Base view of the active predecessor with this code; NotFound otherwise.</summary>
    Task<ViewProActivityPredecessorBaseObject> GetBaseByCode(string code);
    /// <summary>Rows of the list procedure, or of spName filtered by foreignValue.</summary>
    Task<List<ProActivityPredecessorObject>> GetAll(string cmmKeyword, string? spName = default, int? foreignValue = default);
    /// <summary>Full views from the list procedure, or from spName filtered by foreignValue.</summary>
    Task<List<ViewProActivityPredecessorObject>> GetAllFull(string cmmKeyword, string? spName = default, int? foreignValue = default);
    /// <summary>Base views from the list procedure, or from spName filtered by foreignValue.</summary>
    Task<List<ViewProActivityPredecessorBaseObject>> GetAllBase(string cmmKeyword, string? spName = default, int? foreignValue = default);
    /// <summary>Inserts one predecessor and gives the row inserted.</summary>
    Task<ProActivityPredecessorObject> Insert(ProActivityPredecessorObject input);
    /// <summary>Inserts the predecessors and gives the rows inserted.</summary>
    Task<List<ProActivityPredecessorObject>> BulkInsert(List<ProActivityPredecessorObject> input);
    /// <summary>Updates an existing active predecessor; NotFound otherwise.</summary>
    Task Update(ProActivityPredecessorObject input);
    /// <summary>Updates the predecessors.</summary>
    Task BulkUpdate(List<ProActivityPredecessorObject> input);
    /// <summary>Sets the active flag of the predecessor with this id.</summary>
    Task SetActiveById(int id, bool active);
    /// <summary>Sets the active flag of the predecessor with this code.</summary>
    Task SetActiveByCode(string code, bool active);
}
