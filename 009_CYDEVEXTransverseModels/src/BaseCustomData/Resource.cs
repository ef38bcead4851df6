/*
 * A Code and Value string pair; object initializers must set both.
 */
using System.ComponentModel.DataAnnotations;

namespace CYDEVEX.Transverse.Models.BaseCustomData
{
    public class Resource
    {
        public required string Code { get; set; }
        public required string Value { get; set; }
    }
}
