/*
 * Nature category for thirds; TerThird points back here through its optional
 * IdNatureThirdNavigation.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class TerNatureThird : TerNatureThirdObject
{
    public virtual ICollection<TerThird> TerThird { get; set; } = new List<TerThird>();
}
