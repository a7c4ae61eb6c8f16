/*
 * Declares an internal class whose only member is an empty constructor.
 */
using CORE.Domain.Entities;
using System.Runtime.InteropServices.WindowsRuntime;

namespace CORE.Domain.Entity.Validation
{
    class UsersValidation
    {
        public UsersValidation()
        {
            
        }
    }
}
