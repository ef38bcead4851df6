using CYDEVEX.Transverse.Abstracts;

namespace CYDEVEX.Authentication.Utility
{
    public class Global : BaseGlobal
    {
        /// <summary>
        /// Keys and values are untyped, so callers must cast on read.
        /// </summary>
        private readonly IDictionary<Object, Object> _items;

        /// <summary>
        /// Built on the request's items, where the action filters put who is calling. The request's
        /// own token is there from the start, because the repositories built with the controller
        /// read their headers before any filter runs.
        /// </summary>
        public Global(IHttpContextAccessor httpContextAccessor) : base(httpContextAccessor.HttpContext!.Items!)
        {
            _items = httpContextAccessor.HttpContext.Items!;
            _items.TryAdd("Token", httpContextAccessor.HttpContext.Request.Headers.Authorization.ToString());
        }
    }
}
