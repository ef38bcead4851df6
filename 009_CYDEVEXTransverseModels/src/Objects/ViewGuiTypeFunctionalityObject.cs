/*
 * Data holders for a functionality type, the record that ViewGuiFunctionalityObject reaches
 * through IdTypeFunctionality. Both classes hold identical members: the common Id, Uid, user, date
 * and Active columns plus a code, a name, Cmm and Multicompany. Neither class contains any logic.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGuiTypeFunctionalityBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TypeFunctionalityCode { get; set; }
        public string? TypeFunctionality { get; set; } = null!;
        public string? Cmm { get; set; }
        public string? Multicompany { get; set; } = null!;
    }
    /// <summary>
    /// ViewGuiTypeFunctionalityObject does not derive from the base class even though its members
    /// match it exactly, so an instance of one cannot be passed where the other is expected.
    /// </summary>
    public class ViewGuiTypeFunctionalityObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TypeFunctionalityCode { get; set; }
        public string? TypeFunctionality { get; set; } = null!;
        public string? Cmm { get; set; }
        public string? Multicompany { get; set; } = null!;
    }
}
