/*
 * Adds no members to ViewAlqHistoricalRentalObject and has no navigation references.
 */
using System.ComponentModel.DataAnnotations.Schema;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class ViewAlqHistoricalRental : ViewAlqHistoricalRentalObject
{
}
