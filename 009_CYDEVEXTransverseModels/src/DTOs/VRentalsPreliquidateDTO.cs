/*
 * Holds an integer IdRental, the DateAlq value as text, and a nullable LastBill date.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class VRentalsPreliquidateDTO
    {
        public int IdRental { get; set; }
        public string DateAlq { get; set; }
        public DateTime? LastBill { get; set; }
    }
}
