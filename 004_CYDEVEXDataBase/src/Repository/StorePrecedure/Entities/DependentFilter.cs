/*
 * Links one IdDetalleFormulario and IdColumna pair marked Independent to another pair marked
 * Dependent, all integer ids.
 */
namespace CYDEVEX.DataBase.Repository.StorePrecedure.Entities
{
    public class DependentFilter
    {
        public int IdDetalleFormularioIndependent { get; set; }
        public int IdColumnaIndependent { get; set; }
        public int IdDetalleFormularioDependent { get; set; }
        public int IdColumnaDependent { get; set; }
    }
}
