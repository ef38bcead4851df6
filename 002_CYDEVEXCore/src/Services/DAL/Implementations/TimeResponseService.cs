/*
 * Reads records stored under the repository key "time-response" in three shapes:
 * CntTimeResponseObject, ViewCntTimeResponseObject and ViewCntTimeResponseBaseObject. Each public
 * method wraps one call on the injected DataBaseRepository. It passes the fixed key and the target
 * type, and adds guards and a not-found rule only where the method needs them. Lookups of a single
 * record by id or code throw ApiException NotFound on a null result unless nullable is true.
 * Lookups of several records return whatever list the repository yields, or an empty one when no
 * ids are given.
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
    public class TimeResponseService : ITimeResponseService
    {
        private readonly ILogger<TimeResponseService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Construction fails with ArgumentNullException when logger, mapper or repository is null.
        /// It also fails when the options object or its DataBase section is null, which is reported
        /// under the name projectSettingsOptions, so a built service always holds all four fields.
        /// </summary>
        public TimeResponseService(ILogger<TimeResponseService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }


        /// <summary>
        /// Ids of zero or below are never queried; the lookup treats them like a missing record.
        /// With nullable false (the default), GetById(0) throws NotFound. With nullable true it
        /// returns null, and the caller must handle that null. The two id lookups that follow
        /// behave the same way.
        /// </summary>
        public async Task<CntTimeResponseObject?> GetById(int id, bool nullable = false)
        {
            var dto = id > 0 ? await _dataBaseRepository.GetById<CntTimeResponseObject>("time-response", id) : null;
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }

        public async Task<ViewCntTimeResponseObject?> GetFullById(int id, bool nullable = false)
        {
            var dto = id > 0 ? await _dataBaseRepository.GetFullById<ViewCntTimeResponseObject>("time-response", id) : null;
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }

        public async Task<ViewCntTimeResponseBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            var dto = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCntTimeResponseBaseObject>("time-response", id) : null;
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }


        /// <summary>
        /// The Count check saves a repository call for an empty list and returns a new empty list.
        /// For a non-empty list the repository's result is passed back unchanged, so fewer items
        /// than ids is not treated as an error. GetFullSetByIds and GetBaseSetByIds repeat this
        /// rule.
        /// </summary>
        public async Task<List<CntTimeResponseObject>> GetSetByIds(List<int> ids)
        {
            var dtoList = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CntTimeResponseObject>("time-response", ids) : new List<CntTimeResponseObject>();
            return dtoList;
        }

        public async Task<List<ViewCntTimeResponseObject>> GetFullSetByIds(List<int> ids)
        {
            var dtoList = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCntTimeResponseObject>("time-response", ids) : new List<ViewCntTimeResponseObject>();
            return dtoList;
        }

        public async Task<List<ViewCntTimeResponseBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var dtoList = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCntTimeResponseBaseObject>("time-response", ids) : new List<ViewCntTimeResponseBaseObject>();
            return dtoList;
        }





        /// <summary>
        /// The code is sent to the repository with no prior check. The null test afterwards is the
        /// only rule, and the nullable flag decides between a thrown NotFound and a null return.
        /// </summary>
        public async Task<CntTimeResponseObject?> GetByCode(string code, bool nullable = false)
        {
            var dto = await _dataBaseRepository.GetByCode<CntTimeResponseObject>("time-response", code);
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }

        public async Task<ViewCntTimeResponseObject?> GetFullByCode(string code, bool nullable = false)
        {
            var dto = await _dataBaseRepository.GetFullByCode<ViewCntTimeResponseObject>("time-response", code);
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }

        public async Task<ViewCntTimeResponseBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            var dto = await _dataBaseRepository.GetBaseByCode<ViewCntTimeResponseBaseObject>("time-response", code);
            if (dto == null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return dto;
        }

        /// <summary>
        /// cmmKeyword goes to the repository as given, including when it is null. No not-found rule
        /// applies to these list lookups, so callers should expect an empty list rather than an
        /// exception.
        /// </summary>
        public async Task<List<CntTimeResponseObject>> GetAll(string? cmmKeyword = null)
        {
            var dtoList = await _dataBaseRepository.GetAll<CntTimeResponseObject>("time-response", cmmKeyword);
            return dtoList;
        }

        public async Task<List<ViewCntTimeResponseObject>> GetAllFull(string? cmmKeyword = null)
        {
            var dtoList = await _dataBaseRepository.GetAllFull<ViewCntTimeResponseObject>("time-response", cmmKeyword);
            return dtoList;
        }

        public async Task<List<ViewCntTimeResponseBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var dtoList = await _dataBaseRepository.GetAllBase<ViewCntTimeResponseBaseObject>("time-response", cmmKeyword);
            return dtoList;
        }

    }
}
