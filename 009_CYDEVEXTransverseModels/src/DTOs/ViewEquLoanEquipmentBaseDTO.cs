/*
 * Short form of a loan-equipment row: its own text and nullable return date, the loan key with
 * name and code, and the equipment key with name, code and serial. A missing return date reads
 * null.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	public class ViewEquLoanEquipmentBaseDTO
	{
		public int Id { get; set; }
		
		public string LoanEquipment { get; set; } = null;
		
		public string EquLoanLoan { get; set; } = null;
		
		public string EquLoanLoanCode { get; set; }
		
		public DateTime? DateReturnDd { get; set; }
		
		public int IdLoan { get; set; }
		
		public string EquEquipmentEquipment { get; set; } = null;
		
		public string EquEquipmentEquipmentCode { get; set; }
		
		public string EquEquipmentEquipmentSerial { get; set; } = null;
		
		public int IdEquipment { get; set; }
		
		public string Cmm { get; set; }
		
	}
}
