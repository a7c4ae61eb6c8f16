/*
 * Declares an internal class whose only member is an empty constructor.
 */
using CORE.Domain.Entities;

namespace CORE.Domain.Entity.Validation
{
    class ProfileFormValidation
    {
        public ProfileFormValidation()
        {
                
        }
    }
}
