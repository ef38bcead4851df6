/*
 * Input model carrying only the id of a projection setting.
 */
namespace CYDEVEX.Core.Models.MaintenancePlan
{
    public class GenerateProjection
    {
        public class Input
        {
            public int IdSettingProjection { get; set; }
        }
    }
}
