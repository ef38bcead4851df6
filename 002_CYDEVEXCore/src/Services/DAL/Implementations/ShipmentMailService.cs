/*
 * Reads shipment-mail records through DataBaseRepository, passing the fixed key "shipment-mail"
 * and a result type to every call, so the repository knows which records to fetch and into which
 * object to load them. Lookups come in three shapes, plain, Full and Base, and each shape is
 * offered by id, by a list of ids, by code and as a whole list with an optional keyword. A missing
 * single record becomes an ApiException with NotFound unless the caller passes nullable as true,
 * in which case null is returned. The constructor checks its dependencies up front, so the lookup
 * methods use the repository without further null checks.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using AutoMapper;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Core.Repository;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Core.Services.DAL.Interfaces;
using System;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class ShipmentMailService : IShipmentMailService
    {
        private readonly ILogger<ShipmentMailService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Each argument is checked here, so a missing dependency shows up when the service is
        /// built rather than on the first lookup.
        /// </summary>
        public ShipmentMailService(
            ILogger<ShipmentMailService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));

            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

            this._dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // Only a null options wrapper maps to this exception. If Value or CYDEVEXMicroservices
            // is null, the member access throws a NullReferenceException, and a null DataBase
            // section also lands here under the options parameter name.
            this._cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        public async System.Threading.Tasks.Task<GenShipmentMailObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below never reach the repository and leave item null, so GetById(0)
            // throws NotFound while GetById(-5, true) returns null without calling the repository.
            var item = id <= 0 ? null : await _dataBaseRepository.GetById<GenShipmentMailObject>("shipment-mail", id);

            // Only a null result is tested; with nullable false a caller can rely on a non-null
            // return, with nullable true it must handle null itself.
            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<ViewGenShipmentMailObject> GetFullById(int id, bool nullable = false)
        {
            // Same id guard and NotFound rule as GetById, but the record is loaded into the Full
            // view type.
            var item = id <= 0 ? null : await _dataBaseRepository.GetFullById<ViewGenShipmentMailObject>("shipment-mail", id);

            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<ViewGenShipmentMailBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var item = id <= 0 ? null : await _dataBaseRepository.GetBaseById<ViewGenShipmentMailBaseObject>("shipment-mail", id);

            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<GenShipmentMailObject>> GetSetByIds(System.Collections.Generic.List<int> ids)
        {
            // An empty list returns a new empty list without querying; a null list is not guarded
            // and fails on Count with a NullReferenceException. No NotFound check is made for
            // sets, so whatever list the repository returns is passed back unchanged.
            return ids.Count <= 0
                ? new System.Collections.Generic.List<GenShipmentMailObject>()
                : await _dataBaseRepository.GetSetByIds<GenShipmentMailObject>("shipment-mail", ids);
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<ViewGenShipmentMailObject>> GetFullSetByIds(System.Collections.Generic.List<int> ids)
        {
            return ids.Count <= 0
                ? new System.Collections.Generic.List<ViewGenShipmentMailObject>()
                : await _dataBaseRepository.GetFullSetByIds<ViewGenShipmentMailObject>("shipment-mail", ids);
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<ViewGenShipmentMailBaseObject>> GetBaseSetByIds(System.Collections.Generic.List<int> ids)
        {
            return ids.Count <= 0
                ? new System.Collections.Generic.List<ViewGenShipmentMailBaseObject>()
                : await _dataBaseRepository.GetBaseSetByIds<ViewGenShipmentMailBaseObject>("shipment-mail", ids);
        }

        public async System.Threading.Tasks.Task<GenShipmentMailObject> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups there is no guard on code, so a null or empty code is passed
            // straight to the repository and only a null result triggers NotFound.
            var item = await _dataBaseRepository.GetByCode<GenShipmentMailObject>("shipment-mail", code);

            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<ViewGenShipmentMailObject> GetFullByCode(string code, bool nullable = false)
        {
            var item = await _dataBaseRepository.GetFullByCode<ViewGenShipmentMailObject>("shipment-mail", code);

            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<ViewGenShipmentMailBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var item = await _dataBaseRepository.GetBaseByCode<ViewGenShipmentMailBaseObject>("shipment-mail", code);

            if (item == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return item;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<GenShipmentMailObject>> GetAll(string cmmKeyword = null)
        {
            // cmmKeyword defaults to null and is handed to the repository unchanged; no NotFound
            // check applies, so an empty result comes back as the repository's list.
            var list = await _dataBaseRepository.GetAll<GenShipmentMailObject>("shipment-mail", cmmKeyword);
            return list;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<ViewGenShipmentMailObject>> GetAllFull(string cmmKeyword = null)
        {
            var list = await _dataBaseRepository.GetAllFull<ViewGenShipmentMailObject>("shipment-mail", cmmKeyword);
            return list;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.List<ViewGenShipmentMailBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            var list = await _dataBaseRepository.GetAllBase<ViewGenShipmentMailBaseObject>("shipment-mail", cmmKeyword);
            return list;
        }
    }
}
