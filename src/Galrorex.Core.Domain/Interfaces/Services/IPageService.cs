/*
 * Service contract for PAGE records that adds a list of pages for a map id. It has no delete.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IPageService
    {
        PAGE GetPageById(int idPage);
        List<PAGE> GetPage();
        List<PAGE> GetPage(PAGE page);
        void Edit(PAGE page);
        int Create(PAGE page);
        List<PAGE> GetPageByIdMap(int idMap);

    }
}
