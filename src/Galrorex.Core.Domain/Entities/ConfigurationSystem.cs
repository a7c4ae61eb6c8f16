/*
 * Holds only the key of the configuration record, which the configuration service reads and saves
 * whole.
 */
using System.ComponentModel.DataAnnotations;

namespace CORE.Domain.Entities
{
    public class ConfigurationSystem
    {
        [Key]
        public int IdConfigurationSystem { get; set; }
    }
}
