/*
 * Settable properties with no logic. DispatchmentsInRed and UsesLocalization default to false, and
 * IdBranch is int?, so a row may carry no branch id.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenStorage
    /// </summary>
    public class GenStorageObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string StorageCode { get; set; }
        /// <summary>
        /// Storage starts as null through null!.
        /// </summary>
        public string Storage { get; set; } = null!;
        public bool DispatchmentsInRed { get; set; }
        public bool UsesLocalization { get; set; }
        public int? IdBranch { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
