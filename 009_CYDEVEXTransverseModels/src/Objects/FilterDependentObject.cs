/*
 * Three int auto-properties with an empty constructor; each reads 0 until set.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class FilterDependentObject
    {
		public int Id { get; set; }
		public int IdColumnIndependent { get; set; }
		public int IdColumnDependent { get; set; }
		public FilterDependentObject()
        {

        }
    }
}
