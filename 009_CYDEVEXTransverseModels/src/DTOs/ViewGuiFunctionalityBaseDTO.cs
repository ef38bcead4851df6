/*
 * Holds one functionality row. Beside each foreign id it carries the code and name of the row that
 * id points to: a parent functionality (IdFunctionality), a type (IdTypeFunctionality), an
 * application and a form.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGuiFunctionalityBaseDTO
    {
        // Properties
        public int Id { get; set; }
        public string? FunctionalityCode { get; set; }
        public string? Functionality { get; set; }
        public int Order { get; set; }
        public int IdFunctionality { get; set; }
        public string? GuiFunctionalityParentFunctionalityCode { get; set; }
        public string? GuiFunctionalityParentFunctionality { get; set; }
        public int IdTypeFunctionality { get; set; }
        public string? GuiTypeFunctionalityTypeFunctionalityCode { get; set; }
        public string? GuiTypeFunctionalityTypeFunctionality { get; set; }
        public int IdApplication { get; set; }
        /// <summary>
        /// The application pair lists name before code, the reverse of the other pairs here.
        /// </summary>
        public string? ApplicationApplication { get; set; }
        public string? ApplicationApplicationCode { get; set; }
        public int IdForm { get; set; }
        public string? GenFormFormCode { get; set; }
        public string? GenFormForm { get; set; }
        public string? Cmm { get; set; }
        public string? Icon { get; set; }
    }
}
