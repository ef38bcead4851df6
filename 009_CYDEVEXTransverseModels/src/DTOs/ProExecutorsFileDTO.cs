/*
 * Holds one executors file record as public auto-properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ProExecutorsFileDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        public System.String ExecutorsFile { get; set; } = null;
        
        /// <summary>
        /// Nullable booleans give three states, null, true and false, so an unset flag is distinct
        /// from false.
        /// </summary>
        public System.Nullable<System.Boolean> Reviewed { get; set; }
        
        public System.Nullable<System.Boolean> Approved { get; set; }
        
        /// <summary>
        /// Nullable dates; nothing here ties them to the flags above.
        /// </summary>
        public System.Nullable<System.DateTime> DateRevision { get; set; }
        
        public System.Nullable<System.DateTime> DateApproval { get; set; }
        
        public System.Int32 IdFile { get; set; }
        
        public System.Int32 IdExecutors { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
