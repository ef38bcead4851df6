/*
 * Holds two string properties, K and V, both starting as null via null!, plus a modification date
 * and a modifier user id.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object Idae
    /// </summary>
    public class IdaeObject
    {
        public string K { get; set; } = null!;
        public string V { get; set; } = null!;
        public DateTime DateModification { get; set; }
        public int IdUserModifier { get; set; }
    }
}
