/*
 * Returns a menu as a tree of MenuGMR nodes, each with an Id, a Name, a Code, an Order number, an
 * optional Icon and an optional IdForm.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.Authentication.Permission
{
    public class GetMenuResponse
    {
        public required List<MenuGMR> Menu { get; set; }
    }
    public class MenuGMR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        public required string Code { get; set; }
        public int Order { get; set; }
        public string? Icon { get; set; }
        public int? IdForm { get; set; }
        /// <summary>
        /// Each node holds its own children, so the tree can nest to any depth; a leaf must still
        /// set this list.
        /// </summary>
        public required List<MenuGMR> SubMenu { get; set; }
    }
}
