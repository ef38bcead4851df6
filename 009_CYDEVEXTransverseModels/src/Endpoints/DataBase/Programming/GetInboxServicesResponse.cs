/*
 * Response listing inbox services. Each entry names its programming, document, programming type,
 * third party, branch and form by id, and carries a group value and name, a start date and display
 * text in five parts: header, title, subtitle, description and footer.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Programming
{
    public class GetInboxServicesResponse
    {
        public required List<InboxServiceGISR> InboxServices { get; set; }
    }

    public class InboxServiceGISR
    {
        public int IdProgramming { get; set; }
        public int IdDocument { get; set; }
        public int IdTypeProgramming { get; set; }
        public int IdThird { get; set; }
        public int IdBranch { get; set; }
        public int IdForm { get; set; }
        /// <summary>
        /// ValueGroup and NameGroup carry the group each service falls under.
        /// </summary>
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
