/*
 * Adds nothing to ViewTaxLevelTaxObject; every member comes from that base class.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities
{
    public class ViewTaxLevelTax : ViewTaxLevelTaxObject
    {
    }
}
