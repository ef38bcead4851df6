/*
 * Adds no members to TerJobtitleContactObject and declares no navigation references.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class TerJobtitleContact : TerJobtitleContactObject
{
}
