/*
 * Holds a success-factor row with the id, code, number, prefix and identifier of its linked
 * document project. IdDocumentProject is nullable but the document number is not, so a row without
 * a project has a null id and a number of 0.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProSuccessfactorBaseDTO
    {
        public int Id { get; set; }
        public string SuccessfactorCode { get; set; }
        public int? IdDocumentProject { get; set; }
        public string DocDocumentProjectDocumentCode { get; set; }
        public int DocDocumentProjectDocumentNumber { get; set; }
        public string Cmm { get; set; }
        public string Successfactor { get; set; } = null;
        public string DocDocumentProjectDocumentProject { get; set; } = null;
        public string DocDocumentProjectPrefix { get; set; } = null;
        public string DocDocumentProjectIdentifier { get; set; } = null;
    }
}
