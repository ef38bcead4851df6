/*
 * Holds a state-loan entry as plain auto-properties with no logic: a code, a name, an Active flag,
 * and creator and modifier ids with their dates, all left at type defaults until assigned.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewEquStateLoanObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string StateLoanCode { get; set; }
    public string StateLoan { get; set; } = null;
    public string Multicompany { get; set; } = null;
    public string Cmm { get; set; }
}
