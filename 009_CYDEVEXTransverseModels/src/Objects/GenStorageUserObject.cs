/*
 * Joins IdUser and IdStorage as plain integers with two independent flags, Suggest and Disguise,
 * both false by default. Nothing here prevents duplicate pairs.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenStorageUser
    /// </summary>
    public class GenStorageUserObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// StorageUser is null at construction because of null!.
        /// </summary>
        public string StorageUser { get; set; } = null!;
        public int IdUser { get; set; }
        public int IdStorage { get; set; }
        public bool Suggest { get; set; }
        public bool Disguise { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
