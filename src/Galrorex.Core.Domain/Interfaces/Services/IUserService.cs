/*
 * User service that adds sign-in and a password change taking the user and the new password.
 */
using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Services
{
    public interface IUserService : IBaseService<User>
    {
        User SignIn(User user);

        void ChangePassword(User user, string newPassword);
    }
}
