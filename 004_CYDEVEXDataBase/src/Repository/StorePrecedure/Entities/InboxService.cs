/*
 * Row holding IdProgramacion, IdDocumento, IdTipoProgramacion, IdCliente, IdSucursal and
 * IdFormulario, a ValueGroup and NameGroup, a StartDate, and five required display strings running
 * from Header through Title, Subtitle and Description to Footer.
 */
namespace CYDEVEX.DataBase.Repository.StorePrecedure.Entities
{
    public class InboxService
    {
        public int IdProgramacion { get; set; }
        public int IdDocumento { get; set; }
        public int IdTipoProgramacion { get; set; }
        public int IdCliente { get; set; }
        public int IdSucursal { get; set; }
        public int IdFormulario { get; set; }
        public required string ValueGroup { get; set; }
        public required string NameGroup { get; set; }
        public DateTime StartDate { get; set; }
        public required string Header { get; set; }
        public required string Title { get; set; }
        public required string Subtitle { get; set; }
        public required string Description { get; set; }
        public required string Footer { get; set; }
    }
}
