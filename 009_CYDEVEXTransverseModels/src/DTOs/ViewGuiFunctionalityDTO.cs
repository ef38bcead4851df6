/*
 * Widens ViewGuiFunctionalityBaseDTO without inheriting from it. It adds, under their prefixes,
 * the remaining scalar members of the parent functionality, the type functionality and the form,
 * so one flat object describes a functionality and the rows it references. Application gets no
 * extra members here.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGuiFunctionalityDTO
    {
        // Properties
        public int Id { get; set; }
        public string? FunctionalityCode { get; set; }
        public string? Functionality { get; set; }
        public int Order { get; set; }
        public int IdFunctionality { get; set; }
        public string? GuiFunctionalityParentFunctionalityCode { get; set; }
        public string? GuiFunctionalityParentFunctionality { get; set; }
        /// <summary>
        /// The parent block repeats ViewGuiFunctionalityBaseDTO's own scalar members, so a
        /// functionality and its parent share one set of fields.
        /// </summary>
        public int GuiFunctionalityParentOrder { get; set; }
        public int GuiFunctionalityParentIdFunctionality { get; set; }
        public int GuiFunctionalityParentIdTypeFunctionality { get; set; }
        public int GuiFunctionalityParentIdApplication { get; set; }
        public int GuiFunctionalityParentIdForm { get; set; }
        public string? GuiFunctionalityParentCmm { get; set; }
        public string? GuiFunctionalityParentIcon { get; set; }
        public int IdTypeFunctionality { get; set; }
        public string? GuiTypeFunctionalityTypeFunctionalityCode { get; set; }
        public string? GuiTypeFunctionalityTypeFunctionality { get; set; }
        public string? GuiTypeFunctionalityCmm { get; set; }
        public int IdApplication { get; set; }
        public string? ApplicationApplication { get; set; }
        public string? ApplicationApplicationCode { get; set; }
        public int IdForm { get; set; }
        public string? GenFormFormCode { get; set; }
        public string? GenFormForm { get; set; }
        /// <summary>
        /// The GenForm numeric members are plain int with no nullable ints, so a missing form reads
        /// 0 in each of them.
        /// </summary>
        public int GenFormDuplicate { get; set; }
        public int GenFormEliminateIntermediate { get; set; }
        public int GenFormIdSettingAttributes { get; set; }
        public int GenFormIdTableDestination { get; set; }
        public string? GenFormCmm { get; set; }
        public int GenFormIdForm { get; set; }
        public string? GenFormCondition { get; set; }
        public string? Cmm { get; set; }
        public string? Icon { get; set; }
    }
}
