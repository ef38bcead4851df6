/*
 * Holds one detail block home record as public auto-properties with no behavior or checks.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class GuiDetailBlockHomeDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String DetailBlockHomeCode { get; set; }
        
        public System.String DetailBlockHome { get; set; } = null;
        
        /// <summary>
        /// IdBlockHome and OrderResults are non-nullable and read 0 until assigned, while the
        /// nullable integers below can carry null to mark an absent value.
        /// </summary>
        public System.Int32 IdBlockHome { get; set; }
        
        public System.Nullable<System.Int32> TypeField { get; set; }
        
        public System.Nullable<System.Int32> Order { get; set; }
        
        public System.Nullable<System.Int32> TypeBlockHome { get; set; }
        
        public System.Nullable<System.Int32> StrategyDate { get; set; }
        
        public System.Nullable<System.Int32> ItemsTab { get; set; }
        
        public System.Nullable<System.Int32> PositionTab { get; set; }
        
        /// <summary>
        /// Order and OrderResults are separate fields; nothing in this class keeps them in step.
        /// </summary>
        public System.Int32 OrderResults { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
