/*
 * Input model listing component ids, alongside the equipment, work-order document and technical
 * report ids.
 */
namespace CYDEVEX.Core.Models.MaintenancePlan
{
    public class MountingComponents
    {
        public class Input
        {
            public required List<int> IdsComponents { get; set; }
            public int IdEquipment { get; set; }
            public int IdDocumentWorkorder { get; set; }
            public int IdTechnicalReport { get; set; }
        }
    }
}
