/*
 * Hands column lookups to ColumnRepository and returns its task as is. Only the unique-value check
 * is translated: its input is mapped into the DataBase request model before the call, and the
 * answer is mapped back into the output model after it, by the maps ColumnProfile registers.
 */
using AutoMapper;
using CYDEVEX.CustomData.Models.Column;
using CYDEVEX.CustomData.Repository;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Columns;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Services.Implementations;

/// <summary>
/// Column metadata of the tables, read through the DataBase service.
/// </summary>
public class ColumnService : IColumnService {
  #region Attritbutes

  private readonly ILogger<ColumnService> _logger;
  private readonly IMapper _mapper;
  private readonly ColumnRepository _columnRepository;

  #endregion
  #region Constructor

  /// <summary>
  /// Each dependency is required: a null one fails construction with ArgumentNullException rather
  /// than at first use.
  /// </summary>
  public ColumnService(
    ILogger<ColumnService> logger,
    IMapper mapper,
    ColumnRepository columnRepository
  ) {
    _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    _columnRepository = columnRepository ?? throw new ArgumentNullException(nameof(columnRepository));
  }

  #endregion
  #region Methods

  /// <summary>
  /// The DataBase service answers with the ids of the columns whose value is already stored.
  /// </summary>
  public async Task<ValidateUniqueData.Output> ValidateUniqueData(ValidateUniqueData.Input input)
  {
    // AutoMapper pairs members by name here, and nested DataI entries become DataVUDR through
    // their own map, so a member renamed on either side needs a ForMember in ColumnProfile.
    var response = await _columnRepository.ValidateUniqueValues(_mapper.Map<ValidateUniqueDataRequest>(input));
    return _mapper.Map<ValidateUniqueData.Output>(response);
  }

  public Task<List<ColumnsObject>> GetUniqueColumnsByIdTable(int idTable) => _columnRepository.GetUniqueColumnsByIdTable(idTable);

  public Task<List<ColumnsObject>> GetByIdTable(int idTable) => _columnRepository.GeByIdTable(idTable);

  public Task<List<ColumnsObject>> GetByTable(string table) => _columnRepository.GetByTable(table);

  public Task<List<ColumnsObject>> GetByForm(int id) => _columnRepository.GetByForm(id);

  #endregion
}
