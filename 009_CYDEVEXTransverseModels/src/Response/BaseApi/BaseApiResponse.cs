/*
 * Defines the Status, StatusCode and Message shared by API replies, all virtual so subclasses can
 * override them. BaseApiResponseWithData<T> adds a Data payload.
 */
namespace CYDEVEX.Transverse.Models.Response.BaseApi
{
    public class BaseApiResponse
    {
        public virtual string Status { get; set; } = null!;
        public virtual int StatusCode { get; set; }
        public virtual string Message { get; set; } = null!;
    }

    public class BaseApiResponseWithData<T>: BaseApiResponse
    {
        public virtual T Data { get; set; }
    }
}
