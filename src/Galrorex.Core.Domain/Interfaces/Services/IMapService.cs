/*
 * Service contract for MAP records: lookups, Create returning an int, and edit. It has no delete.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IMapService
    {
        MAP GetMapById(int idMap);
        List<MAP> GetMap();
        List<MAP> GetMap(MAP map);
        void Edit(MAP map);
        int Create(MAP map);

    }
}
