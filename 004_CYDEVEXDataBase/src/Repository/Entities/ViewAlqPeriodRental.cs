/*
 * Adds no members to ViewAlqPeriodRentalObject and has no navigation references.
 */
using System.ComponentModel.DataAnnotations.Schema;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class ViewAlqPeriodRental : ViewAlqPeriodRentalObject
{
}
