/*
 * Service for ProfileXForm links with explicit interface members, so callers must hold an
 * IProfileXFormService. Lookups pass to the repository. Create and Edit stamp audit fields, run
 * the entity check on the repository's validation result, and save. Delete first looks the link
 * up.
 */
using System;
using System.Collections.Generic;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class ProfileXFormService : IProfileXFormService
    {
        private readonly IProfileXFormRepository _profileXFormRepository;

        public ProfileXFormService(IProfileXFormRepository profileXFormRepository)
        {
            _profileXFormRepository = profileXFormRepository;
        }

        ProfileXForm IProfileXFormService.GetProfileFormById(int idProfileForm)
        {
            return _profileXFormRepository.GetProfileFormById(idProfileForm);
        }

        List<ProfileXForm> IProfileXFormService.GetProfileForm()
        {
            return _profileXFormRepository.GetProfileForm();
        }

        List<ProfileXForm> IProfileXFormService.GetProfileForm(ProfileXForm profileForm)
        {
            return _profileXFormRepository.GetProfileForm(profileForm);
        }

        /// <summary>
        /// The check runs after the insert defaults are stamped; the repository's Int32 is returned
        /// as is.
        /// </summary>
        Int32 IProfileXFormService.Create(ProfileXForm profileForm)
        {
            profileForm.SetValueDefaultToInsert();
            profileForm.ValidateCreate(_profileXFormRepository.ValidateCreate(profileForm));
            return _profileXFormRepository.Create(profileForm);
        }

        /// <summary>
        /// Nothing is saved if the entity check throws.
        /// </summary>
        void IProfileXFormService.Edit(ProfileXForm profileForm)
        {
            profileForm.SetValueDefaultToUpdate();
            profileForm.ValidateEdit(_profileXFormRepository.ValidateEdit(profileForm));
            _profileXFormRepository.Edit(profileForm);
        }

        /// <summary>
        /// Deletes the single record whose IdProfileXForm equals id; a null or mismatched lookup
        /// throws a plain Exception.
        /// </summary>
        void IProfileXFormService.Delete(int id)
        {
            var profileFormResult = _profileXFormRepository.GetProfileFormById(id);
            if (profileFormResult != null && profileFormResult.IdProfileXForm == id)
            {
                _profileXFormRepository.Delete(profileFormResult);
            }
            else
            {
                throw new Exception("Pendente");
            }
        }
    }
}
