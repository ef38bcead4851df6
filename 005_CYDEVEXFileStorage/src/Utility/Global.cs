using CYDEVEX.Transverse.Abstracts;

namespace CYDEVEX.FileStorage.Utility
{
    public class Global : BaseGlobal
    {
        /// <summary>
        /// Kept as object keys and values, so callers must cast whatever they read back.
        /// </summary>
        private readonly IDictionary<object, object> _items;

        /// <summary>
        /// Reads and writes the current request's items, where PrivateIdentifierFilter puts the caller.
        /// </summary>
        public Global(IHttpContextAccessor httpContextAccessor) : base(httpContextAccessor.HttpContext!.Items)
        {
            _items = httpContextAccessor.HttpContext.Items;
        }
    }
}
