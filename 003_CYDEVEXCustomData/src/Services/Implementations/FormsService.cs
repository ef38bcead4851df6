/*
 * Serves dynamic, configuration-driven forms. Each form names a destination table, detail-form
 * rows that map fields either to table columns or to attribute records, and optional sections,
 * dependencies and sub forms. Read paths load a form's detail forms, read the matching table row
 * or attribute values, and assemble sections of fields or grid rows keyed by header id. Write
 * paths first run MapObjectForm to validate every submitted field and build a column JSON object
 * plus attribute rows. They then check unique columns, insert or update the row through the table
 * service, and finally store the attributes and signatures against the resulting object id.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.CustomData.Models.Form;
using CYDEVEX.CustomData.Repository;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.CustomData.Utility.Extensions;
using static CYDEVEX.Transverse.Enums.GeneralEnums;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.DetailForm;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.OptionAttribute;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Tables;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.TableResultAttribute;
using CYDEVEX.Transverse.Models.Endpoints.FileStorage.File;
using CYDEVEX.Transverse.Models.Endpoints.Sign.Signature;
using CYDEVEX.Transverse.Models.Error;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using FormatAllObjectsValues = CYDEVEX.CustomData.Models.Form.FormatAllObjectsValues;
using GetAllAttributesValues = CYDEVEX.CustomData.Models.Form.GetAllAttributesValues;
using GetAttributeObjectValues = CYDEVEX.CustomData.Models.Form.GetAttributeObjectValues;
using GetDataTable = CYDEVEX.CustomData.Models.Table.GetDataTable;
using GetFieldsByForm = CYDEVEX.CustomData.Models.Form.GetFieldsByForm;
using GetObjectValues = CYDEVEX.CustomData.Models.Form.GetObjectValues;
using GetPropertyObjectValue = CYDEVEX.CustomData.Models.Form.GetPropertyObjectValue;
using GetTable = CYDEVEX.CustomData.Models.Table.GetTable;
using MapAttributes = CYDEVEX.CustomData.Models.Form.MapAttributes;
using MapMainObject = CYDEVEX.CustomData.Models.Form.MapMainObject;
using MapObjectForm = CYDEVEX.CustomData.Models.Form.MapObjectForm;
using ValidateUniqueData = CYDEVEX.CustomData.Models.Column.ValidateUniqueData;
using UpdateCmmConfigurationRequest = CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms.UpdateCmmConfigurationRequest;

namespace CYDEVEX.CustomData.Services.Implementations;

/// <summary>
/// Orchestrates form reads and writes over the detail-form, form, table and column services and
/// several repositories; it keeps no state between calls beyond the injected dependencies.
/// </summary>
public class FormsService : IFormsService
{
    private readonly ILogger<FormsService> _logger;
    private readonly IMapper _mapper;
    private readonly IDetailFormService _detailFormService;
    /// <summary>
    /// Obtained from the injected table-column service rather than injected directly, as is
    /// _columnService below.
    /// </summary>
    private readonly ITableService _tableService;
    private readonly IFormService _formService;
    private readonly OptionAttributeRepository _optionAttributeRepository;
    private readonly AttributeRepository _attributeRepository;
    private readonly IColumnService _columnService;
    private readonly EquipmentRepository _equipmentRepository;
    private readonly FileStorageRepository _fileStorageRepository;
    private readonly SignRepository _signRepository;

    /// <summary>
    /// Every dependency must be non-null; the table and column services are pulled from the single
    /// tableColumnService argument, so a null result from either getter fails construction.
    /// </summary>
    public FormsService(
        ILogger<FormsService> logger,
        IMapper mapper,
        IDetailFormService detailFormService,
        ITableColumnService tableColumnService,
        IFormService formService,
        OptionAttributeRepository optionAttributeRepository,
        AttributeRepository attributeRepository,

        EquipmentRepository equipmentRepository,
        FileStorageRepository fileStorageRepository,
        SignRepository signRepository
    )
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _detailFormService = detailFormService ?? throw new ArgumentNullException(nameof(detailFormService));
        _tableService = tableColumnService.GetTableService()
            ?? throw new ArgumentNullException(nameof(tableColumnService.GetTableService));
        _formService = formService ?? throw new ArgumentNullException(nameof(formService));
        _optionAttributeRepository = optionAttributeRepository ??
            throw new ArgumentNullException(nameof(optionAttributeRepository));
        _attributeRepository = attributeRepository ??
            throw new ArgumentNullException(nameof(attributeRepository));
        _columnService = tableColumnService.GetColumnService()
            ?? throw new ArgumentNullException(nameof(tableColumnService.GetColumnService));
        _equipmentRepository = equipmentRepository ??
            throw new ArgumentNullException(nameof(_equipmentRepository));
        _fileStorageRepository = fileStorageRepository ??
            throw new ArgumentNullException(nameof(fileStorageRepository));
        _signRepository = signRepository ??
            throw new ArgumentNullException(nameof(signRepository));
    }

    /// <summary>
    /// Throws NotFound when the form id does not resolve; otherwise the sections built by
    /// GetFieldsByForm are mapped to the response shape.
    /// </summary>
    public async Task<GetObjectFormByIdResponse> GetObjectFormById(int id)
    {
        var formObject = await _formService.GetById(id)
            ?? throw new ApiException(StatusCodeEnum.NotFound);

        var form = await GetFieldsByForm(formObject);

        return new GetObjectFormByIdResponse
        {
            Form = formObject.Form,
            Sections = _mapper.Map<List<CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms.SectionGOFBIR>>(form.Sections),
        };
    }

    /// <summary>
    /// The requested form is expected among the returned forms; First throws if it is absent. The
    /// rest of the list is passed to GetSubForm, which builds the nested tree from it.
    /// </summary>
    public async Task<GetObjectFormAndSubFormsByIdResponse> GetObjectFormAndSubFormsById(int id)
    {
        var forms = await _formService.GetFormAndSubFormsById(id);
        // GetFormAndSubFormsById returns the root together with its descendants, so the root is
        // picked out by its own id.
        var form = forms.First(x => x.Id == id);
        var formDetails = await GetFieldsByForm(form);

        var formGOFASFBIR = await GetSubForm(new()
        {
            IdForm = form.Id,
            Form = form.Form,
            Sections = _mapper.Map<List<CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms.SectionGOFASFBIR>>(formDetails.Sections),
            SubForms = [],
        }, forms);

        return new GetObjectFormAndSubFormsByIdResponse
        {
            Form = formGOFASFBIR,
        };
    }

    public async Task<GetAllResourceAttributeResponse> GetAllResourceAttribute(
        int idForm,
        GetAllResourceAttributeRequest request
    )
    {
        // One lookup per requested resource id runs concurrently; each task pairs the id with its
        // attribute options for this form.
        List<Task<ResourceGARAR>> resourcesValuesTasks = new();
        GetAllResourceAttributeResponse response = new()
        {
            Resources = new List<ResourceGARAR>()
        };

        resourcesValuesTasks.AddRange(request.Reosurces.Select(async idResource => new ResourceGARAR
        {
            Id = idResource,
            Resource = await GetResourceAttributeByIdAndIdForm(idForm, idResource)
        }));

        // All lookups must finish before Result is read below, so reading Result never blocks.
        await Task.WhenAll(resourcesValuesTasks);

        // Results are read only after WhenAll, so the tasks are already complete here.
        response.Resources.AddRange(resourcesValuesTasks.AsParallel().Select(x => x.Result));

        return response;

    }

    /// <summary>
    /// The repository takes the resource id first and the form id second, the reverse of this
    /// method's parameters. A null mapping yields an empty list, and options are sorted by their
    /// Order.
    /// </summary>
    public async Task<GetResourceAttributeByIdAndIdFormResponse> GetResourceAttributeByIdAndIdForm(int idForm, int idResource)
    {
        var result = await _optionAttributeRepository.GetByIdAttributeAndIdForm(idResource, idForm);

        return new GetResourceAttributeByIdAndIdFormResponse
        {
            Resources = _mapper.Map<List<ResourceGRABIAIFR>>(result)?
                .OrderBy(x => x.Order)
                .ToList() ?? new(),
        };
    }

    /// <summary>
    /// Same fan-out as GetAllResourceAttribute: each entry carries its own id and filter request,
    /// and the answers are collected once all have completed.
    /// </summary>
    public async Task<GetAllResourcesResponse> GetAllResources(GetAllResourcesRequest request)
    {
        List<Task<ResourceGARR>> resourcesValuesTasks = new();
        GetAllResourcesResponse response = new()
        {
            Resources = new List<ResourceGARR>()
        };

        resourcesValuesTasks.AddRange(request.Resources.Select(async x => new ResourceGARR
        {
            Id = x.Id,
            Resources = await GetResourceById(x.Id, x.Resource),
        }));

        await Task.WhenAll(resourcesValuesTasks);

        response.Resources.AddRange(resourcesValuesTasks.AsParallel().Select(x => x.Result));

        return response;
    }

    /// <summary>
    /// Fetches at most 100 option rows for the resource table. Filters whose Value is null or not
    /// positive are dropped before mapping, since the pattern "is &gt; 0" fails for both.
    /// </summary>
    public async Task<GetResourceByIdResponse> GetResourceById(int idResource, GetResourceByIdRequest request)
    {
        var result = await _tableService.GetDataLikeOptionsByIdTable(idResource, 100, new GetDataLikeOptionsByIdRequest
        {
            IdField = request.IdField,
            Filters = _mapper.Map<List<FilterGDLOBYR>>(request.Filters.Where(x => x.Value is > 0)),
        });

        return new GetResourceByIdResponse()
        {
            Resources = _mapper.Map<List<ResourceGRBIR>>(result?.Options) ?? [],
            ExistsMoreData = result?.TotalRows > 100,
        };
    }

    /// <summary>
    /// Keyword search over the resource table, with the same rule that only filters having a
    /// positive Value are forwarded.
    /// </summary>
    public async Task<GetResourceByCmmResponse> GetResourceByCmm(int idResource, GetResourceByCmmRequest request)
    {
        var result = await _tableService.GetDataLikeOptionsByIdTableAndKeyword(idResource, new GetDataLikeOptionsByIdAndKeywordRequest
        {
            IdField = request.IdField,
            Keyword = request.Keyword,
            Filters = _mapper.Map<List<FilterGDLOBYAKR>>(request.Filters.Where(x => x.Value is > 0)),
        });

        return new GetResourceByCmmResponse
        {
            Resources = _mapper.Map<List<ResourceGRBCR>>(result) ?? []
        };
    }

    /// <summary>
    /// Looks up the option data for a single object id in the resource table and maps it as is.
    /// </summary>
    public async Task<GetResourceByOptionResponse> GetResourceByOption(int idResource, int idOption)
    {
        var result = await _tableService.GetDataLikeOptionsByIdTableAndIdObject(idResource, idOption);

        return new GetResourceByOptionResponse
        {
            Resource = _mapper.Map<ResourceGRBOR>(result)
        };

    }

    /// <summary>
    /// Delegates to the detail-form service with the field id first and the object id second.
    /// </summary>
    public async Task<GetForeignValuesByIdObjectAndIdFieldResponse> GetForeignValuesByIdObjectAndIdField(int idField, int idObject)
    {
        var result = await _detailFormService.GetForeignValuesById(idField, idObject);

        return new GetForeignValuesByIdObjectAndIdFieldResponse
        {
            Fields = _mapper.Map<List<FieldGFVBIOAIFR>>(result)
        };
    }

    /// <summary>
    /// Builds a filled-in form for one object. Column-backed fields are read from the destination
    /// table row, attribute-backed fields from the attribute tables, and both are then grouped into
    /// ordered sections.
    /// </summary>
    public async Task<GetObjectFormByIdWithValuesResponse> GetObjectFormByIdWithValues(int id, int idOject)
    {
        var formObject = await _formService.GetFullById(id);
        var form = formObject ?? throw new ApiException(StatusCodeEnum.NotFound, "form");
        var detailForms = await _detailFormService.GetDetailFormFullByIdForm(form.Id);

        // A form without detail forms has nothing to show and is reported as NotFound.
        if (detailForms.Count == 0)
        {
            throw new ApiException(StatusCodeEnum.NotFound, nameof(detailForms));
        }

        // Started early and only awaited after the value lookups, so the dependency query overlaps
        // with them.
        var dependentFiltersTask = _detailFormService.GetDependentFiltersByIdForm(id);

        //Separar los tipos de detail forms
        //Por columnas
        var detailColumnsForms = detailForms
            .Where(x => x.IdColumn > 0)
            .ToList();

        //Por lado de la tabla
        var detailAttributesForms = detailForms
            .Where(x => x.IdAttribute > 0)
            .ToList();

        // The column and attribute fills are independent and run concurrently; their lists are
        // concatenated afterwards.
        var columnsFieldTask = FillColumnsWithValues(idOject, detailColumnsForms, form);
        var attributesTask = FillAttributesWithValues(idOject, detailAttributesForms, form);

        await Task.WhenAll(columnsFieldTask, attributesTask);

        // The column list becomes the combined list, so attribute fields are appended after column
        // fields.
        var fields = columnsFieldTask.Result;
        fields.AddRange(attributesTask.Result);

        await dependentFiltersTask;

        //dependentFields: retrieving values;
        Parallel.ForEach(
            fields.Where(f => !f.IsAttribute).ToList(),
            field => (field.Children, field.Parents) = GetDependentsFields(dependentFiltersTask.Result, field.Id)
        );

        // The join keeps only detail forms that produced a field, and the grouping is by section
        // id. Section id 0 means no section, which gets a null name and order 0. For a real
        // section, Max picks the name and order shared by its rows.
        var sections = detailForms
            .Join(
                fields,
                detailForm => detailForm.Id,
                field => field.Id,
                (detailForm, field) => new { detailForm, field }
            )
            .GroupBy(
                x => new { x.detailForm.IdSectionForm },
                x => new { x.detailForm, x.field }
            ).Select(grouped => new SectionGOFBIWVR
            {
                Name = grouped.Key.IdSectionForm == 0 ? null : grouped.Max(x => x.detailForm.GenSectionFormSectionForm),
                Fields = grouped.Select(x => x.field).OrderBy(x => x.Order).ToList(),
                Order = grouped.Key.IdSectionForm == 0 ? 0 : grouped.Max(x => x.detailForm.GenSectionFormOrder),
            })
            .ToList();

        return new GetObjectFormByIdWithValuesResponse
        {
            Form = form.Form,
            Sections = sections.OrderBy(x => x.Order).ToList()
        };
    }

    /// <summary>
    /// Grid listing for a form. The form and its detail forms load concurrently, the main rows are
    /// filtered by keyword, condition and optional parent object, and the parent table rows for the
    /// same ids are fetched as extra columns.
    /// </summary>
    public async Task<GetAllObjectsFormByIdWithValuesResponse> GetAllObjectsFormByIdWithValues(
        int id,
        string keyword,
        int? idParentObject
    )
    {
        var formObjectTask = _formService.GetFullById(id);
        var detailFormsTask = _detailFormService.GetDetailFormFullByIdForm(id);

        await formObjectTask;
        // The form must exist before the table queries, because they need its destination and
        // parent table ids.
        var form = formObjectTask.Result ?? throw new ApiException(StatusCodeEnum.NotFound);

        var mainData = await _tableService.GetAllFulltDataTable(
            form.IdTableDestination,
            keyword,
            form.Condition,
            idParentObject
        );

        // Only rows with a positive id are used to query the parent table.
        var dataIds = GetIdsValue(mainData.DataList);
        // When the form has no parent table, GetValueOrDefault passes 0 as the table id.
        var parentData = await _tableService.GetFullDataTableByIdsObject(
            form.TablesDestinationIdTableParent.GetValueOrDefault(),
            dataIds
        );

        // The detail forms were loading in parallel with the table queries and are only needed
        // from here on.
        await detailFormsTask;

        var data = await FormatAllObjectsValues(new()
        {
            DetailsForm = detailFormsTask.Result,
            Form = form,
            MainData = mainData,
            ParentData = parentData,
            IdsMainData = dataIds,
        });

        return _mapper.Map<GetAllObjectsFormByIdWithValuesResponse>(data);
    }

    /// <summary>
    /// Turns raw JSON rows into grid objects. Headers come from the detail forms shown in the grid,
    /// values from the main table, the parent table and the attribute tables. Each object ends up
    /// with one value per header, ordered by header order.
    /// </summary>
    private async Task<FormatAllObjectsValues.Output> FormatAllObjectsValues(FormatAllObjectsValues.Input input)
    {
        //Obtener attributos con los valores de las columnas
        var attributesResults = GetAllAttributesValues(input.Form, input.IdsMainData);
        //Detail forms to show in the grid
        List<ViewGenDetailFormObject> detailForms = input.DetailsForm
            .Where(x => x.ShowInGrid)
            .ToList();
        //Obtener las tablas de llave foránea
        var tablesForeignersTask = _tableService.GetTables(detailForms
                .GroupBy(x => new { x.ColumnsIdTableForeigner })
                .Where(x => x.Key.ColumnsIdTableForeigner > 0)
                .Select(x => x.Key.ColumnsIdTableForeigner)
                .ToList(),
            true
        );
        // Both formatters need the foreign tables to resolve property names, so this must complete
        // first.
        await tablesForeignersTask;

        Task<List<AllDataObject>> mainObjectValuesTask = FormatObjectsValues(
            input.MainData,
            tablesForeignersTask.Result,
            detailForms
        );

        Task<List<AllDataObject>> parentObjectValuesTask = FormatObjectsValues(
            input.ParentData,
            tablesForeignersTask.Result,
            detailForms
        );

        // Headers follow the detail-form Order; the same Order later sorts each object's values.
        List<FormatAllObjectsValues.HeaderOutput> headers = detailForms.Select(x => new FormatAllObjectsValues.HeaderOutput
        {
            Id = x.Id,
            Name = x.DetailForm,
            Order = x.Order,
        })
        .OrderBy(x => x.Order)
        .ToList();

        // The attribute query started at the top of this method is joined here together with both
        // row formatting tasks.
        await Task.WhenAll(mainObjectValuesTask, parentObjectValuesTask, attributesResults);

        //Main Data
        var mainData = mainObjectValuesTask.Result;

        //Attributes data
        var attributesData = await GetAttributeObjectValues(new()
        {
            Attributes = attributesResults.Result.Attributes,
            OptionsAttribute = attributesResults.Result.OptionsAttribute,
            DataObjects = mainData,
        });
        // Attribute values are appended to the main objects rather than copied, so mainData now
        // carries both kinds of values.
        mainData = attributesData.DataObjects;

        //Add parent data
        if (parentObjectValuesTask.Result.Count != 0)
        {
            // Parent values are appended to the main object with the same id; objects without a
            // parent match are left unchanged.
            mainData.ForEach(mainObject =>
            {
                var parentLinq = parentObjectValuesTask.Result
                    .FirstOrDefault(parentObject => parentObject.Id == mainObject.Id);

                mainObject.Values.AddRange(parentLinq?.Values ?? []);
            });
        }

        //Validate main data confing
        Parallel.ForEach(
            mainData,
            dataObject =>
            {
                // Pads each object with an empty ShortText value for every header it lacks, so
                // each object holds one value per header. For example, headers 4, 5 and 9 with
                // values only for 4 and 9 get a blank entry for 5.
                dataObject.Values.AddRange(
                     headers.Where(h => !dataObject.Values.Select(v => v.IdHeader).Contains(h.Id))
                        .Select(h => new ValueDataObject
                        {
                            IdHeader = h.Id,
                            Order = h.Order,
                            Value = string.Empty,
                            Type = nameof(TypeDataEnum.ShortText),
                        })
                );

                // Sorting after padding places the blank entries in their header position.
                dataObject.Values = dataObject.Values.OrderBy(y => y.Order).ToList();
            }
        );

        // Newest objects first, assuming ids grow with insertion.
        return new FormatAllObjectsValues.Output
        {
            Headers = headers,
            DataObjects = mainData.OrderByDescending(x => x.Id).ToList(),
        };

        // Formats every JSON row concurrently and drops rows flagged with Id -1 by
        // GetObjectValues, i.e. rows lacking an id.
        async Task<List<AllDataObject>> FormatObjectsValues(
            GetDataTable.Output data,
            List<GetTable.Output> tablesForeigners,
            List<ViewGenDetailFormObject> detailForms
        )
        {
            var objectValuesTask = data.DataList.Select(
                jsonObject =>
                GetObjectValues(new()
                {
                    JsonObject = jsonObject.ToJsonElement(),
                    DetailForms = detailForms,
                    MainTable = data.Table,
                    TablesForeigners = tablesForeigners,
                })
            ).ToList();

            await Task.WhenAll(objectValuesTask);

            return objectValuesTask
                .Where(x => x.Result.DataObject.Id > 0)
                .Select(x => x.Result.DataObject)
                .ToList();
        }
    }

    /// <summary>
    /// Loads attribute values for the listed objects plus all option labels of the form. A form
    /// with IdSettingAttributes 0 has no attribute setup, so empty lists are returned without a
    /// query.
    /// </summary>
    private async Task<GetAllAttributesValues.Output> GetAllAttributesValues(
        ViewGenFormObject form,
        List<int> idsMainData
    )
    {
        if (form.IdSettingAttributes == 0)
        {
            return new GetAllAttributesValues.Output
            {
                Attributes = [],
                OptionsAttribute = [],
            };
        }

        var attributesTask = _attributeRepository.GetAllByIdForm(form.Id, idsMainData);
        var optionAttributeTask = _optionAttributeRepository.GetByIdForm(form.Id);

        await Task.WhenAll(attributesTask, optionAttributeTask);

        return new GetAllAttributesValues.Output
        {
            Attributes = attributesTask.Result.Attributes,
            OptionsAttribute = optionAttributeTask.Result,
        };
    }

    /// <summary>
    /// Appends attribute values to each data object whose id matches, mutating the objects in
    /// input.DataObjects; it returns a completed task.
    /// </summary>
    private static Task<GetAttributeObjectValues.Output> GetAttributeObjectValues(GetAttributeObjectValues.Input input)
    {
        var output = new GetAttributeObjectValues.Output
        {
            DataObjects = input.DataObjects,
        };

        if (input.Attributes.Count > 0)
        {
            foreach (var dataObject in output.DataObjects)
            {
                //Append attibutes to dataobject
                dataObject.Values.AddRange(input.Attributes
                    .Where(x => x.IdObject == dataObject.Id)
                    .Select(x =>
                    {
                        // IdTypeData is cast to the type enum to decide between a plain text value
                        // and a list of options.
                        var typeData = (TypeDataEnum)x.IdTypeData;
                        string value;
                        List<string>? values = null;

                        if (!typeData.IsList())
                        {
                            value = x.ObjectAttribute ?? string.Empty;
                        }
                        else
                        {
                            // IdOptionsAttribute holds comma-separated option ids. For "3,7",
                            // options 3 and 7 are looked up by comparing their ids as strings.
                            var idoptions = (x.IdOptionsAttribute?.Split(',').ToList()) ?? new();
                            // Labels come out in the order of OptionsAttribute, not the order of
                            // the ids in the string.
                            var options = input.OptionsAttribute
                                .Where(oa => idoptions.Contains(oa.Id.ToString()))
                                .Select(s => s.OptionAttribute)
                                .ToList();

                            // Single-choice lists show the first matching label or an empty
                            // string. Multiple selection joins all labels, e.g. "Red, Blue", and
                            // also returns them in Values.
                            value = !typeData.IsMultipleSelection()
                                ? (options.FirstOrDefault() ?? string.Empty)
                                : string.Join(", ", options);

                            values = typeData.IsMultipleSelection() ? options : null;
                        }

                        return new ValueDataObject
                        {
                            IdHeader = x.IdDetailForm,
                            Type = typeData.ToString(),
                            Value = value,
                            Values = values,
                            Order = x.Order
                        };
                    })
                );
            }
        }

        return Task.FromResult(output);
    }

    /// <summary>
    /// Builds one data object from a JSON row. A row with no "id" property, or a null id, becomes
    /// an object with Id -1 so the caller can drop it.
    /// </summary>
    private async Task<GetObjectValues.Output> GetObjectValues(GetObjectValues.Input input)
    {
        if (!input.JsonObject.TryGetProperty("id", out var value) || value.ValueKind == JsonValueKind.Null)
        {
            return new GetObjectValues.Output
            {
                DataObject = new()
                {
                    Id = -1,
                    Values = [],
                },
            };
        }

        // Each detail form yields one property lookup; lookups that found no property carry
        // IdHeader -1 and are filtered out below.
        var objectValuesTask = input.DetailForms.Select(
            detailForm =>
            GetPropertyObjectValue(new()
            {
                JsonObject = input.JsonObject,
                DetailForm = detailForm,
                MainTable = input.MainTable,
                TablesForeign = input.TablesForeigners,
            })
        ).ToList();

        await Task.WhenAll(objectValuesTask);

        return new GetObjectValues.Output
        {
            DataObject = new()
            {
                Id = int.Parse(value.ToString()),
                Values = objectValuesTask
                    .Where(x => x.Result.ValueDataObject.IdHeader > 0)
                    .Select(x => x.Result.ValueDataObject)
                    .ToList(),
            }
        };
    }

    /// <summary>
    /// Works out which JSON property of the row holds a detail form's value and wraps it as a
    /// header value; it returns a completed task.
    /// </summary>
    private static Task<GetPropertyObjectValue.Output> GetPropertyObjectValue(GetPropertyObjectValue.Input input)
    {
        string propertyName;

        // A column starting with "id_" that points at a foreign table is read from a property
        // built from the foreign table's name, not the raw column.
        if (
            input.DetailForm.ColumnsColumn.StartsWith("id_")
            && input.DetailForm.ColumnsIdTableForeigner > 0
        )
        {
            // Uses the foreign table's Pascal name when it is among the loaded tables, otherwise
            // falls back to transforming the column name.
            propertyName = input.TablesForeign
                .FirstOrDefault(x => x.Table.Id == input.DetailForm.ColumnsIdTableForeigner)?.TablePascal;

            if (string.IsNullOrEmpty(propertyName))
            {
                propertyName = GeneralHelper.TransformColumnToProperty(input.DetailForm.ColumnsColumn, true);
            }

            // If ToPascal turns "id_owner" into "IdOwner", removing the first two characters
            // leaves "Owner". A self-reference to the main table adds "Parent".
            var parentIdendificator = input.DetailForm.ColumnsColumn.ToPascal('_').Remove(0, 2);
            if (input.MainTable?.TablePascal == propertyName)
            {
                parentIdendificator += "Parent";
            }

            // The identifier is inserted after the first three characters of the table name. With
            // propertyName "AbcWidget" and identifier "Owner", this gives "AbcOwnerWidget".
            propertyName = propertyName[..3] + parentIdendificator + propertyName[3..];
        }
        else
        {
            propertyName = GeneralHelper.TransformColumnToProperty(input.DetailForm.ColumnsColumn, true);
        }

        // The row's JSON uses camel case, so the computed Pascal name is converted before the
        // lookup; a missing property yields IdHeader -1.
        if (!input.JsonObject.TryGetProperty(propertyName.ToCamelCase(false), out var value))
        {
            return Task.FromResult(new GetPropertyObjectValue.Output
            {
                ValueDataObject = new()
                {
                    IdHeader = -1,
                    Value = string.Empty,
                    Type = string.Empty,
                }
            });
        }

        // Values keep their raw JSON text and carry the detail form's type code and order for
        // later sorting.
        var result = new GetPropertyObjectValue.Output
        {
            ValueDataObject = new()
            {
                IdHeader = input.DetailForm.Id,
                Value = value.ToString(),
                Type = input.DetailForm.TypeDataTypeDataCode,
                Order = input.DetailForm.Order
            }
        };

        return Task.FromResult(result);
    }

    /// <summary>
    /// Reads the object's row from the form's destination table and creates one field per
    /// column-backed detail form.
    /// </summary>
    private async Task<List<FieldsGOFBIWVR>> FillColumnsWithValues(int idObject, List<ViewGenDetailFormObject> detailColumnsForms, ViewGenFormObject form)
    {
        // A null or zero table id means the form has no destination table, so no column fields are
        // produced.
        async Task<List<FieldsGOFBIWVR>> Control(int? idTable)
        {
            List<FieldsGOFBIWVR> fields = [];
            if (idTable is null or 0)
            {
                return fields;
            }

            var genObject = await _tableService.GetDataTableByIdObject(idTable.GetValueOrDefault(), idObject);

            foreach (var detailForm in detailColumnsForms)
            {
                var field = _mapper.Map<FieldsGOFBIWVR>(detailForm) ?? throw new ArgumentNullException(nameof(detailForm));
                field.IsChild = false;

                // Indexes the row by the transformed column name; a missing property gives a null
                // node and therefore no value.
                var node = genObject[GeneralHelper.TransformColumnToProperty(detailForm.ColumnsColumn, true)];

                //Validate is a value is a foreign key
                var value = node?.AsValue();

                // "id_" columns are foreign keys and go into SelectedValue as a single id, using 0
                // when the value is missing or null.
                if (detailForm.ColumnsColumn.StartsWith("id_"))
                {
                    field.SelectedValue = new()
                    {
                        (int?)value ?? 0,
                    };
                }
                else
                {
                    field.TextValue = value?.ToString() ?? null;
                }

                fields.Add(field);
            }

            return fields;
        }

        var fields = await Control(form.IdTableDestination);

        return fields;
    }

    /// <summary>
    /// Builds attribute-backed fields with their stored values, child flags and resolved file
    /// codes. Forms lacking attribute settings or a result table get an empty list.
    /// </summary>
    private async Task<List<FieldsGOFBIWVR>> FillAttributesWithValues(int idObject, List<ViewGenDetailFormObject> detailColumnsForms, ViewGenFormObject form)
    {
        if (form.IdSettingAttributes == 0 || form.GenSettingAttributesIdTableResult == 0)
        {
            return [];
        }

        var attributesResultTask = _attributeRepository.GetAttributeValueByIdObject(
            idObject,
            form.GenSettingAttributesIdTableResult.GetValueOrDefault()
        );

        var detailFormsDependienteTask = _detailFormService.GetDependentsByIdForm(form.Id);

        // Attribute values and the list of dependent detail forms are loaded concurrently; both
        // are needed in the loop.
        await Task.WhenAll(attributesResultTask, detailFormsDependienteTask);

        //Get Filename by hash
        var filesCode = await GetFilesCodeByHashes(detailColumnsForms, attributesResultTask.Result);

        var attributeList = new List<FieldsGOFBIWVR>();
        foreach (var detailForm in detailColumnsForms)
        {
            var field = _mapper.Map<FieldsGOFBIWVR>(detailForm) ?? throw new ArgumentNullException(nameof(detailForm));
            // A field counts as a child when the form's dependent list contains its detail form
            // id.
            field.IsChild = detailFormsDependienteTask.Result.FirstOrDefault(x => x.Id == detailForm.Id) is not null;
            field.IsAttribute = true;

            var attributesResult = attributesResultTask.Result
                .Where(x => x.IdAttribute == detailForm.IdAttribute)
                .ToList();

            // Fields without stored rows are still added, just without text or selected values.
            if (attributesResult.Count > 0)
            {
                var attributeResult = attributesResult?.FirstOrDefault();
                var textValue = attributeResult?.ObjectAttribute;

                // For files the text value becomes the JSON of code and comment, or an empty
                // string when no code was found for the stored hash.
                if (detailForm.IdTypeData == (int)TypeDataEnum.File)
                {
                    var fileValue = new FileTextValueModel
                    {
                        Code = filesCode.FirstOrDefault(x => x.Item1 == attributeResult?.ObjectAttributeCode).Item2 ?? string.Empty,
                        Comment = attributeResult?.ObjectAttribute ?? string.Empty,
                    };

                    textValue = string.IsNullOrEmpty(fileValue.Code) ? string.Empty : fileValue.ToJson(false);
                }

                field.TextValue = textValue;
                // Every stored row for the attribute may carry an option id, so multiple
                // selections come back as all positive option ids.
                field.SelectedValue = attributesResult?.Where(x => x.IdOptionAttribute > 0)
                        .Select(x => x.IdOptionAttribute)
                        .ToList();
            }

            attributeList.Add(field);
        }

        return attributeList;
    }

    /// <summary>
    /// Validates and maps the request, fills a JSON template of the destination table's entity,
    /// checks unique columns and inserts the row. Attributes are stored only after the new object
    /// id is known.
    /// </summary>
    public async Task<InsertObjectFormResponse> InsertObjectForm(InsertObjectFormRequest request)
    {
        var objectMapped = await MapObjectForm(_mapper.Map<MapObjectForm.Input>(request)
            ?? throw new ArgumentNullException(nameof(request)));

        var requestTable = await GetJsonRequest(objectMapped);

        // Runs before the unique check so the copied parent value is part of the validated and
        // inserted body.
        AssignMainField(objectMapped, ref requestTable);

        await ValidateUniqueValues(
            objectMapped.Form.IdTableDestination,
            requestTable,
            objectMapped.DetailForms
        );

        // The id is forced to 0 in the body for the insert, whether or not the template already
        // had an "id" key.
        int idObject = default;
        if (requestTable.ContainsKey("id"))
        {
            requestTable["id"] = idObject;
        }
        else
        {
            requestTable.Add("id", idObject);
        }

        var result = await _tableService.InsertDataByTable(objectMapped.MainTable.EntityName, requestTable);
        var resultJson = result?.ToJsonObject();
        // The insert counts as failed unless the response JSON has an "id" that reads as a
        // positive integer; that id is reused for the attributes.
        if (resultJson is null || !(resultJson["id"]?.TryGetValue(out idObject) ?? false) || idObject <= 0)
        {
            throw new ApiException(StatusCodeEnum.InternalServerError, "Uncreated object");
        }

        //Update attributes with IdObject
        if (objectMapped.Form.IdSettingAttributes > 0)
        {
            // Attribute rows were mapped without an object id for a new object, so each one is
            // stamped with the created id before saving.
            objectMapped.AttributesMapped.ValuesAttributes.ForEach(x => x.IdObject = idObject);
            await InsertUpdateValueAttributes(objectMapped);
        }

        return new()
        {
            IdObject = idObject
        };
    }

    /// <summary>
    /// Loads the existing row as the template, overlays the mapped column values, pins the id to
    /// the requested object and saves. Attributes are written after the row update succeeds.
    /// </summary>
    public async Task UpdateObjectForm(UpdateObjectFormRequest request)
    {
        var objectMapped = await MapObjectForm(_mapper.Map<MapObjectForm.Input>(request)
            ?? throw new ArgumentNullException(nameof(request)));

        var requestTable = await _tableService.GetDataTableByIdObject(objectMapped.Form.IdTableDestination, request.IdObject);

        // Using the current row as the template keeps columns that the form does not cover at
        // their stored values.
        var mainbodyRequest = objectMapped.MainObjectMapped.ValuesObject.MapIntoTemplate(requestTable);
        AssignMainField(objectMapped, ref mainbodyRequest);

        // The id is set after AssignMainField and before validation, so the unique check sees the
        // body exactly as it will be saved.
        if (mainbodyRequest.ContainsKey("id"))
        {
            mainbodyRequest["id"] = request.IdObject;
        }
        else
        {
            mainbodyRequest.Add("id", request.IdObject);
        }

        await ValidateUniqueValues(
            objectMapped.Form.IdTableDestination,
            mainbodyRequest,
            objectMapped.DetailForms
        );

        var result = await _tableService.UpdateDataByTable(objectMapped.MainTable.EntityName, mainbodyRequest);

        if (!result)
        {
            throw new ApiException(StatusCodeEnum.InternalServerError, "Unupdated object");
        }

        if (objectMapped.Form.IdSettingAttributes > 0)
        {
            await InsertUpdateValueAttributes(objectMapped);
        }
    }

    /// <summary>
    /// Resolves the form's destination table and deletes the object row from it; a false result
    /// from the table service is reported as BadRequest.
    /// </summary>
    public async Task DeleteObjectFormByIdObject(
        int idForm,
        int idOject
    )
    {
        var mainObject = await _formService.GetById(idForm) ?? throw new ApiException(StatusCodeEnum.NotFound);
        var mainTable = await _tableService.GetTable(mainObject.IdTableDestination)
            ?? throw new ArgumentNullException("mainTable");

        var result = await _tableService.DeleteDataByTable(mainTable.EntityName, idOject);

        if (!result)
        {
            throw new ApiException(StatusCodeEnum.BadRequest, "Object was not deleted");
        }
    }

    /// <summary>
    /// Maps the summary returned by the form service straight into the response.
    /// </summary>
    public async Task<GetSummaryObjectFormResponse> GetSummaryObjectForm(int id)
    {
        var response = await _formService.GetSummaryObject(id);
        return new GetSummaryObjectFormResponse
        {
            Summary = _mapper.Map<List<SummaryGSOFR>>(response.Summary),
        };
    }

    /// <summary>
    /// Finds the form bound to the equipment catalog entry, builds it like GetObjectFormById, and
    /// adds the form id to the response.
    /// </summary>
    public async Task<GetObjectFormByIdCatalogEquipmentResponse> GetObjectFormByIdCatalogEquipment(
        int idCatalogEquipment
    )
    {
        var formCatalogEquipment = await _formService.GetByIdCatalogEquipment(idCatalogEquipment)
            ?? throw new ApiException(StatusCodeEnum.NotFound, "formCatalogEquipment");

        var response = await GetObjectFormById(formCatalogEquipment.IdForm);

        var result = _mapper.Map<GetObjectFormByIdCatalogEquipmentResponse>(response);
        result.IdForm = formCatalogEquipment.IdForm;

        return result;
    }

    /// <summary>
    /// Lists an equipment's components with the form each one uses, plus each distinct form built
    /// once.
    /// </summary>
    public async Task<GetObjectComponentFormByIdEquipmentResponse> GetObjectComponentFormByIdEquipment(
        int idEquipment
    )
    {
        var formsCatalogEquipmentTask = _formService.GetFormsComponentsByIdEquipment(idEquipment);
        var componentsTask = _equipmentRepository.GetComponentsByIdEquipment(idEquipment);

        await Task.WhenAll(formsCatalogEquipmentTask, componentsTask);

        //create the list of components.
        var components = componentsTask.Result.Select(x => new ComponentGOCFBIER
        {
            Id = x.Id,
            Name = x.Equipment,
            Code = x.EquipmentSerial,
            IdForm = formsCatalogEquipmentTask.Result
                .FirstOrDefault(c => c.IdCatalogEquipment == x.IdCatalogEquipment)?.IdForm,
        }).ToList();

        //Create the list of form by components.
        var formsByIdResponseTask = formsCatalogEquipmentTask.Result
            .GroupBy(x => new { x.IdForm })
            .Select(x => new
            {
                x.Key.IdForm,
                FormTask = GetObjectFormById(x.Key.IdForm),
            }).ToList();

        await Task.WhenAll(formsByIdResponseTask.Select(x => x.FormTask));

        var forms = formsByIdResponseTask.Select(x =>
            {
                var form = _mapper.Map<FormGOCFBIER>(x.FormTask.Result);
                form.IdForm = x.IdForm;
                return form;
            }
        ).ToList();

        return new GetObjectComponentFormByIdEquipmentResponse
        {
            Components = components,
            Forms = forms
        };
    }

    /// <summary>
    /// Passes the form id and object ids to the form service and maps the returned values.
    /// </summary>
    public async Task<GetMainValuesResponse> GetMainValues(GetMainValuesRequest request)
    {
        var response = await _formService.GetMainValuesByForm(request.IdForm, request.IdObjects);

        return new GetMainValuesResponse
        {
            Values = _mapper.Map<List<ValueGMVR>>(response.Values),
        };
    }

    /// <summary>
    /// Rebuilds a table's display expression from the columns the request picks, in the request's
    /// order.
    /// </summary>
    public async Task UpdateCmmConfiguration(
        int id,
        UpdateCmmConfigurationRequest request
    )
    {
        //Get the columns ordered
        var columns = await _columnService.GetByForm(id);

        // The join drops request columns that do not belong to the form, and the result is sorted
        // by the requested Order.
        columns = request.Columns
            .Join(
                columns,
                columnForm => columnForm.Id,
                column => column.Id,
                (columnForm, column) => new { columnForm, column }
            )
            .OrderBy(a => a.columnForm.Order)
            .Select(a => a.column)
            .ToList();

        // The separator and the wrapper below turn columns "a" and "b" into "'[', [a], ']', '[',
        // [b], ']'".
        string columnsTogether = string.Join(
            @"], ']', '[', [",
            columns.Select(x => x.Column)
        );

        // An empty join means no valid column matched, which is rejected before any update.
        if (string.IsNullOrEmpty(columnsTogether))
        {
            throw new ApiException(StatusCodeEnum.BadRequest, "Must choose valid columns");
        }

        columnsTogether = @"'[', [" + columnsTogether + @"], ']'";

        // The table id is taken from the first column, since all selected columns are expected to
        // belong to the same table.
        await _tableService.UpdateCmmConfiguration(
            columns.First().IdTable,
            columnsTogether
        );
    }

    #region PRIVATE

    /// <summary>
    /// Loads the form and its detail forms concurrently, then maps column-backed and
    /// attribute-backed fields separately. All validation errors from both mappings are collected
    /// into a single exception.
    /// </summary>
    private async Task<MapObjectForm.Output> MapObjectForm(MapObjectForm.Input input)
    {
        var detailFormsTask = _detailFormService.GetDetailFormFullByIdForm(input.IdForm);
        var formTask = _formService.GetFullById(input.IdForm);

        await Task.WhenAll(detailFormsTask, formTask);

        if (detailFormsTask.Result.Count == 0)
        {
            throw new ApiException(StatusCodeEnum.NotFound, nameof(detailFormsTask));
        }

        if (formTask.Result is null)
        {
            throw new ApiException(StatusCodeEnum.NotFound, nameof(formTask));
        }

        // Column detail forms feed the JSON body and attribute detail forms feed the attribute
        // rows; the two sets are told apart by which id is positive.
        var mapMainObjectTask = MapMainObject(new()
        {
            DetailForms = detailFormsTask.Result
                    .Where(x => x.IdColumn > 0)
                    .ToList(),
            ObjectForm = input,
        });

        var mapAttributesTask = MapAttributes(new()
        {
            DetailForms = detailFormsTask.Result
                    .Where(x => x.IdAttribute > 0)
                    .ToList(),
            Form = formTask.Result,
            ObjectForm = input,
        });

        var mainTableTask = _tableService.GetTable(formTask.Result.IdTableDestination);
        // When the form has no parent table, table id 0 is requested and a null parent table is
        // tolerated.
        var parentTableTask = _tableService.GetTable(formTask.Result.TablesDestinationIdTableParent.GetValueOrDefault());

        await Task.WhenAll(mapMainObjectTask, mapAttributesTask, parentTableTask, mainTableTask);

        var invalidFields = new List<DetailInvalidFieldModel>();
        invalidFields.AddRange(mapMainObjectTask.Result.InvalidFields);
        invalidFields.AddRange(mapAttributesTask.Result.InvalidFields);

        // Errors are gathered from both mappings before throwing, so the caller gets every wrong
        // field at once.
        if (invalidFields.Count > 0)
        {
            throw new ApiException(invalidFields, "One or more fields are wrong");
        }

        return new()
        {
            Form = formTask.Result,
            DetailForms = detailFormsTask.Result,
            MainTable = mainTableTask.Result ?? throw new ArgumentNullException(nameof(formTask.Result.IdTableDestination)),
            ParentTable = parentTableTask.Result,
            MainObjectMapped = mapMainObjectTask.Result,
            AttributesMapped = mapAttributesTask.Result,
        };
    }

    /// <summary>
    /// Builds the column JSON body from the submitted fields and collects validation errors; it
    /// returns a completed task.
    /// </summary>
    private static Task<MapMainObject.Output> MapMainObject(MapMainObject.Input input)
    {
        var invalidFields = new List<DetailInvalidFieldModel>();
        JsonObject jsonRequest = new();

        foreach (var detailForm in input.DetailForms)
        {
            var field = input.ObjectForm.Fields
                .FirstOrDefault(x => x.Id == detailForm.Id);

            // A field with errors is left out of the body; the caller throws when any errors
            // exist.
            var invalidField = IsValidFieldValue(field, detailForm);
            if (invalidField is not null)
            {
                invalidFields.Add(invalidField);
            }
            else
            {
                // List types store the first selected id as text, other types store TextValue.
                // When neither is present, the detail form's Default is used.
                var selectedValue = ((TypeDataEnum)detailForm.IdTypeData).IsList()
                    ? (field?.SelectedValue is { Count: > 0 } selected ? selected[0].ToString() : null)
                    : field?.TextValue;

                jsonRequest.Add(GeneralHelper.TransformColumnToProperty(detailForm.ColumnsColumn, false), selectedValue ?? detailForm.Default);
            }
        }

        return Task.FromResult(new MapMainObject.Output
        {
            ValuesObject = jsonRequest,
            InvalidFields = invalidFields
        });
    }

    /// <summary>
    /// Converts submitted attribute fields into attribute rows, one per selected option, after
    /// hashing any signature payloads. Forms without attribute settings return empty lists.
    /// </summary>
    private static Task<MapAttributes.Output> MapAttributes(MapAttributes.Input input)
    {
        List<TableResultAttributeObject> attributesObject = new();
        List<DetailInvalidFieldModel> invalidFields = new();

        if (input.Form.IdSettingAttributes == 0)
        {
            return Task.FromResult(new MapAttributes.Output
            {
                ValuesAttributes = attributesObject,
                InvalidFields = invalidFields,
                Signatures = [],
            });
        }

        // Must run before the loop: it replaces each signature field's base64 text with its hash,
        // so the stored attribute text is the hash.
        var signaturesRequest = MapSignatureAttributes(ref input);

        foreach (var detailForm in input.DetailForms)
        {
            string text;
            string? code = null;

            var field = input.ObjectForm.Fields.FirstOrDefault(x => x.Id == detailForm.Id);
            var invalidField = IsValidFieldValue(field, detailForm);

            if (invalidField is not null)
            {
                invalidFields.Add(invalidField);
            }
            else if (field is not null)
            {
                // Multiple selection makes one row per chosen option; a single list keeps only the
                // first; other types get one row with option id 0.
                List<int> selecteds;
                if (((TypeDataEnum)detailForm.IdTypeData).IsMultipleSelection())
                {
                    selecteds = field?.SelectedValue ?? [];
                }
                else if (((TypeDataEnum)detailForm.IdTypeData).IsList())
                {
                    selecteds = field?.SelectedValue is not null
                        ? [field.SelectedValue.FirstOrDefault()]
                        : [];
                }
                else
                {
                    selecteds = [0];
                }

                foreach (var idoption in selecteds)
                {
                    switch (detailForm.IdTypeData)
                    {
                        case (int)TypeDataEnum.File:
                            // File fields carry JSON with a comment and code: the comment becomes
                            // the text and the code is stored next to it.
                            var archive = GetFileValue(field?.TextValue);
                            text = archive?.Comment ?? string.Empty;
                            code = archive?.Code;
                            break;
                        default:
                            // List types without comments store an empty text; other types store
                            // the submitted text.
                            text = !((TypeDataEnum)detailForm.IdTypeData).IsListNoComment()
                                ? field?.TextValue ?? string.Empty
                                : string.Empty;
                            break;
                    }

                    attributesObject.Add(new()
                    {
                        ObjectAttribute = text,
                        ObjectAttributeCode = code,
                        IdAttribute = detailForm.IdAttribute,
                        IdOptionAttribute = idoption,
                        IdObject = input.ObjectForm.IdObject ?? default,
                    });
                }
            }
        }

        return Task.FromResult(new MapAttributes.Output
        {
            ValuesAttributes = attributesObject,
            InvalidFields = invalidFields,
            Signatures = signaturesRequest,
        });
    }

    /// <summary>
    /// Builds one signature insert request per signature field that has a value, holding the
    /// decoded bytes and the SHA-256 hash of the submitted text.
    /// </summary>
    private static List<InsertSignatureRequest> MapSignatureAttributes(ref MapAttributes.Input input)
    {
        const int idSignTypeData = (int)TypeDataEnum.Sign;
        List<InsertSignatureRequest> request = [];
        List<MapObjectForm.FieldsMOFI> prefilledFields = input.DetailForms
            .Where(df => df.IdTypeData == idSignTypeData)
            .Join(
                input.ObjectForm.Fields,
                detailForm => detailForm.Id,
                attributeData => attributeData.Id,
                (detailForm, attributeData) => attributeData
            )
            .Where(x => !string.IsNullOrEmpty(x.TextValue))
            .ToList();

        foreach (var attributeData in prefilledFields)
        {
            // The hash is taken from the base64 text as submitted, not from the decoded bytes.
            var hash = CryptographyHelper.CreateHashSHA256(attributeData.TextValue!);
            request.Add(new()
            {
                HashSignature = hash,
                Binaryfile = Convert.FromBase64String(attributeData.TextValue)
            });

            // Writes the hash back into the submitted field, so later mapping stores the hash in
            // place of the payload.
            input.ObjectForm.Fields.First(y => y.Id == attributeData.Id).TextValue = hash;
        }

        return request;
    }

    /// <summary>
    /// Returns null for a valid field, or one error entry holding all messages found for this
    /// detail form. A missing field is treated like an empty one.
    /// </summary>
    private static DetailInvalidFieldModel? IsValidFieldValue(MapObjectForm.FieldsMOFI? field, ViewGenDetailFormObject detailForm)
    {
        var typeData = (TypeDataEnum)detailForm.IdTypeData;
        List<string> errors = new();

        // Since && binds tighter than ||, a value is required when the field is mandatory, or when
        // it is column-backed, the column is not nullable and there is no default.
        if (detailForm.IsMandatory || detailForm.IdColumn is > 0 && !detailForm.ColumnsIsNullable && string.IsNullOrEmpty(detailForm.Default))
        {
            switch (typeData)
            {
                //Selects
                case TypeDataEnum.List:
                case TypeDataEnum.ConditionalList:
                case TypeDataEnum.ListNoComment:
                case TypeDataEnum.ConditionalListNoComment:
                case TypeDataEnum.MultipleSelectionNoComment:
                case TypeDataEnum.MultipleSelection:
                    // Selections fail when the list is missing or empty, or when every selected id
                    // is zero or negative.
                    if (field?.SelectedValue is null or { Count: 0 } || field.SelectedValue.All(x => x <= 0))
                    {
                        errors.Add("Required value");
                    }
                    break;

                //Text inputs
                case TypeDataEnum.ShortText:
                case TypeDataEnum.Number:
                case TypeDataEnum.DateTime:
                case TypeDataEnum.LongText:
                case TypeDataEnum.Boolean:
                case TypeDataEnum.DateOnly:
                    if (string.IsNullOrWhiteSpace(field?.TextValue))
                    {
                        errors.Add("Required value");
                    }
                    break;

                //Files
                case TypeDataEnum.File:
                    // A required file needs JSON that parses and has a non-blank Code.
                    var file = GetFileValue(field?.TextValue);
                    if (string.IsNullOrWhiteSpace(file?.Code ?? string.Empty))
                    {
                        errors.Add("Required value");
                    }
                    break;
            }
        }

        // Format checks run only on non-empty text, so an empty optional field passes.
        if (!string.IsNullOrEmpty(field?.TextValue))
        {
            switch (typeData)
            {
                case TypeDataEnum.Number:
                    // Numbers, dates and booleans are parsed with the current culture's rules;
                    // they are only checked, not converted.
                    if (!double.TryParse(field?.TextValue, out double _))
                    {
                        errors.Add($"Must be a number value");
                    }
                    break;

                case TypeDataEnum.DateTime:
                    if (!DateTime.TryParse(field?.TextValue, out DateTime _))
                    {
                        errors.Add($"Must be a date time value");
                    }
                    break;

                case TypeDataEnum.DateOnly:
                    if (!DateOnly.TryParse(field?.TextValue, out DateOnly _))
                    {
                        errors.Add($"Must be a date only value");
                    }
                    break;

                case TypeDataEnum.Boolean:
                    if (!bool.TryParse(field?.TextValue, out bool _))
                    {
                        errors.Add($"Must be a true or false value");
                    }
                    break;

                case TypeDataEnum.File:
                    if (GetFileValue(field?.TextValue) is null)
                    {
                        // The message shows the expected JSON shape built from an empty file
                        // model.
                        var jsonFormat = GetJsonFileValueFormat();
                        errors.Add($"Must be a {jsonFormat} format");
                    }
                    break;
            }
        }

        //Num length
        if (typeData is TypeDataEnum.ShortText or TypeDataEnum.LongText)
        {
            // Text longer than the column size fails, e.g. 60 characters for a column of size 50.
            // Attribute fields have no column and skip this check.
            if (detailForm.IdColumn is > 0 && detailForm.ColumnsSize < field?.TextValue?.Length)
            {
                errors.Add($"Invalid size");
            }
        }

        //Match expression
        if (!string.IsNullOrWhiteSpace(detailForm.ExpressionRegular))
        {
            if (!string.IsNullOrEmpty(field?.TextValue))
            {
                // The detail form's pattern is applied as given and may match any part of the text
                // unless it is anchored.
                var validate = Regex.IsMatch(field?.TextValue ?? string.Empty, detailForm.ExpressionRegular);

                if (!validate)
                {
                    errors.Add("The value does not match with regular expression");
                }
            }
        }

        if (errors.Count > 0)
        {
            var invaldField = new DetailInvalidFieldModel
            {
                Id = detailForm.Id,
                Field = detailForm.DetailForm,
                Errors = errors,
            };

            return invaldField;
        }

        return null;
    }

    /// <summary>
    /// Sends the body's values for the table's unique columns to the column service. Each column
    /// reported as duplicated becomes an error on its detail form, and all of them are thrown
    /// together.
    /// </summary>
    private async Task ValidateUniqueValues(int idTable, JsonObject jsonObject, List<ViewGenDetailFormObject> detailForms)
    {
        var columnsName = await _columnService.GetUniqueColumnsByIdTable(idTable);

        ValidateUniqueData.Input input = new()
        {
            Data = new()
        };

        List<DetailInvalidFieldModel> invalidFields = new();

        foreach (var columnName in columnsName)
        {
            // Keys the body by raw column name; unique columns with no value in the body are not
            // checked.
            if (jsonObject?[columnName.Column] is not null)
            {
                input.Data.Add(new()
                {
                    IdColumn = columnName.Id,
                    Value = jsonObject?[columnName.Column]?.ToString() ?? string.Empty,
                });
            }
        }

        var result = await _columnService.ValidateUniqueData(input);

        // Expects each returned column id to have a detail form. The shared list is locked because
        // iterations add to it in parallel.
        Parallel.ForEach(result.Columns, idColumn =>
        {
            var columnInvalid = detailForms.First(x => x.IdColumn == idColumn);

            lock (invalidFields)
            {
                invalidFields.Add(new()
                {
                    Id = columnInvalid.Id,
                    Errors = ["Must be an unique value"],
                    Field = columnInvalid.DetailForm,
                });
            }
        });

        if (invalidFields.Count > 0)
        {
            throw new ApiException(invalidFields, "One or more fields are wrong");
        }
    }

    /// <summary>
    /// Recursively attaches sub forms: children are the forms whose IdForm equals the parent's
    /// IdForm. A parent without children is returned unchanged, which ends the recursion.
    /// </summary>
    private async Task<FormGOFASFBIR> GetSubForm(
        FormGOFASFBIR parentForm,
        List<GenFormObject> allForms
    )
    {
        var forms = allForms.Where(f => f.IdForm == parentForm.IdForm).ToList();

        if (forms.Count == 0)
        {
            return parentForm;
        }

        // Each child is mapped to the response type and expanded further by a recursive call.
        var subFormsTask = _mapper.Map<List<FormGOFASFBIR>>(forms)
            ?.Select(form => GetSubForm(form, allForms))
            .ToList();

        // The fields of the direct children are loaded concurrently with the recursion.
        var fieldsTask = forms.Select(GetFieldsByForm).ToList();

        await Task.WhenAll(subFormsTask);
        await Task.WhenAll(fieldsTask);

        parentForm.SubForms = [
            .. subFormsTask.Select(x =>
            {
                var form = x.Result;
                // Sections are attached by matching each loaded form's Id against the child's
                // IdForm; no match gives empty sections.
                form.Sections = _mapper.Map<List<SectionGOFASFBIR>>(
                    fieldsTask.Where(
                        f => f.Result.Form.Id == form.IdForm
                    ).Select(
                        f => f.Result.Sections
                    )
                    .FirstOrDefault() ?? []
                );

                return form;
            })
        ];

        return parentForm;
    }

    /// <summary>
    /// Loads a form's detail forms, dependents and dependency filters concurrently. It marks child
    /// fields, links parents and children, and groups the fields into sections ordered by section
    /// order.
    /// </summary>
    private async Task<GetFieldsByForm.Output> GetFieldsByForm(GenFormObject formObject)
    {
        var detailFormsTask = _detailFormService.GetDetailFormFullByIdForm(formObject.Id);
        var detailFormsDependienteTask = _detailFormService.GetDependentsByIdForm(formObject.Id);
        var dependentFiltersTask = _detailFormService.GetDependentFiltersByIdForm(formObject.Id);

        await detailFormsTask;
        var fields = _mapper.Map<List<GetFieldsByForm.Field>>(detailFormsTask.Result);

        await detailFormsDependienteTask;
        // Each listed dependent marks its field as a child; every dependent id is expected among
        // the form's fields.
        Parallel.ForEach(detailFormsDependienteTask.Result, dependiente =>
            fields.First(x => x.Id == dependiente.Id).IsChild = true
        );

        await dependentFiltersTask;
        Parallel.ForEach(
            fields.Where(f => !f.IsAttribute).ToList(),
            field => (field.Children, field.Parents) = GetDependentsFields(dependentFiltersTask.Result, field.Id)
        );

        // Same section grouping as GetObjectFormByIdWithValues: section id 0 gives an unnamed
        // section with order 0.
        var sections = detailFormsTask.Result
            .Join(
                fields,
                detailForm => detailForm.Id,
                field => field.Id,
                (detailForm, field) => new { detailForm, field }
            ).GroupBy(
                x => new { x.detailForm.IdSectionForm },
                x => new { x.detailForm, x.field }
            ).Select(grouped => new CYDEVEX.CustomData.Models.Form.GetFieldsByForm.Section
            {
                Name = grouped.Key.IdSectionForm == 0
                    ? null
                    : grouped.Max(x => x.detailForm.GenSectionFormSectionForm),
                Fields = grouped.Select(x => x.field).OrderBy(x => x.Order).ToList(),
                Order = grouped.Key.IdSectionForm == 0
                    ? 0
                    : grouped.Max(x => x.detailForm.GenSectionFormOrder),
            });

        return new()
        {
            Form = formObject,
            Sections = sections.OrderBy(x => x.Order).ToList()
        };
    }

    /// <summary>
    /// Children are the dependents of this field and parents are the fields it depends on. Empty
    /// lists become null, so fields without links carry null.
    /// </summary>
    private static (List<int>? children, List<int>? parents) GetDependentsFields(
        List<GetDependentFiltersByIdFormResponse> dependents,
        int idField
    )
    {
        var result = (
            children: dependents
                .Where(x => x.IdDetailFormIndependent == idField)
                .Select(x => x.IdDetailFormDependent)
                .ToList(),
            parents: dependents
                .Where(x => x.IdDetailFormDependent == idField)
                .Select(x => x.IdDetailFormIndependent)
                .ToList()
        );

        if (result.children.Count == 0)
        {
            result.children = null;
        }

        if (result.parents.Count == 0)
        {
            result.parents = null;
        }

        return result;
    }

    /// <summary>
    /// Reads the "id" of each row; rows without a positive id are left out.
    /// </summary>
    private List<int> GetIdsValue(JsonArray datalist)
    {
        return datalist.Select(x =>
        {
            return ((int?)x?.AsObject()["id"] ?? 0);
        })
        .Where(x => x > 0)
        .ToList();
    }

    /// <summary>
    /// Builds an empty JSON template from the entity class named by the main table. The mapped
    /// column values are then merged into it.
    /// </summary>
    private static async Task<JsonObject> GetJsonRequest(MapObjectForm.Output objectMapped)
    {
        var mainJsonRequest = await GeneralHelper.ClassToJson(
            "CYDEVEX.Transverse.Models.Objects",
            objectMapped.MainTable.GetTableNameObject(),
            false
        ) ?? throw new ArgumentNullException(objectMapped.MainTable.TablePascal + " cannot cast to Json format");

        return objectMapped.MainObjectMapped.ValuesObject.MapIntoTemplate(mainJsonRequest);
    }

    /// <summary>
    /// When the parent table's entity name is also one of the form's columns, its mapped value is
    /// copied to the property named from the main table. That name drops the table's first three
    /// characters and is camel-cased.
    /// </summary>
    private static void AssignMainField(MapObjectForm.Output objectMapped, ref JsonObject mainJsonRequest)
    {
        string? mainParentField = objectMapped.ParentTable?.EntityName;
        var propertyMainName = objectMapped.MainTable.TablePascal[3..].ToCamelCase(false);

        if (!string.IsNullOrEmpty(mainParentField) && objectMapped.DetailForms.Any(x => x.ColumnsColumn == mainParentField))
        {
            mainJsonRequest[propertyMainName] = objectMapped.MainObjectMapped.ValuesObject[mainParentField]?.ToString();
        }
    }

    /// <summary>
    /// Returns null when the text is not valid file JSON, so callers can treat bad input as
    /// missing.
    /// </summary>
    private static FileTextValueModel? GetFileValue(string? json)
    {
        try
        {
            return json?.JsonToObject<FileTextValueModel>();
        }
        catch
        {
            return null;
        }
    }

    private static string GetJsonFileValueFormat() => new FileTextValueModel { Code = string.Empty, Comment = string.Empty }.ToJson(false);

    /// <summary>
    /// Collects the stored hashes of file attributes and resolves them to (hash, code) pairs
    /// through file storage; no hashes means no query.
    /// </summary>
    private async Task<List<(string, string)>> GetFilesCodeByHashes(
        List<ViewGenDetailFormObject> detailForms,
        List<TableResultAttributeObject> tableResultAttributeObjects
    )
    {
        //GetFileNames
        var hashes = detailForms
            .Where(x => x.IdTypeData == (int)TypeDataEnum.File)
            .Join(
                tableResultAttributeObjects,
                detailForm => detailForm.IdAttribute,
                attribute => attribute.IdAttribute,
                (detailForm, attribute) => attribute.ObjectAttributeCode
            ).ToList();

        if (hashes.Count == 0)
        {
            return [];
        }

        var filenameResult = await _fileStorageRepository.GetSetCodeByHashes(hashes);
        return filenameResult.Select(x => (x.Hash, x.Code)).ToList();
    }

    /// <summary>
    /// Saves the attribute rows to the form's result table and inserts the signatures concurrently.
    /// Only the attribute save result is checked, and it throws when false.
    /// </summary>
    private async Task InsertUpdateValueAttributes(MapObjectForm.Output objectMapped)
    {
        var attributesCreatedTask = _attributeRepository.InsertUpdateValueAttributes(
            objectMapped.Form.GenSettingAttributesIdTableResult.GetValueOrDefault(),
            objectMapped.AttributesMapped.ValuesAttributes
        );

        var signsCreatedTask = _signRepository.Insert(objectMapped.AttributesMapped.Signatures);

        await Task.WhenAll(attributesCreatedTask, signsCreatedTask);

        if (!attributesCreatedTask.Result)
        {
            throw new ApiException(StatusCodeEnum.InternalServerError, "Uncreated or unupdated attributes");
        }
    }
    #endregion
}
