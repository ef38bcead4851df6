using CYDEVEX.Transverse.Abstracts;

namespace CYDEVEX.Authentication.Utility
{
    public class Global : BaseGlobal
    {
        /// <summary>
        /// Keys and values are untyped, so callers must cast on read.
        /// </summary>
        private readonly IDictionary<Object, Object> _items;
    }
}
