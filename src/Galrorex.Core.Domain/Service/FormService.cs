/*
 * Service for Form records that offers only lookups and Edit; there is no Create or Delete here.
 */
using System.Collections.Generic;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class FormService : IFormService
    {
        private readonly IFormRepository _formRepository;
        public FormService(IFormRepository formRepository)
        {
            _formRepository = formRepository;
        }

        public Form GetById(int id)
        {
            return _formRepository.GetById(id);
        }

        public List<Form> Get()
        {
            return _formRepository.Get();
        }

        public List<Form> Get(Form form)
        {
            return _formRepository.Get(form);
        }

        /// <summary>
        /// Edit stamps the update defaults and lets the form check itself against the repository's
        /// ValidateEdit result. It saves only if that check does not throw.
        /// </summary>
        public void Edit(Form form)
        {
            form.SetValueDefaultToUpdate();
            form.ValidateEdit(_formRepository.ValidateEdit(form));
            _formRepository.Edit(form);
        }
    }
}
