/*
 * Flat object with a single int Id, which reads 0 when unset, and an empty public constructor.
 */
using AutoMapper;

namespace CYDEVEX.Transverse.Models.Objects;

public class VRentablesparepartsObject
{
    public int Id { get; set; }
    public VRentablesparepartsObject()
    {
    }
}
