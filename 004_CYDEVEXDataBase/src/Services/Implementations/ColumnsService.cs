/*
 * Reads, inserts and updates column-definition rows, and runs a uniqueness check through a stored
 * procedure. Most reads pass a predicate to the base repository's GetFilteredAsync and return the
 * matches as ColumnsObject lists, while GetSetByIds joins the entity set against the given ids and
 * maps the rows with AutoMapper. Writes map the incoming ColumnsObject to the Columns entity
 * before handing it to AddAsync or UpdateAsync. The shared Global instance supplies the caller's
 * Eid and Uid, which scope the stored procedure call and the form lookup.
 */
using AutoMapper;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Columns;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class ColumnsService : BaseRepository<Columns, Columns, Columns, CYDEVEXContext>
    {
        private readonly ILogger<ColumnsService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;


        public ColumnsService(ILogger<ColumnsService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<ColumnsObject> GetById(int id)
        {
            var list = await GetFilteredAsync(x => x.Id == id);

            // An unknown id throws ApiException with NotFound instead of returning null, so
            // callers such as Update can rely on that check.
            return list.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<ColumnsObject>> GetSetByIds(List<int> ids)
        {
            // The inner join keeps only rows whose Id appears in ids: ids with no row are dropped,
            // and an id listed twice yields its row twice. The query runs synchronously when Map
            // enumerates it, so the Task is already complete when returned.
            var list = _context.Set<Columns>()
                .Join(
                    ids,                      // Segundo origen
                    columns => columns.Id,    // Clave del primer origen
                    idsObject => idsObject,   // Clave del segundo origen
                    (columns, idsObject) => columns  // Resultado: Columns, solo si hay coincidencia
                );
            return Task.FromResult( _mapper.Map<List<ColumnsObject>>(list));
        }
        
        public async Task<List<ColumnsObject>> GetAll()
        {
            var list = await GetFilteredAsync(x => true);

            return list.ToList<ColumnsObject>();
        }

        public async Task<ColumnsObject> Insert(ColumnsObject input)
        {
            // A null result from AddAsync is reported as BadRequest.
            var value = await AddAsync(_mapper.Map<Columns>(input));
            if (value is not null)
            {
                return value;
            }
            else
                throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task Update(ColumnsObject input)
        {
            // Looking the row up first makes a missing id fail with NotFound before any update is
            // attempted.
            var row = await GetById(input.Id);

            var value = await UpdateAsync(_mapper.Map<Columns>(input));

            if(value is null)
                throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<ValidateUniqueDataResponse> ValidateUniqueData(ValidateUniqueDataRequest input)
        {
            // @Datos is a table-valued parameter of type dbo.typ_datos, built by mapping
            // input.Data to MainData rows and converting them to a DataTable. @OUT_JSON is an
            // output parameter with Int32.MaxValue as its size, so the procedure's JSON result is
            // not cut short.
            var parameters = new[]
            {
                new SqlParameter("@Datos", SqlDbType.Structured)
                {
                    SqlDbType = SqlDbType.Structured,
                    TypeName = "dbo.typ_datos",
                    Value = _mapper.Map<List<MainData>>(input.Data).ToDataTable()
                },
                new SqlParameter("@Eid", _global.Eid),
                new SqlParameter("@Uid", _global.Uid),
                new SqlParameter("@OUT_JSON", SqlDbType.VarChar)
                {
                    SqlDbType = SqlDbType.VarChar,
                    Size = Int32.MaxValue,
                    Direction = ParameterDirection.Output,
                    DbType = DbType.String
                }
            };

            // ExecuteSP reads the procedure's result as a list of integers.
            var (value, status) = await ExecuteSP<List<int>>("_ValidateValoresUnicos", parameters);

            // A null result becomes an empty list, so the response's Columns is never null.
            return new ValidateUniqueDataResponse()
            {
                Columns = value ?? []
            };
        }

        public async Task<List<ColumnsObject>> GetUniqueColumnsByIdTable(int idTable)
        {
            // Only columns of that table flagged IsOnly are returned.
            var list = await GetFilteredAsync(x => x.IdTable == idTable && x.IsOnly);

            return list.ToList<ColumnsObject>();
        }

        public async Task<List<ColumnsObject>> GetByIdTable(int idTable)
        {
            var list = await GetFilteredAsync(x => x.IdTable == idTable);

            return list.ToList<ColumnsObject>();
        }

        /// <summary>
        /// The columns of the table with this name; an unknown name gives an empty list.
        /// </summary>
        public async Task<List<ColumnsObject>> GetByTable(string table)
        {
            var list = await GetFilteredAsync(x => _context.Set<Tables>().Any(t => t.Id == x.IdTable && t.Table == table));

            return list.ToList<ColumnsObject>();
        }

        /// <summary>
        /// The columns of the destination table of the caller's company's active form.
        /// </summary>
        public async Task<List<ColumnsObject>> GetByIdForm(int idForm)
        {
            // An unknown id, a form of another company or an inactive form matches no column and
            // gives an empty list.
            var list = await GetFilteredAsync(x => _context.Set<GenForm>().Any(f => f.Id == idForm && f.IdTableDestination == x.IdTable
                                                                                    && f.Eid == _global.Eid && f.Active));

            return list.ToList<ColumnsObject>();
        }


    }
}
