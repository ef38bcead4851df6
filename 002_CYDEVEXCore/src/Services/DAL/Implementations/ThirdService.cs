/*
 * Reads records stored under the repository key "third" and returns them as TerThirdObject,
 * ViewTerThirdObject or ViewTerThirdBaseObject. Each public method forwards to the
 * DataBaseRepository method of the matching name, with that key and its own type argument. Id
 * lookups first drop non-positive ids, and set lookups first drop empty id lists. Single-record
 * lookups then apply one rule: a null result throws ApiException NotFound unless nullable is true.
 * No state changes between calls, so nothing depends on call order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

#nullable disable

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class ThirdService : IThirdService
    {
        private readonly ILogger<ThirdService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Every dependency is checked for null up front, and the service refuses construction
        /// otherwise. The settings chain reports ArgumentNullException under projectSettingsOptions
        /// both when the options object is null and when its DataBase section is null.
        /// </summary>
        public ThirdService(ILogger<ThirdService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }


        public async Task<TerThirdObject?> GetById(int id, bool nullable = false)
        {
            var dto = id > 0 ? await _dataBaseRepository.GetById<TerThirdObject>("third", id) : null;
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }

        /// <summary>
        /// The id guard runs before any query: GetFullById(-3) never touches the repository, yields
        /// null, and so throws NotFound. GetFullById(-3, true) returns null instead. A positive id
        /// that the repository cannot match ends the same way.
        /// </summary>
        public async Task<ViewTerThirdObject?> GetFullById(int id, bool nullable = false)
        {
            var dto = id > 0 ? await _dataBaseRepository.GetFullById<ViewTerThirdObject>("third", id) : null;
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }

        public async Task<ViewTerThirdBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            var dto = id > 0 ? await _dataBaseRepository.GetBaseById<ViewTerThirdBaseObject>("third", id) : null;
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }


        /// <summary>
        /// With ids.Count of zero no query runs and a fresh empty list comes back. Any other list,
        /// duplicates included, is handed to the repository unchanged, and its result is returned
        /// without comparing counts.
        /// </summary>
        public async Task<List<TerThirdObject>> GetSetByIds(List<int> ids)
        {
            var dtoList = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<TerThirdObject>("third", ids) : new List<TerThirdObject>();
            return dtoList;
        }

        public async Task<List<ViewTerThirdObject>> GetFullSetByIds(List<int> ids)
        {
            var dtoList = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewTerThirdObject>("third", ids) : new List<ViewTerThirdObject>();
            return dtoList;
        }

        public async Task<List<ViewTerThirdBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var dtoList = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewTerThirdBaseObject>("third", ids) : new List<ViewTerThirdBaseObject>();
            return dtoList;
        }





        /// <summary>
        /// The code lookups have no guard of their own, so whatever code arrives reaches the
        /// repository. The nullable flag still decides between throwing NotFound and returning null
        /// when nothing comes back.
        /// </summary>
        public async Task<TerThirdObject?> GetByCode(string code, bool nullable = false)
        {
            var dto = await _dataBaseRepository.GetByCode<TerThirdObject>("third", code);
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }

        public async Task<ViewTerThirdObject?> GetFullByCode(string code, bool nullable = false)
        {
            var dto = await _dataBaseRepository.GetFullByCode<ViewTerThirdObject>("third", code);
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }

        public async Task<ViewTerThirdBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            var dto = await _dataBaseRepository.GetBaseByCode<ViewTerThirdBaseObject>("third", code);
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }

        /// <summary>
        /// The keyword is passed through untouched, and an empty list from the repository is a
        /// normal result here, not a not-found case.
        /// </summary>
        public async Task<List<TerThirdObject>> GetAll(string? cmmKeyword = null)
        {
            var dtoList = await _dataBaseRepository.GetAll<TerThirdObject>("third", cmmKeyword);
            return dtoList;
        }

        public async Task<List<ViewTerThirdObject>> GetAllFull(string? cmmKeyword = null)
        {
            var dtoList = await _dataBaseRepository.GetAllFull<ViewTerThirdObject>("third", cmmKeyword);
            return dtoList;
        }

        public async Task<List<ViewTerThirdBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var dtoList = await _dataBaseRepository.GetAllBase<ViewTerThirdBaseObject>("third", cmmKeyword);
            return dtoList;
        }

    }
}
