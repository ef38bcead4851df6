/*
 * Provides generic EF Core data access for one entity type and two read-only view types, plus
 * stored-procedure calls whose names are built from the entity's mapped table or view name. Adds
 * and updates go through the context, and after each save UpdateCMM passes the saved rows' Ids to
 * the _UpdateCMM procedure and returns its rows. If that procedure fails, UpdateCMM returns the
 * inputs instead. The procedure helpers resolve names with GetEntityName and GetRealTableName,
 * choose the result shape with GetReturnType, and pass values from Global as parameters to
 * ExecuteSP and ExecuteSPRow, which the base class provides.
 */
using System.Linq.Expressions;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.DataBase.Utility.Enumerations;
using CYDEVEX.DataBase.Utility.Extentions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Exceptions;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Repository.Manager
{
    public abstract class BaseRepository<TEntity, TViewEntity, TViewBaseEntity, TContext> : BaseSPRepository<TContext>, IBaseRepository<TEntity, TViewEntity, TViewBaseEntity>
        where TEntity : class
        where TViewEntity : class
        where TViewBaseEntity : class
        where TContext : DbContext
    {
        /// <summary>
        /// The same instance is passed to the base constructor, and GetEntityName reads its model
        /// to derive the procedure and table-type names.
        /// </summary>
        private readonly TContext _context;
        /// <summary>
        /// Supplies the Eid, Uid and IdUser values that the procedure calls add as parameters.
        /// </summary>
        private readonly Global _global;

        protected BaseRepository(TContext context, Global global) : base(context)
        {
            _context = context;
            _global = global;
        }

        #region General Methods

        public async Task<TEntity> AddAsync(TEntity entity)
        {
            try
            {
                _context.Set<TEntity>().Add(entity);
                // Saving first means a database-generated key is already set on the entity when
                // UpdateCMM reads its Id. The object returned is UpdateCMM's result, which can be
                // a different instance from the one passed in.
                await _context.SaveChangesAsync();

                //Update cmm
                entity = await UpdateCMM(entity);

                return entity;
            }
            catch (DbUpdateException exception)
            {
                // CheckSqlException runs first; if it returns without throwing, the bare throw
                // rethrows the original exception with its stack trace.
                exception.CheckSqlException();
                throw;
            }
        }

        public async Task<List<TEntity>> AddRangeAsync(List<TEntity> entityList)
        {
            try
            {
                _context.Set<TEntity>().AddRange(entityList);
                // All rows are written in one SaveChangesAsync, and UpdateCMM then sends all their
                // Ids to the procedure in a single call.
                await _context.SaveChangesAsync();

                //Update cmm
                entityList = await UpdateCMM(entityList);

                return entityList;
            }
            catch (DbUpdateException exception)
            {
                exception.CheckSqlException();
                throw;
            }
        }

        public async Task<TEntity> UpdateAsync(TEntity entity)
        {
            try
            {
                // Update attaches the entity as Modified, so every mapped column is written, not
                // only changed ones, and the entity need not be tracked beforehand.
                _context.Update(entity);
                await _context.SaveChangesAsync();

                //Update cmm
                entity = await UpdateCMM(entity);
                return entity;
            }
            catch (DbUpdateException ex)
            {
                ex.CheckSqlException();
                throw;
            }
        }

        public async Task<TEntity> DeleteAsync(object id)
        {
            // FindAsync checks the change tracker before querying; the id is passed as a single
            // key value, so it must match a single-column key's type.
            var entity = await _context.Set<TEntity>().FindAsync(id) ?? throw new ApiException(StatusCodeEnum.NotFound, nameof(TEntity));
            _context.Set<TEntity>().Remove(entity);
            // Unlike the add and update paths, this save has no DbUpdateException handling and no
            // UpdateCMM call, so a failure propagates as thrown.
            await _context.SaveChangesAsync();
            
            return entity;
        }

        public async Task<List<TEntity>> GetAllAsync()
        {
            return await _context.Set<TEntity>().ToListAsync();
        }

        public async Task<TEntity> GetAsync(object id)
        {
            return await _context.Set<TEntity>().FindAsync(id) ?? throw new ApiException(StatusCodeEnum.NotFound, nameof(TEntity));
        }

        public async Task<IEnumerable<TEntity>> GetFilteredAsync(Expression<Func<TEntity, bool>> filter)
        {
            // EF Core translates the filter to SQL, and a predicate it cannot translate throws
            // when ToListAsync runs.
            return await _context.Set<TEntity>().Where(filter).ToListAsync();
        }

        #endregion

        #region View Methods

        /// <summary>
        /// TViewEntity and TViewBaseEntity must be mapped in the context model like TEntity;
        /// Set&lt;T&gt;() on an unmapped type throws when queried.
        /// </summary>
        public async Task<List<TViewEntity>> GetViewAllAsync()
        {
            return await _context.Set<TViewEntity>().ToListAsync();
        }

        public async Task<TViewEntity> GetViewAsync(object id)
        {
            return await _context.Set<TViewEntity>().FindAsync(id) ?? throw new ApiException(StatusCodeEnum.NotFound, nameof(TViewEntity));
        }

        public async Task<IEnumerable<TViewEntity>> GetViewFilteredAsync(Expression<Func<TViewEntity, bool>> filter)
        {
            return await _context.Set<TViewEntity>().Where(filter).ToListAsync();
        }

        public async Task<List<TViewBaseEntity>> GetViewBaseAllAsync()
        {
            return await _context.Set<TViewBaseEntity>().ToListAsync();
        }

        public async Task<TViewBaseEntity> GetViewBaseAsync(object id)
        {
            return await _context.Set<TViewBaseEntity>().FindAsync(id) ?? throw new ApiException(StatusCodeEnum.NotFound, nameof(TViewBaseEntity));
        }

        public async Task<IEnumerable<TViewBaseEntity>> GetViewBaseFilteredAsync(Expression<Func<TViewBaseEntity, bool>> filter)
        {
            return await _context.Set<TViewBaseEntity>().Where(filter).ToListAsync();
        }

        #endregion

        #region StorePrecedures Methods

        /// <summary>
        /// Looks up the foreign-key column by id in Columns and fills the template with the
        /// pluralised table name and the column name minus its first three characters. For example,
        /// column id_cliente contributes cliente, and any dots become underscores.
        /// </summary>
        private async Task<List<TResult>> GetData<TTable, TResult>(int idForeignKey, int foreignValue, string? cmmKeyword = null)
            where TTable : class
            where TResult : class
        {
            var tableName = GetEntityName<TTable>()?.Replace('.', '_') ?? throw new ArgumentNullException(nameof(TTable));
            var viewName = GetEntityName<TResult>() ?? throw new ArgumentNullException(nameof(TResult));

            //Get SP Name
            var foreignKeyName = GetColumnById(idForeignKey).Column;
            // The [3..] slice assumes the id_ prefix, so any other column name is rejected as
            // BadRequest before a procedure name is built.
            if (!foreignKeyName.StartsWith("id_"))
            {
                throw new ApiException(StatusCodeEnum.BadRequest, "foreignKey: " + foreignKeyName);
            }
            var spName = "sel_{tableName}X{foreignKey}_m".Format(tableName.ToPlural(), foreignKeyName[3..]).Replace(".", "_");

            //Get SP Return Type
            var returnType = GetReturnType(tableName, viewName);

            //Define SQL Parameters
            SqlParameter[] parameters =
            [
                new("@p_id", foreignValue),
                new("@p_eid", _global.Eid),
                new("@p_cmm", (object?)cmmKeyword ?? DBNull.Value),
                new("@p_retorno", (int)returnType)
            ];

            //Return data
            return await ExecuteSPRow<TResult>(spName, parameters);
        }

        /// <summary>
        /// The caller names the procedure, and only the return type is derived, after
        /// GetRealTableName maps a view_X_full name back to X. A null foreignValue is sent as
        /// DBNull.
        /// </summary>
        private async Task<List<TResult>> GetData<TTable, TResult>(string spName, int? foreignValue = null, string? cmmKeyword = null)
            where TTable : class
            where TResult : class
        {
            var tableName = GetEntityName<TTable>()?.Replace('.', '_') ?? throw new ArgumentNullException(nameof(TTable));
            var viewName = GetEntityName<TResult>() ?? throw new ArgumentNullException(nameof(TResult));

            //Fix Table Name
            tableName = GetRealTableName(tableName);

            //Get SP Return Type
            var returnType = GetReturnType(tableName, viewName);

            //Define SQL Parameters
            SqlParameter[] parameters =
            [
                new("@p_id", (object?)foreignValue ?? DBNull.Value),
                new("@p_eid", _global.Eid),
                new("@p_cmm", (object?)cmmKeyword ?? DBNull.Value),
                new("@p_retorno", (int)returnType),
            ];

            //Return data
            return await ExecuteSPRow<TResult>(spName, parameters);
        }

        private async Task<List<TResult>> GetData<TTable, TResult>(string? cmmKeyword = null)
            where TTable : class
            where TResult : class
        {
            var tableName = GetEntityName<TTable>()?.Replace('.', '_') ?? throw new ArgumentNullException(nameof(TTable));
            var viewName = GetEntityName<TResult>() ?? throw new ArgumentNullException(nameof(TResult));

            //Fix Table Name
            tableName = GetRealTableName(tableName);

            //Get SP Name
            var spName = $"sel_{tableName.ToPlural()}_m".Replace(".", "_");

            //Get SP Return Type
            var returnType = GetReturnType(tableName, viewName);

            //Parameters
            SqlParameter[] parameters =
            [
                new("@p_eid", _global.Eid),
                new("@p_cmm", (object?)cmmKeyword ?? DBNull.Value),
                new("@p_retorno", (int)returnType)
            ];
            //Execute SP
            return await ExecuteSPRow<TResult>(spName, parameters);
        }

        public async Task<List<TView>> GetAllData<TView>(string? spName = null, int? foreignValue = null, string? cmmKeyword = null)
            where TView : class
        {
            // A null, empty or whitespace spName selects the derived sel_..._m procedure and
            // ignores foreignValue; any other value is used as the procedure name as given.
            return string.IsNullOrWhiteSpace(spName) ?
                await GetData<TEntity, TView>(cmmKeyword) :
                await GetData<TEntity, TView>(spName, foreignValue, cmmKeyword);
        }

        public async Task<List<TEntity>> BulkInsert<TObject>(List<TObject> input)
            where TObject : class
        {
            //Get Table Name
            var tableName = GetEntityName<TEntity>()?.Replace('.', '_') ?? throw new ArgumentNullException(nameof(TEntity));
            // Lets an entity mapped as view_X_full still reach the X procedure and table type.
            tableName = GetRealTableName(tableName);
            //Get SP Name
            var spName = $"ins_{tableName}_bulk";

            //Define SQL Parameters
            SqlParameter[] parameters =
            [
                new($"@p_{tableName}", System.Data.SqlDbType.Structured)
                {
                    SqlDbType = System.Data.SqlDbType.Structured,
                    TypeName = $"typ_{tableName}",
                    Value = input.ToDataTable()
                },
                new("@p_uid", _global.Uid),
                new("@p_eid", _global.Eid),
                new("@p_id_usuario", _global.IdUser)
            ];

            //Return data
            return await ExecuteSPRow<TEntity>(spName, parameters);
        }

        /// <summary>
        /// Sends the same parameters as BulkInsert to upd_&lt;table&gt;_bulk, but reads no rows
        /// back.
        /// </summary>
        public async Task BulkUpdate<TObject>(List<TObject> input)
            where TObject : class
        {
            //Get Table Name
            var tableName = GetEntityName<TEntity>()?.Replace('.', '_') ?? throw new ArgumentNullException(nameof(TEntity));
            tableName = GetRealTableName(tableName);
            //Get SP Name
            var spName = $"upd_{tableName}_bulk";

            //Define SQL Parameters
            SqlParameter[] parameters =
            [
                new($"@p_{tableName}", System.Data.SqlDbType.Structured)
                {
                    SqlDbType = System.Data.SqlDbType.Structured,
                    TypeName = $"typ_{tableName}",
                    Value = input.ToDataTable()
                },
                new("@p_uid", _global.Uid),
                new("@p_eid", _global.Eid),
                new("@p_id_usuario", _global.IdUser)
            ];

            //Execute SP
            await ExecuteSP(spName, parameters);
        }

        public async Task Active(int idObject, bool active)
        {
            //Get Table Name
            var tableName = GetEntityName<TEntity>()?.Replace('.', '_') ?? throw new ArgumentNullException(nameof(TEntity));
            tableName = GetRealTableName(tableName);
            //Get SP Name
            var spName = $"act_{tableName}";

            //Define SQL Parameters
            SqlParameter[] parameters =
            [
                new("@p_active", active),
                new("@p_id", idObject),
                new("@p_id_usuario_modifico", _global.IdUser)
            ];

            //Execute SP
            await ExecuteSP(spName, parameters);
        }

        #endregion
        
        #region Auxiliar Methods

        /// <summary>
        /// A procedure failure returns the original entity, but First throws if the procedure
        /// succeeds with no rows.
        /// </summary>
        public async Task<TEntity> UpdateCMM(TEntity entity)
        {
            var result = await UpdateCMM([entity]);
            return result.First();
        }

        public async Task<List<TEntity>> UpdateCMM(List<TEntity> entity)
        {
            var tableName = GetEntityName<TEntity>();
            // A type with no mapped table or view name skips the procedure, and the list comes
            // back unchanged.
            if (string.IsNullOrEmpty(tableName))
                return entity;

            // Reads each Id by reflection, and a missing Id property or null value becomes 0. A
            // value whose text is not an integer makes int.Parse throw here, outside the try.
            // Entities with Ids 5 and 7 give two rows, 5 and 7.
            var dataTable = entity.Select(x => int.Parse((x.GetType().GetProperty("Id")?.GetValue(x)?.ToString() ?? "0"))).ToDataTable("Id");

            SqlParameter[] parameters =
            {
                new("@Ids", System.Data.SqlDbType.Structured)
                {
                    SqlDbType = System.Data.SqlDbType.Structured,
                    TypeName = "dbo.typ_ids",
                    Value = dataTable
                },
                new("@TableName", tableName),
                new("@IdUsuario", _global.IdUser),
                new("@Eid", _global.Eid),
                new("@Uid", _global.Uid)
            };

            try
            {
                // On any exception, the input list is returned, so callers of AddAsync and
                // UpdateAsync still receive entities whose save has already completed.
                return await ExecuteSPRow<TEntity>("_UpdateCMM", parameters);
            }
            catch (Exception)
            {
                return entity;
            }
        }

        public string? GetEntityName<T>() where T : class
        {
            // A type mapped to a table and not to a view yields the table name; otherwise the view
            // name is returned, which is null for an unmapped type, so a mapping with both yields
            // the view.
            var entityName = _context.Model.FindEntityType(typeof(T));
            if (entityName?.GetTableName() != null && entityName.GetViewName() == null)
                return entityName.GetTableName();
            return entityName?.GetViewName();
        }

        private static SQLEnums.ReturnSPEnum GetReturnType(string? tableName, string viewName)
        {
            // With table cliente, view_cliente_base gives ViewBase and view_cliente gives View.
            // When TResult is the table entity itself, its name equals the table name and falls
            // through to Table.
            if (viewName == $"view_{tableName}_base")
                return SQLEnums.ReturnSPEnum.ViewBase;
            if (viewName == $"view_{tableName}")
                return SQLEnums.ReturnSPEnum.View;
            return SQLEnums.ReturnSPEnum.Table;
        }

        private Columns GetColumnById(int id)
        {
            // Reads the Columns set for the given id, and no match raises NotFound.
            return _context.Set<Columns>().Where(column => column.Id == id).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound, "GetColumnById");
        }

        private static string GetRealTableName(string tableName)
        {
            if (tableName.StartsWith("view_") && tableName.EndsWith("_full"))
            {
                // view_cliente_full becomes cliente by dropping five characters at each end; a
                // name such as view_full, too short for both, makes the range throw.
                tableName = tableName["view_".Length..^"_full".Length];
            }

            return tableName;
        }

        #endregion
    }
}
