/*
 * Service for PAGE records, with the same lookup flow and the same stamped, validated Create and
 * Edit flow as the other services, plus a lookup of pages by map id.
 */
using System.Collections.Generic;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class PageService : IPageService
    {
        private readonly IPageRepository _pageRepository;

        public PageService(IPageRepository pageRepository)
        {
            _pageRepository = pageRepository;
        }

        public PAGE GetPageById(int idPage)
        {
            return _pageRepository.GetPageById(idPage);
        }

        public List<PAGE> GetPage()
        {
            return _pageRepository.GetPage();
        }

        public List<PAGE> GetPage(PAGE page)
        {
            return _pageRepository.GetPage(page);
        }
        /// <summary>
        /// The update stamp is applied before the check, so it is already on the object if
        /// validation throws.
        /// </summary>
        public void Edit(PAGE page)
        {
            page.SetValueDefaultToUpdate();
            page.ValidateEdit(_pageRepository.ValidateEdit(page));
            _pageRepository.Edit(page);
        }

        public int Create(PAGE page)
        {
            page.SetValueDefaultToInsert();
            page.ValidateCreate(_pageRepository.ValidateCreate(page));
            return _pageRepository.Create(page);
        }

        /// <summary>
        /// Pages for one map come straight from the repository, with no processing here.
        /// </summary>
        public List<PAGE> GetPageByIdMap(int idMap)
        {
            return _pageRepository.GetPageByIdMap(idMap);
        }
    }
}
