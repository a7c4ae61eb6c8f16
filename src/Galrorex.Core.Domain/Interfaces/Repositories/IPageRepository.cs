/*
 * Repository contract for PAGE records, shaped like the MAP one, with an extra query listing the
 * pages for a map id and no delete.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface IPageRepository
    {
        PAGE GetPageById(int idPage);
        List<PAGE> GetPage();
        List<PAGE> GetPage(PAGE page);
        int Create(PAGE page);
        void Edit(PAGE page);
        PAGE ValidateCreate(PAGE page);
        PAGE ValidateEdit(PAGE page);
        List<PAGE> GetPageByIdMap(int idMap);

    }
}
