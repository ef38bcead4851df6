/*
 * Adds no members to ViewAlqHistoricalRentalBaseObject; declares no navigation references.
 */
using CYDEVEX.Transverse.Models.Objects;
using System.ComponentModel.DataAnnotations.Schema;

namespace CYDEVEX.DataBase.Repository.Entities;

public class ViewAlqHistoricalRentalBase : ViewAlqHistoricalRentalBaseObject
{
}
