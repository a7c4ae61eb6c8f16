/*
 * User repository that adds sign-in, which returns a User, and a password update.
 */
using CORE.Domain.Entities;
using System.ServiceModel;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface IUserRepository : IBaseRepository<User>    {

        User SignIn(User user);
        void EditPassword(User user);

    }
}
