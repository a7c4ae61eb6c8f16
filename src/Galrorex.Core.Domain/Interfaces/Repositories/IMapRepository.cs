/*
 * Repository contract for MAP records: lookup by id or by example, Create returning an int, edit,
 * and two validate methods. It has no delete.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface IMapRepository
    {
        MAP GetMapById(int idMap);
        List<MAP> GetMap();
        List<MAP> GetMap(MAP map);
        int Create(MAP map);
        void Edit(MAP map);
        MAP ValidateCreate(MAP map);
        MAP ValidateEdit(MAP map);

    }
}
