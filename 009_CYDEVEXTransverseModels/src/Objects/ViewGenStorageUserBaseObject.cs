/*
 * Links one user to one storage. It holds IdUser with the user's code, name and identification,
 * IdStorage with the storage's code and name, and two flags, Suggest and Disguise. The class holds
 * values only, so any pairing rules live wherever these rows are built.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenStorageUserBaseObject
    {
        public int Id { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Uid { get; set; }
        /// <summary>
        /// Both keys are non-nullable, so every row has a user and a storage value, 0 when unset.
        /// </summary>
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        public string SegUserUser { get; set; } = null;
        public string SegUserIdentification { get; set; }
        public int IdStorage { get; set; }
        public string GenStorageStorageCode { get; set; }
        public string GenStorageStorage { get; set; } = null;
        public bool Suggest { get; set; }
        public bool Disguise { get; set; }
        public string StorageUser { get; set; } = null;
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
