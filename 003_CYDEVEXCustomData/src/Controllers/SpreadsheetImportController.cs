using Microsoft.AspNetCore.Mvc;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.CustomData.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.SpreadsheetImport;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Threading.Tasks;

namespace CYDEVEX.CustomData.Controllers
{
    /// <summary>
    /// Controlador para la importación de hojas de cálculo
    /// </summary>
    [Route("api/custom-data/import/spreadsheet")]
    [ApiController]
    public class SpreadsheetImportController(ILogger<SpreadsheetImportController> logger,
        ISpreadsheetImportService spreadsheetImportService) : ControllerBase
    {
        /// <summary>
        /// Logger de la clase
        /// </summary>
        private readonly ILogger<SpreadsheetImportController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));

        /// <summary>
        /// Servicio de importación de hojas de cálculo
        /// </summary>
        private readonly ISpreadsheetImportService _spreadsheetImportService = spreadsheetImportService ?? throw new ArgumentNullException(nameof(spreadsheetImportService));

        /// <summary>
        /// obtiene todas las pestañas de la hoja de cálculo
        /// </summary>
        /// <returns>lista de pestañas de cálculo en JSON.</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-all-sheet-names")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetAllSheetNamesResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllSheetNames(IFormFile spreadsheet)
        {
            // A POST is used because the file is read from the request body; the file parameter is
            // passed on without a null check here.
            var result = await _spreadsheetImportService.GetAllSheetNames(spreadsheet);

            // The sheet names are returned in the order the service gives them; this action does
            // not sort them.
            return Ok(ResponseHelper
                .SetResponseWithData<GetAllSheetNamesResponse>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK,
                result));
        }

        /// <summary>
        /// importa los datos de la hoja de cálculo
        /// </summary>
        /// <returns>resultado de la importación en JSON.</returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("import-data")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ImportDataBySpreadsheetResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponseWithError<ImportDataBySpreadsheetError>), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> ImportDataBySpreadsheet([FromForm] ImportDataBySpreadsheetRequest request)
        {
            // The request binds from the form, so the file and the other fields must be sent as
            // multipart form data.
            var result = await _spreadsheetImportService.ImportDataBySpreadsheet(request);

            // Only the success path is built here; the documented 400 with import errors must come
            // from an exception or a filter.
            return Ok(ResponseHelper
                .SetSuccessResponseWithData<ImportDataBySpreadsheetResponse>(result));
        }
    }
}
