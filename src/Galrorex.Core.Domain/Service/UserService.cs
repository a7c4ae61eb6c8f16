/*
 * Service for User records. It forwards sign-in and lookups to the repository, runs the shared
 * stamp, check and save flow for Create and Edit, and handles password changes against the stored
 * record.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System;
using System.Collections.Generic;

namespace CORE.Domain.Service
{
    public class UserService : IUserService
    {
        private readonly IUserRepository _userRepository;

        /// <summary>
        /// This constructor leaves _userRepository null, so the methods here cannot reach a
        /// repository unless the instance is built with one.
        /// </summary>
        public UserService() { }

        public UserService(IUserRepository userRepository)
        {
            _userRepository = userRepository;
        }

        public User SignIn(User user)
        {
            return _userRepository.SignIn(user);
        }

        public User GetById(int idUser)
        {
            return _userRepository.GetById(idUser);
        }

        public List<User> Get()
        {
            return _userRepository.Get();
        }

        public List<User> Get(User user)
        {
            return _userRepository.Get(user);
        }

        public int Create(User user)
        {
            user.SetValueDefaultToInsert();
            user.ValidateCreate(_userRepository.ValidateCreate(user));
            return _userRepository.Create(user);
        }

        public void Edit(User user)
        {
            user.SetValueDefaultToUpdate();
            user.ValidateEdit(_userRepository.ValidateEdit(user));
            _userRepository.Edit(user);
        }

        public void Delete(int id)
        {
            // Deletes only a record found with IdUser equal to id; otherwise a plain Exception is
            // thrown.
            var usuarioResult = _userRepository.GetById(id);
            if (usuarioResult != null && usuarioResult.IdUser == id)
                _userRepository.Delete(usuarioResult);
            else
                throw new Exception("Pendente");
        }

        /// <summary>
        /// Loads the stored user by the caller's IdUser and requires it to be found with a positive
        /// id. The caller's object is checked against the stored record. Then only the stored
        /// record gets newPassword, and it is saved through EditPassword.
        /// </summary>
        public void ChangePassword(User user, string newPassword)
        {
            var usuarioResult = _userRepository.GetById(user.IdUser);
            if (usuarioResult != null && usuarioResult.IdUser > 0)
            {
                user.ValidateChangePassword(usuarioResult);
                usuarioResult.Password = newPassword;
                _userRepository.EditPassword(usuarioResult);
            }
            else
                throw new Exception("Usuário não encontrado!");
        }
    }
}
