/*
 * Describes a table placed in a self-referencing tree through IdTableParentNavigation and
 * InverseIdTableParentNavigation. Columns and GenSettingAttributes each reach it by two different
 * keys, so each gets two collections, and GenForm reaches it once.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class Tables : TablesObject
{
    /// <summary>
    /// Columns naming this table as their foreign table; ColumnsIdTableNavigation below follows the
    /// other key, the table the column belongs to.
    /// </summary>
    public virtual ICollection<Columns> ColumnsIdTableForeignerNavigation { get; set; } = new List<Columns>();

    public virtual ICollection<Columns> ColumnsIdTableNavigation { get; set; } = new List<Columns>();

    public virtual ICollection<GenSettingAttributes> GenSettingAttributesIdTableRelationshipNavigation { get; set; } = new List<GenSettingAttributes>();

    public virtual ICollection<GenSettingAttributes> GenSettingAttributesIdTableResultNavigation { get; set; } = new List<GenSettingAttributes>();

    public virtual ICollection<GenForm> GenForm { get; set; } = new List<GenForm>();

    public virtual ICollection<Tables> InverseIdTableParentNavigation { get; set; } = new List<Tables>();

    public virtual Tables? IdTableParentNavigation { get; set; }
}
