/*
 * Adds write operations to the equipment data-access service: equipment rows are updated, and
 * traceability rows are inserted, through the shared database repository, singly or in bulk, with
 * each call naming its target table. MountingComponents chains these steps. It loads the
 * components by id and attaches each one to a parent equipment. It then builds one traceability
 * record per component and runs the bulk update and the bulk trace insert at the same time,
 * waiting for both to finish.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.BLL.Maintenance.Interfaces;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Models.Objects;
using IEquipmentService = CYDEVEX.Core.Services.BLL.Maintenance.Interfaces.IEquipmentService;

namespace CYDEVEX.Core.Services.BLL.Maintenance.Implementations
{
    /// <summary>
    /// The base class supplies _dataBaseRepository and GetSetByIds, which the methods below rely
    /// on.
    /// </summary>
    public class EquipmentService : DAL.Implementations.EquipmentService, IEquipmentService
    {
        private readonly ILogger<EquipmentService> _logger;
        private readonly ITypeTraceabilityService _traceTypeService;

        public EquipmentService(
            ILogger<EquipmentService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions,
            ITypeTraceabilityService traceTypeService) : base(logger, mapper, dataBaseRepository, projectSettingsOptions)
        {
            // Null checks here fail fast at construction, so no method later meets a missing
            // logger or traceability service.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _traceTypeService = traceTypeService ?? throw new ArgumentNullException(nameof(_traceTypeService));
        }

        /// <summary>
        /// Returns the repository's success flag for the "equipment" table as is, with no checks in
        /// between.
        /// </summary>
        public async Task<bool> Update(EquEquipmentObject input)
        {
            var updated = await _dataBaseRepository.Update("equipment", input);
            return updated;
        }

        public async Task<bool> BulkUpdate(List<EquEquipmentObject> input)
        {
            var updated = await _dataBaseRepository.BulkUpdate("equipment", input);
            return updated;
        }

        public async Task<EquTraceabilityObject> InsertTrace(EquTraceabilityObject input)
        {
            // The caller gets the object the repository returns from the insert, not the input it
            // passed in.
            var model = await _dataBaseRepository.Insert<EquTraceabilityObject>("traceability", input);
            return model;
        }

        public async Task<List<EquTraceabilityObject>> BulkInsertTrace(List<EquTraceabilityObject> input)
        {
            var Insertmodels = await _dataBaseRepository.BulkInsert<List<EquTraceabilityObject>>("traceability", input);
            return Insertmodels;
        }

        public async Task<List<EquEquipmentObject>> MountingComponents(Models.MaintenancePlan.MountingComponents.Input input)
        {
            var equipments = await GetSetByIds(input.IdsComponents);
            // Read once so every trace record from this call carries the same DateDd, in local
            // time.
            var dateTime = DateTime.Now;
            // The lambda changes each loaded component's IdEquipment as a side effect. ToList runs
            // it exactly once, so each changed component is paired with exactly one new trace
            // record. For example, component ids [7, 9] with parent 3 give components 7 and 9 with
            // IdEquipment 3, plus traces with IdEquipment 7 and 9, each with IdEquipmentParent 3.
            var equipmentItemsAndTrace = equipments.Select(x =>
            {
                x.IdEquipment = input.IdEquipment;
                return (x, new EquTraceabilityObject
                {
                    Traceability = string.Empty,
                    IdDocument = input.IdDocumentWorkorder,
                    DateDd = dateTime,
                    IdEquipment = x.Id,
                    IdReportTechnical = input.IdTechnicalReport,
                    IdTypeTraceability = 4,
                    IdEquipmentParent = input.IdEquipment
                });
            }).ToList();

            // Rebuilt from the tuples, so the list holds the same changed objects in their
            // original order.
            equipments = new List<EquEquipmentObject>();
            equipments.AddRange(equipmentItemsAndTrace.Select(x =>
            {
                return x.x;
            }));

            // Started without await so the update overlaps with the trace insert below.
            var taskUpdate = BulkUpdate(equipments);

            var data = new List<EquTraceabilityObject>();
            data.AddRange(equipmentItemsAndTrace.Select(x =>
            {
                return x.Item2;
            }));

            var taskInsert = BulkInsertTrace(data);

            // Waits for both operations and rethrows if either one fails.
            await Task.WhenAll(taskUpdate, taskInsert);

            return equipments;
        }
    }
}
