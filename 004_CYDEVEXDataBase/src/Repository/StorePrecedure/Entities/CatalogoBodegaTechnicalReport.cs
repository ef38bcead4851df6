/*
 * Flat keyless row: Referencia, catalog and subtype ids with names, IdBodega with Cantidad, and
 * equipment with its serial.
 */
namespace CYDEVEX.DataBase.Repository.StorePrecedure.Entities
{
    public class CatalogoBodegaTechnicalReport
    {
        /// <summary>
        /// Required strings must be set whenever code constructs this type directly.
        /// </summary>
        public required string Referencia { get; set; }
        public int IdCatalogo { get; set; }
        public required string Catalogo { get; set; }
        public int IdSubtipoCatalogo { get; set; }
        public required string SubtipoCatalogo { get; set; }
        public int IdBodega { get; set; }
        public int Cantidad { get; set; }
        public int IdEquipo { get; set; }
        public required string Equipo { get; set; }
        public required string SerialEquipo { get; set; }
    }
}
