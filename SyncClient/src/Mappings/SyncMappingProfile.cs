using AutoMapper;
using AutoMapper.Internal;

namespace SyncClient.Mappings;

/// <summary>
/// DTO to entity maps (sync-in) and entity to DTO maps (sync-out) for every DTO of Dtos named after an entity of Entities.
/// The pairs that the Web API's AutomapperProfile (linked into this project) already declares are taken from there.
/// </summary>
public class SyncMappingProfile : Profile
{
    public SyncMappingProfile()
    {
        var sharedMaps = new MapperConfiguration(cfg => cfg.AddProfile<AutomapperProfile>())
            .Internal()
            .GetAllTypeMaps()
            .Select(x => (x.SourceType, x.DestinationType))
            .ToHashSet();

        var entityTypes = typeof(Entities.Entities.Style).Assembly.GetTypes()
            .Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericType && t.Namespace == "Entities.Entities")
            .GroupBy(t => t.Name)
            .ToDictionary(g => g.Key, g => g.First());

        foreach (var dtoType in typeof(Dtos.StyleDto).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericType && t.Name.EndsWith("Dto")))
        {
            if (!entityTypes.TryGetValue(dtoType.Name[..^3], out var entityType))
                continue;

            if (!sharedMaps.Contains((dtoType, entityType)))
                CreateMap(dtoType, entityType);
            if (!sharedMaps.Contains((entityType, dtoType)))
                CreateMap(entityType, dtoType);
        }
    }
}
