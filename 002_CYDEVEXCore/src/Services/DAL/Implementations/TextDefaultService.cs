/*
 * Reads records stored under the repository key "text-default" and returns them in three shapes:
 * GuiTextDefaultObject, ViewGuiTextDefaultObject and ViewGuiTextDefaultBaseObject. Each public
 * method makes at most one awaited call on the injected DataBaseRepository, passing that key and
 * its own type argument. Around that call it adds only input guards and a not-found rule.
 * Single-record lookups turn an absent record into ApiException NotFound unless the caller passes
 * nullable as true, while list lookups add no not-found check. The class keeps no mutable state,
 * so its methods may be called in any order.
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
    public class TextDefaultService : ITextDefaultService
    {
        private readonly ILogger<TextDefaultService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Throws ArgumentNullException for any missing dependency, so the fields need no null
        /// checks later. A null options object and a null DataBase section both report the name
        /// projectSettingsOptions.
        /// </summary>
        public TextDefaultService(ILogger<TextDefaultService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }


        /// <summary>
        /// A non-positive id skips the repository and counts as not found: GetById(0) throws
        /// ApiException NotFound, while GetById(0, true) returns null. GetFullById and GetBaseById
        /// below keep the same guard and the same rule.
        /// </summary>
        public async Task<GuiTextDefaultObject?> GetById(int id, bool nullable = false)
        {
            var dto = id > 0 ? await _dataBaseRepository.GetById<GuiTextDefaultObject>("text-default", id) : null;
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }

        public async Task<ViewGuiTextDefaultObject?> GetFullById(int id, bool nullable = false)
        {
            var dto = id > 0 ? await _dataBaseRepository.GetFullById<ViewGuiTextDefaultObject>("text-default", id) : null;
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }

        public async Task<ViewGuiTextDefaultBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            var dto = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGuiTextDefaultBaseObject>("text-default", id) : null;
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }


        /// <summary>
        /// An empty id list returns a new empty list without querying. Otherwise the repository
        /// result is returned as is, with no check that each id was found. The Full and Base set
        /// methods below follow the same rule.
        /// </summary>
        public async Task<List<GuiTextDefaultObject>> GetSetByIds(List<int> ids)
        {
            var dtoList = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GuiTextDefaultObject>("text-default", ids) : new List<GuiTextDefaultObject>();
            return dtoList;
        }

        public async Task<List<ViewGuiTextDefaultObject>> GetFullSetByIds(List<int> ids)
        {
            var dtoList = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGuiTextDefaultObject>("text-default", ids) : new List<ViewGuiTextDefaultObject>();
            return dtoList;
        }

        public async Task<List<ViewGuiTextDefaultBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var dtoList = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGuiTextDefaultBaseObject>("text-default", ids) : new List<ViewGuiTextDefaultBaseObject>();
            return dtoList;
        }





        /// <summary>
        /// Unlike the id lookups, the code gets no guard and is sent to the repository as given.
        /// Only a null result triggers the NotFound rule, which nullable set to true turns into a
        /// plain null return.
        /// </summary>
        public async Task<GuiTextDefaultObject?> GetByCode(string code, bool nullable = false)
        {
            var dto = await _dataBaseRepository.GetByCode<GuiTextDefaultObject>("text-default", code);
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }

        public async Task<ViewGuiTextDefaultObject?> GetFullByCode(string code, bool nullable = false)
        {
            var dto = await _dataBaseRepository.GetFullByCode<ViewGuiTextDefaultObject>("text-default", code);
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }

        public async Task<ViewGuiTextDefaultBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            var dto = await _dataBaseRepository.GetBaseByCode<ViewGuiTextDefaultBaseObject>("text-default", code);
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }

        /// <summary>
        /// cmmKeyword, null included, is forwarded unchanged. The returned list gets no not-found
        /// check, so an empty result is passed back as is.
        /// </summary>
        public async Task<List<GuiTextDefaultObject>> GetAll(string? cmmKeyword = null)
        {
            var dtoList = await _dataBaseRepository.GetAll<GuiTextDefaultObject>("text-default", cmmKeyword);
            return dtoList;
        }

        public async Task<List<ViewGuiTextDefaultObject>> GetAllFull(string? cmmKeyword = null)
        {
            var dtoList = await _dataBaseRepository.GetAllFull<ViewGuiTextDefaultObject>("text-default", cmmKeyword);
            return dtoList;
        }

        public async Task<List<ViewGuiTextDefaultBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var dtoList = await _dataBaseRepository.GetAllBase<ViewGuiTextDefaultBaseObject>("text-default", cmmKeyword);
            return dtoList;
        }

    }
}
