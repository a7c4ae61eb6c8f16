/*
 * Service for Profile records. It uses the profile repository for reads and writes, and uses the
 * ProfileXForm repository only in Delete, to disable the profile's form links.
 */
using System;
using System.Collections.Generic;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System.ServiceModel;

namespace CORE.Domain.Service
{
    public class ProfileService : IProfileService
    {
        private readonly IProfileRepository _profileRepository;
        private readonly IProfileXFormRepository _profileXFormRepository;


        public ProfileService(IProfileRepository profileRepository, IProfileXFormRepository profileXFormRepository)
        {
            _profileRepository = profileRepository;
            _profileXFormRepository = profileXFormRepository;
        }

        public Profile GetById(int idProfile)
        {
            return _profileRepository.GetById(idProfile);
        }

        public List<Profile> Get()
        {
            return _profileRepository.Get();
        }

        public List<Profile> Get(Profile profile)
        {
            return _profileRepository.Get(profile);
        }

        /// <summary>
        /// Shared flow: defaults are set, the entity checks itself against the repository's
        /// ValidateCreate result, then the repository's int is returned.
        /// </summary>
        public int Create(Profile profile)
        {
            profile.SetValueDefaultToInsert();
            profile.ValidateCreate(_profileRepository.ValidateCreate(profile));
            return _profileRepository.Create(profile);
        }

        public void Edit(Profile profile)
        {
            profile.SetValueDefaultToUpdate();
            profile.ValidateEdit(_profileRepository.ValidateEdit(profile));
            _profileRepository.Edit(profile);
        }

        /// <summary>
        /// ValidateDelete receives the lookup result before any null test. A true result raises a
        /// FaultException saying a user is linked. A null or mismatched lookup throws a plain
        /// Exception.
        /// </summary>
        public void Delete(int id)
        {
            var profileResult = _profileRepository.GetById(id);
            if (_profileRepository.ValidateDelete(profileResult))
                throw new FaultException("Não é possível excluir este perfil pois existe usuário vinculado a ele!");
            else
                if (profileResult != null && profileResult.IdProfile == id)
                {
                    _profileRepository.Delete(profileResult);
                    // Runs only after the profile delete, keyed by the same id; if it throws, the
                    // profile delete has already been issued.
                    _profileXFormRepository.DisableByProfile(id);
                }

                else
                    throw new Exception("Pendente");
        }
    }
}
