/*
 * Descripcion text with a double Dato value and integer Orden.
 */
namespace CYDEVEX.DataBase.Repository.StorePrecedure.Entities
{
    public class Summary
    {
        public required string Descripcion { get; set; }
        public double Dato { get; set; }
        public int Orden { get; set; }
    }
}
