/*
 * Holds one row of comment data in public auto-properties, with no constructor, validation or
 * behaviour, so callers set and read it field by field. Integer properties such as IdDocument,
 * IdUser, IdTask, IdContact and IdReportTechnical are each followed by string properties whose
 * names share a matching prefix. Nothing here keeps those strings consistent with their ids.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentCommentBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        /// <summary>
        /// DateTime is a value type here, so an unset date reads as DateTime.MinValue rather than
        /// null. A record with no modification, remember or order date cannot be told apart from
        /// one explicitly set to that minimum.
        /// </summary>
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentCommentCode { get; set; }
        public string DocumentComment { get; set; }
        public bool Remember { get; set; }
        public string Comment { get; set; }
        public int IdDocument { get; set; }
        public string DocDocumentDocument { get; set; }
        public string DocDocumentDocumentCode { get; set; }
        public string DocDocumentPrefix { get; set; }
        public string DocDocumentIdentifier { get; set; }
        public int DocDocumentDocumentNumber { get; set; }
        public int IdUser { get; set; }
        public string SegUserUser { get; set; }
        public string SegUserUserCode { get; set; }
        public string SegUserIdentification { get; set; }
        public int IdTask { get; set; }
        public string DocTaskTask { get; set; }
        public string DocTaskTaskCode { get; set; }
        public DateTime DateRememberDh { get; set; }
        public bool Closed { get; set; }
        public int IdDocumentComment { get; set; }
        public string DocDocumentCommentParentDocumentComment { get; set; }
        public string DocDocumentCommentParentDocumentCommentCode { get; set; }
        public int IdContact { get; set; }
        public string TerContactContact { get; set; }
        public string TerContactContactCode { get; set; }
        public DateTime DateOrder { get; set; }
        public DateTime DateOriginal { get; set; }
        public int IdUserOriginal { get; set; }
        /// <summary>
        /// WithResponse, Relevant and Finalized are int, while Active, Remember and Closed are
        /// bool. The int ones can therefore carry values other than 0 and 1, and they default to 0
        /// when unset.
        /// </summary>
        public int WithResponse { get; set; }
        public int Relevant { get; set; }
        public int IdReportTechnical { get; set; }
        public string OrtReportTechnicalReportTechnicalCode { get; set; }
        public string OrtReportTechnicalReportTechnical { get; set; }
        public string OrtReportTechnicalNumber { get; set; }
        public int Finalized { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; }
    }
}
