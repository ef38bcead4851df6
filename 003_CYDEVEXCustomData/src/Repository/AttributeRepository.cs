using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.TableResultAttribute;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.CustomData.Repository
{
	/// <summary>
	/// Reads and writes attribute values by calling the database service through endpoint templates
	/// from settings.
	/// </summary>
	public class AttributeRepository
	{
		private readonly ILogger<AttributeRepository> _logger;
		private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
		private readonly DataBaseRepository _dataBaseRepository;

		public AttributeRepository(ILogger<AttributeRepository> logger, IOptions<ProjectSettings> projectSettingsOptions, DataBaseRepository dataBaseRepository)
		{
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			// A missing options wrapper gives ArgumentNullException; a null CYDEVEXMicroservices
			// value inside it gives the same error.
			_cydevexMicroservicesOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
			_dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
		}

		/// <summary>
		/// Retrieves the attribute values associated with a specific object ID and table ID.
		/// </summary>
		/// <param name="idObject">The ID of the object for which to retrieve the attribute values.</param>
		/// <param name="idTablaResultado">The ID of the table containing the results for the attribute values.</param>
		/// <returns>
		/// A list of <see cref="TableResultAttributeObject"/> containing the attribute values associated with the specified object ID and table ID.
		/// </returns>
		/// <remarks>
		/// This method asynchronously fetches the list of attribute values from the database using the provided object ID and table ID. It constructs the endpoint URL using the configured settings and retrieves the data via the data repository.
		/// </remarks>
		public async Task<List<TableResultAttributeObject>> GetAttributeValueByIdObject(int idObject, int idTablaResultado)
		{
			// The configured template takes the object id as {0} and the table result id as {1}.
			var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.GetAttributeValueByIdObject, idObject, idTablaResultado);
			var attributeValues = await _dataBaseRepository.GetList<TableResultAttributeObject>(endpoint);
			return attributeValues;
		}

		/// <summary>
		/// Inserts or updates attribute values for a specific table result.
		/// </summary>
		/// <param name="idTablaResultado">The ID of the table result to insert or update attribute values for.</param>
		/// <param name="valuesAttributes">The list of attribute values to insert or update.</param>
		/// <returns>
		/// A task that represents the asynchronous operation. The task result is true once the request has completed.
		/// </returns>
		/// <remarks>
		/// This method asynchronously sends a POST request to insert or update attribute values. It constructs the endpoint URL using the provided table result ID and sends the attribute values data, expecting a Created status.
		/// </remarks>
		public async Task<bool> InsertUpdateValueAttributes(int idTablaResultado, List<TableResultAttributeObject> valuesAttributes)
		{
			// The configured template takes the table result id as {0}.
			var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.InserUpdateAttributeValue, idTablaResultado);
			// Post is told to expect a Created status; what happens on any other status is up to
			// DataBaseRepository.
			await _dataBaseRepository.Post(endpoint, ResponseCode.StatusCodeEnum.Created, valuesAttributes);
			// True only means Post returned; the returned value does not carry the outcome of the
			// call.
			return true;
		}

		/// <summary>
		/// Retrieves all attribute values associated with a specific form ID and a list of IDs.
		/// </summary>
		/// <param name="idForm">The ID of the form for which to retrieve the attribute values.</param>
		/// <param name="ids">The list of IDs associated with the form.</param>
		/// <returns>
		/// A task that represents the asynchronous operation. The task result contains a <see cref="GetByIdFormResponse"/> object with the attribute values associated with the specified form ID and list of IDs.
		/// </returns>
		/// <exception cref="ApiException">
		/// Thrown when the response is null, indicating that no attribute values were found for the given form ID and IDs.
		/// </exception>
		/// <remarks>
		/// This method asynchronously fetches the attribute values from the database using the provided form ID and list of IDs. It constructs the endpoint URL using the configured settings and retrieves the data via the data repository.
		/// </remarks>
		public async Task<GetByIdFormResponse> GetAllByIdForm(int idForm, List<int> ids)
		{
			var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.GetAllAttributeValueByIdForm, idForm);
			// The ids list goes to GetOne along with the endpoint built from the form id.
			var response = await _dataBaseRepository.GetOne<GetByIdFormResponse>(endpoint, ids);
			// A null response is turned into NotFound, so callers never receive null.
			return response ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		}
	}
}
