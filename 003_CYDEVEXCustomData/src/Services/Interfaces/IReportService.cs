/*
 * Declares asynchronous report lookups: a report DTO by functionality and object ids, and report
 * data for an object.
 */
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Report;

namespace CYDEVEX.CustomData.Services.Interfaces;

public interface IReportService
{
    Task<RepReportDTO> GetReportByIdFuctionalityAndIdObject(int idFunctionality, int idObject);

    Task<GetDataReportResponse> GetDataReport(int id, int idObject);
}
