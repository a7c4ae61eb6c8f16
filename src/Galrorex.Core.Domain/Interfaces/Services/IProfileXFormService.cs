/*
 * Service contract for profile-form permission rows. Delete takes an id, and the repository's
 * DisableByProfile is not offered here.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IProfileXFormService
    {
        ProfileXForm GetProfileFormById(int idProfileForm);
        List<ProfileXForm> GetProfileForm();
        List<ProfileXForm> GetProfileForm(ProfileXForm profileForm);
        int Create(ProfileXForm profileForm);
        void Edit(ProfileXForm profileForm);
        void Delete(int id);
    }
}
