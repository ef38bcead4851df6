/*
 * Plain data holder whose IdThird, IdTypeService and IdCatalog are int?, so a row may leave any of
 * them null. Nothing here requires at least one to be set.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenSettingService
    /// </summary>
    public class GenSettingServiceObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SettingServiceCode { get; set; }
        /// <summary>
        /// The null! initializer leaves this null until it is assigned.
        /// </summary>
        public string SettingService { get; set; } = null!;
        public int? IdThird { get; set; }
        public int? IdTypeService { get; set; }
        public int? IdCatalog { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
