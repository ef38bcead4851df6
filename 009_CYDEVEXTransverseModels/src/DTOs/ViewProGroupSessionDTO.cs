/*
 * Two identical property bags for a group session, each holding an Id, a code, a Cmm text and a
 * GroupSession text, with no logic and no inheritance between them.
 */
using System.ComponentModel.DataAnnotations;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProGroupSessionBaseDTO
    {
        public int Id { get; set; }

        public string GroupSessionCode { get; set; }

        public string Cmm { get; set; }

        public string GroupSession { get; set; } = null;

    }

    public class ViewProGroupSessionDTO
    {
        public int Id { get; set; }

        public string GroupSessionCode { get; set; }

        public string Cmm { get; set; }

        public string GroupSession { get; set; } = null;

    }
}
