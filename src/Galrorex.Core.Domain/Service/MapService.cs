/*
 * Service for MAP records. It forwards lookups to the repository. For Create and Edit, it stamps
 * audit fields and runs the entity's check on the repository's validation result before saving.
 */
using System.Collections.Generic;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class MapService : IMapService
    {
        private readonly IMapRepository _mapRepository;

        public MapService(IMapRepository mapRepository)
        {
            _mapRepository = mapRepository;
        }

        public MAP GetMapById(int idMap)
        {
            return _mapRepository.GetMapById(idMap);
        }

        public List<MAP> GetMap()
        {
            return _mapRepository.GetMap();
        }

        public List<MAP> GetMap(MAP map)
        {
            return _mapRepository.GetMap(map);
        }

        /// <summary>
        /// Edit saves only when the entity check does not throw.
        /// </summary>
        public void Edit(MAP map)
        {
            map.SetValueDefaultToUpdate();
            map.ValidateEdit(_mapRepository.ValidateEdit(map));
            _mapRepository.Edit(map);
        }

        /// <summary>
        /// Returns the repository's int result; the check runs after the insert defaults are
        /// stamped.
        /// </summary>
        public int Create(MAP map)
        {
            map.SetValueDefaultToInsert();
            map.ValidateCreate(_mapRepository.ValidateCreate(map));
            return _mapRepository.Create(map);
        }
    }
}
