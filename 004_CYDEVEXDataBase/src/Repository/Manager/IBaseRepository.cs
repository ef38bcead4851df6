/*
 * Declares a generic repository over three shapes of one data set: an entity type with add,
 * update, delete and queries, and two view types that offer only queries, by id, in full or by
 * filter. Bulk and procedure-based operations complete it.
 */
using System.Linq.Expressions;

namespace CYDEVEX.DataBase.Repository.Manager;

public interface IBaseRepository<TEntity, TViewEntity, TViewBaseEntity>
    where TEntity : class
    where TViewEntity : class
    where TViewBaseEntity : class
{
    //Entité
    Task<TEntity> AddAsync(TEntity entity);
    Task<TEntity> UpdateAsync(TEntity entity);
    Task<TEntity> DeleteAsync(object id);
    Task<TEntity> GetAsync(object id);
    Task<List<TEntity>> GetAllAsync();
    /// <summary>
    /// Filters are expression trees rather than delegates, so a LINQ provider can translate them
    /// instead of running them in memory.
    /// </summary>
    Task<IEnumerable<TEntity>> GetFilteredAsync(Expression<Func<TEntity, bool>> filter);

    //View
    Task<TViewEntity> GetViewAsync(object id);
    Task<List<TViewEntity>> GetViewAllAsync();
    Task<IEnumerable<TViewEntity>> GetViewFilteredAsync(Expression<Func<TViewEntity, bool>> filter);

    //View Base
    Task<TViewBaseEntity> GetViewBaseAsync(object id);
    Task<List<TViewBaseEntity>> GetViewBaseAllAsync();
    Task<IEnumerable<TViewBaseEntity>> GetViewBaseFilteredAsync(Expression<Func<TViewBaseEntity, bool>> filter);

    //BD
    Task<List<TView>> GetAllData<TView>(string spName = null!, int? foreignValue = null!, string cmmKeyword = null!) where TView : class;
    Task<List<TEntity>> BulkInsert<TObject>(List<TObject> input) where TObject : class;
    Task BulkUpdate<TObject>(List<TObject> input) where TObject : class;
    Task Active(int idObject, bool active);
}
