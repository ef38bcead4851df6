/*
 * Adds no members; all of its data comes from GenSignatureObject.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenSignature: GenSignatureObject
{

}
