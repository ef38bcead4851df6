using CYDEVEX.Transverse.Abstracts;

namespace CYDEVEX.FileStorage.Utility
{
    public class Global : BaseGlobal
    {
        /// <summary>
        /// Kept as object keys and values, so callers must cast whatever they read back.
        /// </summary>
        private readonly IDictionary<object, object> _items;
    }
}
