using AutoMapper;

namespace CYDEVEX.Transverse.Profiles;

/// <summary>
/// Maps every object of this library to its DTO of the same name and back
/// (GenZoneObject ↔ GenZoneDTO, ViewGenZoneObject ↔ ViewGenZoneDTO, …).
/// </summary>
public class GeneralDTOObjectProfile : Profile
{
    public GeneralDTOObjectProfile()
    {
        var types = typeof(GeneralDTOObjectProfile).Assembly.GetTypes()
            .Where(type => type.IsClass && !type.IsAbstract && !type.IsNested)
            .ToList();
        var dtos = types
            .Where(type => type.Namespace == "CYDEVEX.Transverse.Models.DTOs" && type.Name.EndsWith("DTO"))
            .ToDictionary(type => type.Name[..^"DTO".Length]);

        foreach (var objectType in types.Where(type => type.Namespace == "CYDEVEX.Transverse.Models.Objects" && type.Name.EndsWith("Object")))
        {
            if (dtos.TryGetValue(objectType.Name[..^"Object".Length], out var dtoType))
                CreateMap(objectType, dtoType).ReverseMap();
        }
    }
}
