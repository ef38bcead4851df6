/*
 * Adds nothing to VChecklistAllObject and declares no navigation references of its own.
 */
using CYDEVEX.Transverse.Models.Objects;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CYDEVEX.DataBase.Repository.Entities;

public class VChecklistAll : VChecklistAllObject
{
}
