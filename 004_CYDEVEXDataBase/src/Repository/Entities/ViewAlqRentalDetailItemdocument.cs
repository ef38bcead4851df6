/*
 * Adds no members to ViewAlqRentalDetailItemdocumentObject; declares no navigation references.
 */
using CYDEVEX.Transverse.Models.Objects;
using System.ComponentModel.DataAnnotations.Schema;

namespace CYDEVEX.DataBase.Repository.Entities;

public class ViewAlqRentalDetailItemdocument : ViewAlqRentalDetailItemdocumentObject
{
}
