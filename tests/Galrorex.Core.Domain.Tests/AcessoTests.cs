/*
 * Checks the user, profile, access and configuration services against Moq repositories. Each
 * service is built around mocks whose Setup calls stand in for stored data. The assertions then
 * cover what the service returns, the FaultException messages it raises and which repository calls
 * happen or never happen. Refusals are checked both by their message and by a Verify that the
 * write was skipped.
 */
using System;
using System.ServiceModel;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using CORE.Domain.Service;
using Moq;
using Xunit;

namespace Galrorex.Core.Domain.Tests
{
    public class AcessoTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so this mock and its setups never
        /// carry over between tests.
        /// </summary>
        private readonly Mock<IUserRepository> _userRepository = new Mock<IUserRepository>();

        /// <summary>
        /// Every call builds a new service, and all of them share the one mock, so setups made
        /// later in a test apply to later calls.
        /// </summary>
        private IUserService UserService()
        {
            return new UserService(_userRepository.Object);
        }

        [Fact]
        public void UserService_SignInDevolveOUsuarioDoRepositorio()
        {
            var login = new User { Login = "ana", Password = "123" };
            var user = new User { IdUser = 1, Login = "ana" };
            // The setup matches this login object, so the same object must be passed to SignIn.
            _userRepository.Setup(r => r.SignIn(login)).Returns(user);

            Assert.Same(user, UserService().SignIn(login));
        }

        [Fact]
        public void UserService_CriaAtivoERecusaLoginRepetidoEExclusaoDesconhecida()
        {
            var user = new User { Name = "Ana", Login = "ana", Email = "ana@x", Document = "1" };
            _userRepository.Setup(r => r.Create(user)).Returns(1);

            Assert.Equal(1, UserService().Create(user));
            // Create has to switch the user on, stamp a CreateDate and leave Profile null before
            // it passes the user on.
            _userRepository.Verify(r => r.Create(It.Is<User>(u => u.FlActive == true && u.CreateDate > DateTime.MinValue && u.Profile == null)));

            var outro = new User { Name = "Outra", Login = "ana", Email = "outra@x", Document = "2" };
            // Stands in for a stored clash: ValidateCreate returns an existing user, and the
            // service must name the login in its refusal.
            _userRepository.Setup(r => r.ValidateCreate(outro)).Returns(user);
            var erro = Assert.Throws<FaultException>(() => UserService().Create(outro));
            Assert.Equal("Já existe um usuário cadastrado com este login!", erro.Message);

            // GetById(9) is not set up, so the mock returns null. Assert.Throws<Exception> only
            // passes when the thrown type is exactly Exception, not a subclass.
            Assert.Throws<Exception>(() => UserService().Delete(9));
            _userRepository.Verify(r => r.Delete(It.IsAny<User>()), Times.Never());
        }

        [Fact]
        public void UserService_TrocaASenhaSoComASenhaAtualCorreta()
        {
            // The lambda builds a new User on each call, so the first change attempt cannot alter
            // what the second one reads.
            _userRepository.Setup(r => r.GetById(1)).Returns(() => new User { IdUser = 1, Password = "antiga" });

            // A current password of "errada" against the stored "antiga" must be refused before
            // anything is written.
            var erro = Assert.Throws<FaultException>(() => UserService().ChangePassword(new User { IdUser = 1, Password = "errada" }, "nova"));
            Assert.Equal("A senha não confere!", erro.Message);
            _userRepository.Verify(r => r.EditPassword(It.IsAny<User>()), Times.Never());

            UserService().ChangePassword(new User { IdUser = 1, Password = "antiga" }, "nova");
            // The record handed to the repository carries the new password, not the current one.
            _userRepository.Verify(r => r.EditPassword(It.Is<User>(u => u.IdUser == 1 && u.Password == "nova")));
        }

        [Fact]
        public void ProfileService_ExcluiSoPerfilSemUsuariosEDesativaSeusAcessos()
        {
            var repository = new Mock<IProfileRepository>();
            var acessos = new Mock<IProfileXFormRepository>();
            IProfileService service = new ProfileService(repository.Object, acessos.Object);
            var comUsuarios = new Profile { IdProfile = 1, Name = "Admin" };
            var livre = new Profile { IdProfile = 2, Name = "Visitante" };
            repository.Setup(r => r.GetById(1)).Returns(comUsuarios);
            repository.Setup(r => r.GetById(2)).Returns(livre);
            // ValidateDelete returning true stands for users still linked to profile 1.
            repository.Setup(r => r.ValidateDelete(comUsuarios)).Returns(true);

            var erro = Assert.Throws<FaultException>(() => service.Delete(1));
            Assert.Equal("Não é possível excluir este perfil pois existe usuário vinculado a ele!", erro.Message);

            // Profile 2 has no setup for ValidateDelete, so the mock gives false and the delete
            // goes through.
            service.Delete(2);
            repository.Verify(r => r.Delete(livre));
            repository.Verify(r => r.Delete(comUsuarios), Times.Never());
            // Deleting a profile must also switch off its accesses, and only for the profile that
            // was actually deleted.
            acessos.Verify(r => r.DisableByProfile(2));
            acessos.Verify(r => r.DisableByProfile(1), Times.Never());
        }

        [Fact]
        public void ProfileXFormService_RecusaAcessoExistenteEExcluiPeloId()
        {
            var repository = new Mock<IProfileXFormRepository>();
            IProfileXFormService service = new ProfileXFormService(repository.Object);
            var acesso = new ProfileXForm { IdProfileXForm = 4, IdProfile = 1, IdForm = 2 };
            // Any candidate access gets back an existing one, so every create in this test
            // clashes.
            repository.Setup(r => r.ValidateCreate(It.IsAny<ProfileXForm>())).Returns(acesso);

            var erro = Assert.Throws<FaultException>(() => service.Create(new ProfileXForm { IdProfile = 1, IdForm = 2 }));
            Assert.Equal("Já existe um acesso cadastrado para este perfil e tela!", erro.Message);

            // Delete works by id: the service looks up the access through GetProfileFormById and
            // deletes the object that comes back.
            repository.Setup(r => r.GetProfileFormById(4)).Returns(acesso);
            service.Delete(4);
            repository.Verify(r => r.Delete(acesso));
        }

        [Fact]
        public void ConfigurationService_LeEEditaAConfiguracao()
        {
            var repository = new Mock<IConfigurationRepository>();
            IConfigurationService service = new ConfigurationService(repository.Object);
            var configuration = new ConfigurationSystem { IdConfigurationSystem = 1 };
            // The service is expected to return the repository's object itself and to pass Edit
            // straight through.
            repository.Setup(r => r.GetConfiguration()).Returns(configuration);

            Assert.Same(configuration, service.GetConfiguration());
            service.Edit(configuration);
            repository.Verify(r => r.Edit(configuration));
        }
    }
}
