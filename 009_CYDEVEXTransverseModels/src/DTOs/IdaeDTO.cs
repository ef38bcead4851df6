/*
 * Holds two string properties, K and V, each starting null.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class IdaeDTO
    {   
        public System.String K { get; set; } = null;
        
        public System.String V { get; set; } = null;
    }
}
