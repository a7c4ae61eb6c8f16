/*
 * Service that reads and saves the ConfigurationSystem object through the repository, using
 * explicit interface members.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class ConfigurationService : IConfigurationService
    {
        private readonly IConfigurationRepository _configurationRepository;
        public ConfigurationService(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }
        ConfigurationSystem IConfigurationService.GetConfiguration()
        {
            return _configurationRepository.GetConfiguration();
        }

        /// <summary>
        /// Unlike the entity services, Edit stamps no audit fields and runs no validation before
        /// saving.
        /// </summary>
        void IConfigurationService.Edit(ConfigurationSystem configuration)
        {
            _configurationRepository.Edit(configuration);
        }
    }
}
