/*
 * Adds no members to VDocumentsParentAssociateObject and has no navigation references.
 */
using CYDEVEX.Transverse.Models.Objects;
using System.ComponentModel.DataAnnotations.Schema;

namespace CYDEVEX.DataBase.Repository.Entities;

public class VDocumentsParentAssociate : VDocumentsParentAssociateObject
{
}
