/*
 * Holds a service request's contact data, reason and location ids as plain properties with no
 * behavior or validation.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentRequestObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentRequest { get; set; } = null;
        /// <summary>
        /// Phone and Applicant carry explicit null initializers, but every string here, Email
        /// included, starts null all the same.
        /// </summary>
        public string Phone { get; set; } = null;
        public string Email { get; set; }
        public string Fax { get; set; }
        public string ReasonService { get; set; }
        /// <summary>
        /// Defaults to false on a new instance.
        /// </summary>
        public bool SolutionTelephone { get; set; }
        public string Applicant { get; set; } = null;
        /// <summary>
        /// These int ids read 0 until set, so an id of 0 can't be told apart from an unset one.
        /// </summary>
        public int IdDepartmentRequest { get; set; }
        public int IdMediumRequest { get; set; }
        public int IdEquipment { get; set; }
        public int IdBranch { get; set; }
        public int IdZone { get; set; }
        public string Jobtitle { get; set; }
        public string Address { get; set; }
        public string Cmm { get; set; }
    }
}
