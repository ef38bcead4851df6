namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an alqperiodrental.
/// </summary>
public class AlqPeriodRental : CYDEVEX.Transverse.Models.Objects.AlqPeriodRentalObject
{
}
