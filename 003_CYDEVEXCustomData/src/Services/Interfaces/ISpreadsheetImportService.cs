/*
 * Declares two asynchronous spreadsheet operations: reading the sheet names of an uploaded form
 * file, and importing data described by a request.
 */
using Microsoft.AspNetCore.Http;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.SpreadsheetImport;

namespace CYDEVEX.CustomData.Services.Interfaces
{
    public interface ISpreadsheetImportService
    {
        Task<GetAllSheetNamesResponse> GetAllSheetNames(IFormFile spreadsheet);
        Task<ImportDataBySpreadsheetResponse> ImportDataBySpreadsheet(ImportDataBySpreadsheetRequest request);
    }
}
