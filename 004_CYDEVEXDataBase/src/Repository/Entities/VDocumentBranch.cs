/*
 * Adds nothing to VDocumentBranchObject and declares no navigation references of its own.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CYDEVEX.Transverse.Models.Objects;
namespace CYDEVEX.DataBase.Repository.Entities;

public class VDocumentBranch : VDocumentBranchObject
{
}
