/*
 * Wide row for one visita fija: its id and date, then id and name pairs for Documento,
 * EstadoTipoDocumento with its code, ConfiguracionProyeccion, Equipo, CatalogoEquipo, Marca,
 * Familia, Tercero, Sucursal, Contrato and TipoServicio.
 */
namespace CYDEVEX.DataBase.Repository.StorePrecedure.Entities
{
    public class VisitaFijaDetailed
    {
        /// <summary>
        /// Every id in this row is int? and every text is string?, so any pair may be absent.
        /// </summary>
        public int? IdVisitaFija { get; set; }
        /// <summary>
        /// FechaVisitaFija is the only non-nullable member; if never set it holds
        /// default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public DateTime FechaVisitaFija { get; set; }
        public int? IdDocumento { get; set; }
        public string? Documento { get; set; }
        public int? IdEstadoTipoDocumento { get; set; }
        public string? EstadoTipoDocumento { get; set; }
        public string? CodigoEstadoTipoDocumento { get; set; }
        public int? IdConfiguracionProyeccion { get; set; }
        public string? ConfiguracionProyeccion { get; set; }
        public int? IdEquipo { get; set; }
        public string? Equipo { get; set; }
        public int? IdCatalogoEquipo { get; set; }
        public string? CatalogoEquipo { get; set; }
        public int? IdMarca { get; set; }
        public string? Marca { get; set; }
        public int? IdFamilia { get; set; }
        public string? Familia { get; set; }
        public int? IdTercero { get; set; }
        public string? Tercero { get; set; }
        public int? IdSucursal { get; set; }
        public string? Sucursal { get; set; }
        public int? IdContrato { get; set; }
        public string? Contrato { get; set; }
        public int? IdTipoServicio { get; set; }
        public string? TipoServicio { get; set; }
    }
}
