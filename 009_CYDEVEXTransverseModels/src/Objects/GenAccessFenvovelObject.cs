/*
 * Holds one record's values in settable auto-properties with no logic; the three flags IsSon,
 * IsDispatch and Edit default to false.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class GenAccessFenvovelObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string AccessFenvovelCode { get; set; }
        public bool IsSon { get; set; }
        public bool IsDispatch { get; set; }
        public bool Edit { get; set; }
        public string Cmm { get; set; }

        public string AccessFenvovel { get; set; } = null;
        /// <summary>
        /// AddressIp is a plain string with no format check, so any text or null is stored as
        /// given.
        /// </summary>
        public string AddressIp { get; set; } = null;
        public GenAccessFenvovelObject()
        {

        }
    }
}
