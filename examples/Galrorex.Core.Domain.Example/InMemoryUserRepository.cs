/*
 * Keeps users in a private list and answers every IUserRepository call with LINQ over that list,
 * so nothing outlives the process. Create hands out ids itself, while lookups and the validation
 * queries return the first match or null instead of throwing.
 */
using System.Collections.Generic;
using System.Linq;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;

namespace Galrorex.Core.Domain.Example
{
    /// <summary>
    /// O repositório do chamador, em memória: o mais simples que responde ao UserService.
    /// </summary>
    public class InMemoryUserRepository : IUserRepository
    {
        private readonly List<User> _users = new List<User>();

        public User GetById(int Id)
        {
            return _users.FirstOrDefault(u => u.IdUser == Id);
        }

        public List<User> Get()
        {
            return _users.ToList();
        }

        public List<User> Get(User Entity)
        {
            return _users.Where(u => u.Login == Entity.Login).ToList();
        }

        public int Create(User Entity)
        {
            // The new id is one above the highest stored id: with ids 1 and 3 present the next is
            // 4, and a freed id comes back only if it was the highest.
            Entity.IdUser = _users.Count == 0 ? 1 : _users.Max(u => u.IdUser) + 1;
            _users.Add(Entity);
            return Entity.IdUser;
        }

        public void Edit(User Entity)
        {
            // FindIndex gives -1 when no stored user has this id, so the indexer throws rather
            // than adding the user.
            _users[_users.FindIndex(u => u.IdUser == Entity.IdUser)] = Entity;
        }

        public void Delete(User Entity)
        {
            _users.RemoveAll(u => u.IdUser == Entity.IdUser);
        }

        public User ValidateCreate(User Entity)
        {
            // A clash on any one of login, e-mail or document is enough to return the existing
            // user.
            return _users.FirstOrDefault(u => u.Login == Entity.Login || u.Email == Entity.Email || u.Document == Entity.Document);
        }

        public User ValidateEdit(User Entity)
        {
            // The user being edited is skipped by id, and here Name is compared, not Login.
            return _users.FirstOrDefault(u => u.IdUser != Entity.IdUser && (u.Name == Entity.Name || u.Document == Entity.Document));
        }

        public User SignIn(User user)
        {
            return _users.FirstOrDefault(u => u.Login == user.Login && u.Password == user.Password);
        }

        public void EditPassword(User user)
        {
            // For an unknown id GetById returns null, so this assignment throws.
            GetById(user.IdUser).Password = user.Password;
        }
    }
}
