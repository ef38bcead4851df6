using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.Transverse.Exceptions;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Utility.Extentions;

public static class SqlExceptionExtentions
{
    /// <summary>
    /// Turns an error SQL Server gave for the saved rows into an ApiException with its message: a
    /// repeated unique key (2601, 2627) is a Conflict, any other a BadRequest. An update that failed
    /// for another reason is left to the caller.
    /// </summary>
    public static void CheckSqlException(this DbUpdateException exception)
    {
        if (exception.InnerException is not SqlException sqlException)
            return;

        throw sqlException.Number is 2601 or 2627
            ? new ApiException(StatusCodeEnum.Conflict, sqlException.Message)
            : new ApiException(StatusCodeEnum.BadRequest, sqlException.Message);
    }
}
