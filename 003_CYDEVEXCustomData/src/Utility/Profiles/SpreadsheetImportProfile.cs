/*
 * Registers the maps that turn an import result into the answer: ImportInfoDetail becomes Sheets,
 * and each sheet's Errors becomes RowErrors.
 */
using AutoMapper;
using CYDEVEX.CustomData.Models.SpreadsheetImport;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.SpreadsheetImport;

namespace CYDEVEX.CustomData.Utility.Profiles
{
    /// <summary>
    /// Result of a spreadsheet import, one entry per sheet, into the API's answer.
    /// </summary>
    public class SpreadsheetImportProfile : Profile
    {
        public SpreadsheetImportProfile()
        {
            CreateMap<ImportInfo, ImportDataBySpreadsheetResponse>()
                .ForMember(d => d.Sheets, s => s.MapFrom(src => src.ImportInfoDetail));
            CreateMap<ImportInfoSheetDetail, SheetErrorIDBSR>()
                .ForMember(d => d.RowErrors, s => s.MapFrom(src => src.Errors));
            // Element maps for the nested error lists; row and data errors pair their members by
            // name.
            CreateMap<ImportInfoRowError, RowErrorIDBSR>();
            CreateMap<ImportInfoDataError, DataErrorIDBSR>();
        }
    }
}
