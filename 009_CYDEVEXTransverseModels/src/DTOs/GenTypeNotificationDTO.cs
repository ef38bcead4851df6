using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Catalog record for a notification type with the same four-field shape.
    /// </summary>
    public class GenTypeNotificationDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String TypeNotificationCode { get; set; }
        
        public System.String TypeNotification { get; set; } = null;
        
        public System.String Cmm { get; set; }
    }
}
