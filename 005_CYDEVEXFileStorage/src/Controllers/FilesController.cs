/*
 * Exposes the file storage HTTP API under api/fileStorage/files. Each action passes its route,
 * form or body input straight to IFilesService and turns the result into an HTTP response. Actions
 * that return metadata or nothing wrap the service result with ResponseHelper. The two download
 * actions instead send the content back with a Content-Disposition header taken from the service
 * result. Every action carries PrivateIdentifierFilter, none catches exceptions, so service
 * failures pass on to the pipeline, and the controller keeps no state beyond its injected
 * dependencies.
 */
using FluentValidation;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.FileStorage.Services.Interfaces;
using CYDEVEX.FileStorage.Utility;
using CYDEVEX.FileStorage.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.FileStorage.File;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.ComponentModel.DataAnnotations;

namespace CYDEVEX.FileStorage.Controllers
{
    [Route("api/fileStorage/files")]
    [ApiController]
    public class FilesController : ControllerBase
    {
        private readonly ILogger<FilesController> _logger;
        private readonly IFilesService _fileService;

        /// <summary>
        /// Both dependencies come from dependency injection, and a null for either throws
        /// ArgumentNullException when the controller is constructed, before any action can run.
        /// </summary>
        public FilesController(ILogger<FilesController> logger, IFilesService archivoService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _fileService = archivoService ?? throw new ArgumentNullException(nameof(archivoService));
        }

        /// <summary>
        /// Binds UploadFileRequest from multipart form fields and files, and answers 201 Created
        /// rather than 200 with the service's UploadFileResponse.
        /// </summary>
        [HttpPost]
        [PrivateIdentifierFilter]
        [Route("upload-file")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<UploadFileResponse>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> UploadFile([FromForm] UploadFileRequest request)
        {
            var response = await _fileService.UploadFile(request);
            // StatusCode is used here because Ok only yields 200; the enum value goes to
            // ResponseHelper, while the HTTP status is set separately by the first argument.
            return StatusCode(StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// The code route segment binds to the code parameter by name; unlike the metadata actions,
        /// the result is the file content itself, not a ResponseHelper wrapper.
        /// </summary>
        [HttpPost]
        [PrivateIdentifierFilter]
        [Route("code/{code}/download-file")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<byte[]>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> DownloadFileByCode(string code)
        {
            var response = await _fileService.DownloadFileByCode(code);
            
            // TryAdd leaves any Content-Disposition header already on the response in place
            // instead of replacing it; the value is the disposition the service built, which tells
            // the client how to present and name the file.
            Response.Headers.TryAdd("Content-Disposition", response.Disposition.ToString());
            // File writes response.Content as the body with the content type the service chose.
            return File(response.Content, response.ContentType);
        }

        /// <summary>
        /// Deletion is exposed as PATCH and answers only with the OK response, carrying no data;
        /// what happens to the stored file is decided inside IFilesService.
        /// </summary>
        [HttpPatch]
        [PrivateIdentifierFilter]
        [Route("code/{code}/delete-file")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> DeleteFileByCode(string code)
        {
            await _fileService.DeleteFileByCode(code);
            return Ok(ResponseHelper.SetResponse(ResponseCode.StatusCodeEnum.OK));
        }

        /// <summary>
        /// Looks up the code for a single hash taken from the route and returns the service result
        /// with the OK code.
        /// </summary>
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("hash/{hash}/get-code")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetCodeByHashResponse>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetCodeByHash(string hash)
        {
            var response = await _fileService.GetCodeByHash(hash);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, response));
        }

       
        /// <summary>
        /// POST lets the hashes travel as a JSON array in the request body rather than in the
        /// route; the service returns a single list of GetCodeByHashResponse for the whole set.
        /// </summary>
        [HttpPost]
        [PrivateIdentifierFilter]
        [Route("hash/get-set-code")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GetCodeByHashResponse>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetCodeByHashes([FromBody] List<string> hashes)
        {
            var response = await _fileService.GetSetCodeByHashes(hashes);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, response));
        }

        #region Web Local Storage 

        /// <summary>
        /// This region addresses files by hash rather than by code, through the service's web
        /// storage methods; the download works like DownloadFileByCode, including the header that
        /// is added without overwriting.
        /// </summary>
        [HttpGet]
        [PrivateIdentifierFilter]
        [Route("hash/{hash}/download-file-web-storage")]
        [Produces("application/octet-stream")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<byte[]>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> DownloadFileInWebStorageByHash(string hash)
        {
            var response = await _fileService.DownloadFileInWebStorageByHash(hash);
            Response.Headers.TryAdd("Content-Disposition", response.Disposition.ToString());
            return File(response.Content, response.ContentType);
        }

        /// <summary>
        /// Same shape as DeleteFileByCode, but keyed by the hash route segment and routed to the
        /// web storage delete.
        /// </summary>
        [HttpPatch]
        [PrivateIdentifierFilter]
        [Route("hash/{hash}/delete-file-web-storage")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> DeleteFileInWebStorageByHash(string hash)
        {
            await _fileService.DeleteFileInWebStorageByHash(hash);
            return Ok(ResponseHelper.SetResponse(ResponseCode.StatusCodeEnum.OK));
        }

        #endregion
    }
}
