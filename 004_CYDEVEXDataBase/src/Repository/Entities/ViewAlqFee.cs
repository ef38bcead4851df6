/*
 * Adds no members to ViewAlqFeeObject and has no navigation references.
 */
using CYDEVEX.Transverse.Models.Objects;
using System.ComponentModel.DataAnnotations.Schema;

namespace CYDEVEX.DataBase.Repository.Entities;

public class ViewAlqFee : ViewAlqFeeObject
{
}
