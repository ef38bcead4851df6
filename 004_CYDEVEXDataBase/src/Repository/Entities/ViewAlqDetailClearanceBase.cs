/*
 * Adds no members to ViewAlqDetailClearanceBaseObject; no navigation references are declared.
 */
using System.ComponentModel.DataAnnotations.Schema;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class ViewAlqDetailClearanceBase : ViewAlqDetailClearanceBaseObject
{
}
