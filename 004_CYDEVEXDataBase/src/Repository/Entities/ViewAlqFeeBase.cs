/*
 * Adds no members to ViewAlqFeeBaseObject; no navigation references are declared.
 */
using CYDEVEX.Transverse.Models.Objects;
using System.ComponentModel.DataAnnotations.Schema;

namespace CYDEVEX.DataBase.Repository.Entities;

public class ViewAlqFeeBase : ViewAlqFeeBaseObject
{
}
