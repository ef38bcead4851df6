/*
 * Returns inbox entries. Each entry ties a programming, document, third, branch and form by id to
 * a StartDate and display text. Header, Title, Subtitle, Description, Footer, ValueGroup and
 * NameGroup must all be set.
 */
using System;
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.Core.Schedule
{
    public class GetInboxServicesResponse
    {
        public required List<InboxServiceGISR> InboxServices { get; set; }
    }
    public class InboxServiceGISR
    {
        public int IdProgramming { get; set; }
        public int IdDocument { get; set; }
        /// <summary>
        /// IdTypeProgramming and the other ids are plain ints and read 0 when not set.
        /// </summary>
        public int IdTypeProgramming { get; set; }
        public int IdThird { get; set; }
        public int IdBranch { get; set; }
        public int IdForm { get; set; }
        public required string ValueGroup { get; set; }
        public required string NameGroup { get; set; }
        public DateTime StartDate { get; set; }
        public required string Header { get; set; }
        public required string Title { get; set; }
        public required string Subtitle { get; set; }
        public required string Description { get; set; }
        public required string Footer { get; set; }
    }
}
