/*
 * Holds one block home record as public auto-properties with no logic; string fields start null
 * and nothing checks their contents.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class GuiBlockHomeDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String BlockHomeCode { get; set; }
        
        public System.String BlockHome { get; set; } = null;
        
        /// <summary>
        /// Non-nullable, so an unassigned Order reads 0, the same as an explicit 0.
        /// </summary>
        public System.Int32 Order { get; set; }
        
        public System.Boolean IsGeneric { get; set; }
        
        public System.String Cmm { get; set; }
        
        public System.String NameControl { get; set; } = null;
        
        public System.String UrlSearch { get; set; } = null;
        
        public System.String UrlNew { get; set; } = null;
        
        /// <summary>
        /// Nullable boolean, so null, true and false are three distinct states here.
        /// </summary>
        public System.Nullable<System.Boolean> Update { get; set; }
        
        public System.String ColorModule { get; set; } = null;
        
        public System.String Filter { get; set; } = null;
    }
}
