/*
 * Row describing a Funcionalidad with its code, IdFormulario and Orden, together with its
 * TipoFuncionalidad id, name and code.
 */
using CYDEVEX.DataBase.Repository.Entities;
namespace CYDEVEX.DataBase.Repository.StorePrecedure.Entities
{
    public class Permission
    {
        public int IdFuncionalidad { get; set; }
        public required string Funcionalidad { get; set; }
        public required string CodigoFuncionalidad { get; set; }
        public int IdFormulario { get; set; }
        public int Orden { get; set; }
        /// <summary>
        /// Icono is the only optional string; all others are required.
        /// </summary>
        public string? Icono { get; set; }
        public int IdTipoFuncionalidad { get; set; }
        public required string TipoFuncionalidad { get; set; }
        public required string CodigoTipoFuncionalidad { get; set; }
    }
}
