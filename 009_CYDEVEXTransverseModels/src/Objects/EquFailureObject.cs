/*
 * Holds one record's values in settable auto-properties, with an empty constructor and no
 * behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquFailureObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FailureCode { get; set; }
        public int IdTypeFailure { get; set; }
        public int IdFailure { get; set; }
        public string Cmm { get; set; }

        /// <summary>
        /// Failure and Procedure are explicitly initialized to null, which matches a string's
        /// default, so both read null until assigned.
        /// </summary>
        public string Failure { get; set; } = null;
        public string Procedure { get; set; } = null;
        public EquFailureObject()
        {

        }
    }
}
