/*
 * Holds one checklist item: the Item, Section and Range strings, an integer Type, the IdsOptions
 * and TextsOptions strings, the IsVariable and Mandatory flags, Order and IdList.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class VChecklistAllDTO
    {
        public int Id { get; set; }
        public string Item { get; set; } = null!;
        public string Section { get; set; } = null!;
        public string Range { get; set; } = null!;
        public int Type { get; set; }
        public string IdsOptions { get; set; }
        public string TextsOptions { get; set; }
        public bool IsVariable { get; set; }
        public int Order { get; set; }
        public bool Mandatory { get; set; }
        public int IdList { get; set; }
    }
}
