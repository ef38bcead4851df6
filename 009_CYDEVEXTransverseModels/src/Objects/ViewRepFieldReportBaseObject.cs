/*
 * Holds one field-report row with its report and type ids and codes, three boolean flags and the
 * Table and ValueDefault texts, as auto-properties with no logic. ViewRepFieldReportObject is a
 * separately declared superset of this type, so both need matching edits.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewRepFieldReportBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FieldReportCode { get; set; } = null!;
        public int IdReport { get; set; }
        public string RepReportReportCode { get; set; } = null!;
        public int IdTypeFieldReport { get; set; }
        public string RepTypeFieldReportTypeFieldReportCode { get; set; } = null!;
        /// <summary>
        /// IsParameter, IsSerie and ParameterTotal are independent bools that default to false;
        /// nothing here prevents any combination of them.
        /// </summary>
        public bool IsParameter { get; set; }
        public bool IsSerie { get; set; }
        public bool ParameterTotal { get; set; }
        public string Cmm { get; set; } = null!;

        //dependences
        public string FieldReport { get; set; } = null!;
        public string RepReportReport { get; set; } = null!;
        public string RepTypeFieldReportTypeFieldReport { get; set; } = null!;
        public string Table { get; set; } = null!;
        public string ValueDefault { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
