/*
 * Declares an internal class whose only member is an empty constructor.
 */
namespace CORE.Domain.Entity.Validation
{
    class profileValidation
    {
        public profileValidation()
        {
                
        }
    }
}
