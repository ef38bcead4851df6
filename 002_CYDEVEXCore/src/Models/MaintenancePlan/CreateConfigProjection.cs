/*
 * Input model for creating a projection setting. It holds a required name, an equipment id and an
 * optional contract, start and end dates, and integer frequency, interval, business-day and
 * strategy values. It also holds the service type, subtype, coordinator and initial state ids.
 */
namespace CYDEVEX.Core.Models.MaintenancePlan
{
    public class CreateConfigProjection
    {
        public class Input
        {
            public required string Name { get; set; }
            public int IdEquipment { get; set; }
            public int? IdContract { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public int Frequency { get; set; }
            public int Interval { get; set; }
            public int BusinessDay { get; set; }
            public int Strategy { get; set; }
            public int IdTypeService { get; set; }
            public int IdSubTypeDocument { get; set; }
            public int IdUserCoordinator { get; set; }
            public int IdStateTypeDocumentInitial { get; set; }
            /// <summary>
            /// The parent subtype and its initial state are both nullable, so a setting can omit
            /// them.
            /// </summary>
            public int? IdSubTypeDocumentParent { get; set; }
            public int? IdStateTypeDocumentInitialParent { get; set; }
        }
    }
}
