/*
 * Adds no members to SegSessionObject and declares no navigation references.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SegSession : SegSessionObject
{
}
