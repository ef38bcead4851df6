using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using AutoMapper;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Service for contact equipment records in three shapes: the entity, the full view and the
    /// base view. Every lookup by id here is restricted to the current tenant (_global.Eid) and to
    /// active rows.
    /// </summary>
    public class ContactEquipmentService : BaseRepository<
        TerContactEquipment,
        ViewTerContactEquipment, ViewTerContactEquipmentBase, CYDEVEXContext>
    {
        private readonly ILogger<ContactEquipmentService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public ContactEquipmentService
            (ILogger<ContactEquipmentService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper)
            : base(context, global)
        {
            // Each dependency is checked for null at construction, so a missing registration fails
            // here instead of on first use.
            _logger = logger ??
                throw new ArgumentNullException(nameof(logger));

            _context = context ??
                throw new ArgumentNullException(nameof(context));

            _global = global ??
                throw new ArgumentNullException(nameof(global));

            _mapper = mapper ??
                throw new ArgumentNullException(nameof(mapper));
        }

        /// <summary>
        /// Obtiene un equipment de Contacto por su ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<TerContactEquipmentObject> GetById(int id)
        {
            // The record must match the id, the current tenant's Eid and be active. Any of these
            // failing gives the same NotFound, so callers cannot tell a missing record from an
            // inactive or foreign one.
            TerContactEquipment terContactEquipment = (await base.GetFilteredAsync
                (x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                    ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return terContactEquipment;
        }

        /// <summary>
        /// Obtiene una vista completda de TerContactEquipment por su id.
        /// </summary>
        /// <param name="id">Id de terContactEquipment</param>
        /// <returns>Devuelve un terContactEquipment Object.</returns>
        public async Task<ViewTerContactEquipmentObject> GetFullById(int id)
        {
            // Same id, tenant and Active filter as GetById, applied to the full view.
            ViewTerContactEquipment terContactEquipment = (await base.GetViewFilteredAsync(X => X.Id == id && X.Eid == _global.Eid && X.Active)).FirstOrDefault()
                           ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return terContactEquipment;
        }


        /// <summary>
        /// Obtiene una vista simplificada de TerContactEquipment por su id.
        /// </summary>
        /// <param name="id">Id de terContactEquipment</param>
        /// <returns>Devuelve un terContactEquipment Object.</returns>
        public async Task<ViewTerContactEquipmentBaseObject> GetBaseById(int id)
        {
            // Same id, tenant and Active filter as GetById, applied to the base view.
            ViewTerContactEquipmentBase terContactEquipment = (await base.GetViewBaseFilteredAsync(X => X.Id == id && X.Eid == _global.Eid && X.Active)).FirstOrDefault()
                           ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return terContactEquipment;
        }

        /// <summary>
        /// Obtiene un conjunto de terContactEquipments por sus IDs
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public Task<List<TerContactEquipmentObject>> GetSetByIds(List<int> ids)
        {
            // The query joins on the caller's id list, so a duplicated id returns that record
            // twice and an empty list returns an empty result. Ids that are missing, inactive or
            // from another tenant are silently left out rather than raising NotFound.
            var terContactEquipments = _context.Set<TerContactEquipment>().Join(ids,
                terContactEquipment => terContactEquipment.Id,
                idsObject => idsObject,
                (terContactEquipment, idsObject) => new
                {
                    terContactEquipment,
                    idsObject
                }).Where(h =>
                h.terContactEquipment.Eid == _global.Eid && h.terContactEquipment.Active)
                     .Select(h => h.terContactEquipment);

            // The query is only built above; it runs synchronously here while the mapper
            // enumerates it, and Task.FromResult just wraps the finished list.
            return Task.FromResult(_mapper.Map<List<TerContactEquipmentObject>>(terContactEquipments));
        }

        /// <summary>
        /// Obtiene un conjunto de terContactEquipments por sus IDs
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public Task<List<ViewTerContactEquipmentObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, against the full view. Duplicate ids give
            // duplicate rows, and unmatched ids are dropped without error.
            var terContactEquipments = _context.Set<ViewTerContactEquipment>().Join(ids,
                terContactEquipment => terContactEquipment.Id,
                idsObject => idsObject,
                (terContactEquipment, idsObject) => new
                {
                    terContactEquipment,
                    idsObject
                }).Where(h =>
                h.terContactEquipment.Eid == _global.Eid && h.terContactEquipment.Active)
                     .Select(h => h.terContactEquipment);

            return Task.FromResult(_mapper.Map<List<ViewTerContactEquipmentObject>>(terContactEquipments));
        }

        /// <summary>
        /// Obtiene un conjunto de terContactEquipments por sus IDs
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public Task<List<ViewTerContactEquipmentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, against the base view.
            var terContactEquipments = _context.Set<ViewTerContactEquipmentBase>().Join(ids,
                terContactEquipment => terContactEquipment.Id,
                idsObject => idsObject,
                (terContactEquipment, idsObject) => new
                {
                    terContactEquipment,
                    idsObject
                }).Where(h =>
                h.terContactEquipment.Eid == _global.Eid && h.terContactEquipment.Active)
                     .Select(h => h.terContactEquipment);

            return Task.FromResult(_mapper.Map<List<ViewTerContactEquipmentBaseObject>>(terContactEquipments));
        }

        /// <summary>
        /// Obtiene todas las terContactEquipments ejecutando el procedimiento base de obtener 
        /// todas las terContactEquipments optimizado.
        /// </summary>
        /// <param name="cmmKeyword">Keyword del SP</param>
        /// <param name="spName">Nombre del SP</param>
        /// <param name="foreignValue"></param>
        /// <returns>Regresa una lista de TerContactEquipments</returns>
        public async Task<List<TerContactEquipmentObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // The three arguments are passed to the base in the order spName, foreignValue,
            // cmmKeyword, which is not the order of this method's own parameters. spName and
            // foreignValue may be null.
            var result = await base.GetAllData<TerContactEquipment>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<TerContactEquipmentObject>>(result);
        }

        /// <summary>
        /// Obtiene todas las terContactEquipments ejecutando el procedimiento base de obtener 
        /// todas las terContactEquipments optimizado.
        /// </summary>
        /// <param name="cmmKeyword">Keyword del SP</param>
        /// <param name="spName">Nombre del SP</param>
        /// <param name="foreignValue"></param>
        /// <returns>Regresa una lista de TerContactEquipments</returns>
        public async Task<List<ViewTerContactEquipmentObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // Same stored-procedure listing as GetAll, typed to the full view.
            var result = await base.GetAllData<ViewTerContactEquipment>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<ViewTerContactEquipmentObject>>(result);
        }

        /// <summary>
        /// Obtiene todas las terContactEquipments ejecutando el procedimiento base de obtener 
        /// todas las terContactEquipments optimizado.
        /// </summary>
        /// <param name="cmmKeyword">Keyword del SP</param>
        /// <param name="spName">Nombre del SP</param>
        /// <param name="foreignValue"></param>
        /// <returns>Regresa una lista de TerContactEquipments</returns>
        public async Task<List<ViewTerContactEquipmentBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // Same stored-procedure listing as GetAll, typed to the base view.
            var result = await base.GetAllData<ViewTerContactEquipmentBase>(spName, foreignValue, cmmKeyword);

            return _mapper.Map<List<ViewTerContactEquipmentBaseObject>>(result);
        }

        /// <summary>
        /// Inserta un nuevo equipment de Contacto en la base de datos.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<TerContactEquipmentObject> Insert(TerContactEquipmentObject input)
        {
            // A single insert goes through the bulk path as a one-item list. If that path returns
            // nothing, it is reported as BadRequest rather than returning null.
            var result = (await this.BulkInsert(new List<TerContactEquipmentObject>() { input })).FirstOrDefault()
                ??  throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);

            return result;
        }

        /// <summary>
        /// Inserta un conjunto de equipments de Contacto en la base de datos
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<List<TerContactEquipmentObject>> BulkInsert(List<TerContactEquipmentObject> input)
        {
            // The rows the base returns are mapped back to the object model, so callers get the
            // stored values.
            return _mapper.Map<List<TerContactEquipmentObject>>(await base.BulkInsert(input));
        }

        /// <summary>
        /// Actualiza un equipment de Contacto en la base de datos
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task Update(TerContactEquipmentObject input)
        {
            // This lookup runs first so that a record that is missing, inactive or owned by
            // another tenant throws NotFound before any write happens. Its result is not used.
            await this.GetById(input.Id);
            await this.BulkUpdate(new List<TerContactEquipmentObject> { input });
        }

        /// <summary>
        /// Actualiza un conjunto de equipments de Contacto en la base de datos
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task BulkUpdate(List<TerContactEquipmentObject> input)
        {
            // Unlike Update, this performs no existence or tenant check on the items before
            // writing.
            await base.BulkUpdate(input);
        }

        /// <summary>
        /// Actualiza el estatus activo de un equipment de Contacto en la base de datos
        /// mediante su ID
        /// </summary>
        /// <param name="id"></param>
        /// <param name="active"></param>
        /// <returns></returns>
        public async Task SetActiveById(int id, bool active)
        {
            // The record is looked up first so the active flag is only changed for an id that
            // belongs to the current tenant; otherwise NotFound is thrown. Inactive rows are
            // included so they can be reactivated.
            TerContactEquipment terContactEquipment = (await base.GetFilteredAsync
                (x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
                    ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            await base.Active(terContactEquipment.Id, active);
        }
    }
}
