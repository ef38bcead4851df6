/*
 * Pairs an IdRental with DateAlq, which is kept as text and not parsed, and a LastBill that may be
 * null.
 */
using AutoMapper;
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class VRentalsPreliquidateObject
{
    public int IdRental { get; set; }
    public string DateAlq { get; set; }
    public DateTime? LastBill { get; set; }
}
