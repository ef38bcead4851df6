/*
 * Adds no members to ViewAlqDetailClearanceObject and has no navigation references.
 */
using System.ComponentModel.DataAnnotations.Schema;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class ViewAlqDetailClearance : ViewAlqDetailClearanceObject
{
}
