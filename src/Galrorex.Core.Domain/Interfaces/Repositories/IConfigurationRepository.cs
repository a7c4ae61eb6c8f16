/*
 * Reads and updates the one system configuration record, with no id passed.
 */
using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface IConfigurationRepository
    {
        ConfigurationSystem GetConfiguration();
        void Edit(ConfigurationSystem configuration);
    }
}
