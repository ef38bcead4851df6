using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Record for a storage location, with flags for dispatch and localization.
    /// </summary>
    public class GenStorageDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String StorageCode { get; set; }
        
        public System.String Storage { get; set; } = null;
        
        /// <summary>
        /// Both bools default to false when the record is created without them.
        /// </summary>
        public System.Boolean DispatchmentsInRed { get; set; }
        
        public System.Boolean UsesLocalization { get; set; }
        
        /// <summary>
        /// Null means the storage has no branch.
        /// </summary>
        public System.Int32? IdBranch { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
