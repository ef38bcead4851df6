/*
 * Holds values in public auto-properties with no logic; IdUserModifier is int? and stays null when
 * unset.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ErrorsObject
    {
        public DateTime DateModification { get; set; }
        public string Error { get; set; }
        public string ErrorCode { get; set; }
        public string Followup { get; set; }
        public string Version { get; set; }
        public string Client { get; set; }
        public int? IdUserModifier { get; set; }
        public ErrorsObject()
        {

        }
    }
}
