/*
 * Holds every property of ViewRepReportBaseObject plus GuiFunctionality-prefixed order, ids, Cmm
 * and Icon, as auto-properties with no methods. The two types are declared separately, so a field
 * added to one does not appear in the other. Nothing here checks that IdFunctionality matches
 * GuiFunctionalityIdFunctionality.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewRepReportObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ReportCode { get; set; } = null!;
        public int IdFunctionality { get; set; }
        public string GuiFunctionalityFunctionalityCode { get; set; } = null!;
        /// <summary>
        /// GuiFunctionalityOrder and Order below are separate ints, both 0 when unset; the class
        /// does not relate them.
        /// </summary>
        public int GuiFunctionalityOrder { get; set; }
        public int GuiFunctionalityIdFunctionality { get; set; }
        public int GuiFunctionalityIdTypeFunctionality { get; set; }
        public int GuiFunctionalityIdApplication { get; set; }
        public int GuiFunctionalityIdForm { get; set; }
        public string GuiFunctionalityCmm { get; set; }
        public string GuiFunctionalityIcon { get; set; }
        public bool IsFormat { get; set; }
        public bool HasGraphics { get; set; }
        public int Order { get; set; }
        public bool Basic { get; set; }
        public string Cmm { get; set; } = null!;

        //dependences
        public string Report { get; set; } = null!;
        public string GuiFunctionalityFunctionality { get; set; } = null!;
        public string Header { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
