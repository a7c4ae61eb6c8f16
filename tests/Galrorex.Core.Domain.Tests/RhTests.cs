/*
 * Checks the HR services: employee, role, store and document, plus the fixed lists of sexes and
 * account types. The employee service reads the role to work out the probation end, then clears
 * the role before it writes. Role and store deletes are refused while an employee is still linked,
 * and duplicate names are refused with the entity's own message. Two mocks are shared through
 * fields so that the role repository feeds both the employee and role services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using CORE.Domain.Service;
using Moq;
using Xunit;

namespace Galrorex.Core.Domain.Tests
{
    public class RhTests
    {
        /// <summary>
        /// Both mocks are recreated for each test, because xUnit builds a new instance per test.
        /// </summary>
        private readonly Mock<IFuncionarioRepository> _funcionarioRepository = new Mock<IFuncionarioRepository>();
        private readonly Mock<ICargoRepository> _cargoRepository = new Mock<ICargoRepository>();

        /// <summary>
        /// The employee service needs the role repository to read PrazoExperiencia when it creates
        /// an employee.
        /// </summary>
        private IFuncionarioService FuncionarioService()
        {
            return new FuncionarioService(_funcionarioRepository.Object, _cargoRepository.Object);
        }

        [Fact]
        public void FuncionarioService_CriaComFimDaExperienciaPeloCargoESemOCargo()
        {
            // Role 4 has a 90-day probation period, which the service reads by IdCargo.
            _cargoRepository.Setup(r => r.GetById(4)).Returns(new Cargo { IdCargo = 4, Nome = "Vendedor", PrazoExperiencia = 90 });
            _funcionarioRepository.Setup(r => r.Create(It.IsAny<Funcionario>())).Returns(12);
            // The admission date plus the role's 90 days must give the probation end checked
            // below, three calendar months later.
            var funcionario = new Funcionario { Nome = "Ana", IdCargo = 4, DataAdmissao = new DateTime(2026, 1, 10) };

            Assert.Equal(12, FuncionarioService().Create(funcionario));

            // The record the repository receives has the probation end set and the role object
            // cleared, and it is active.
            _funcionarioRepository.Verify(r => r.Create(It.Is<Funcionario>(f =>
                f.DataFimExperiencia == new DateTime(2026, 4, 10) && f.Cargo == null && f.FlActive == true)));
        }

        [Fact]
        public void FuncionarioService_EditaSemOCargoERecusaNomeRepetidoEIdDesconhecido()
        {
            // The role object is filled in so the test can show that Edit clears it.
            var funcionario = new Funcionario { IdFuncionario = 1, Nome = "Ana", Cargo = new Cargo() };
            FuncionarioService().Edit(funcionario);
            _funcionarioRepository.Verify(r => r.Edit(It.Is<Funcionario>(f => f == funcionario && f.Cargo == null)));

            var outro = new Funcionario { Nome = "Ana" };
            // ValidateCreate returns an existing employee with the same name, which makes Create
            // throw.
            _funcionarioRepository.Setup(r => r.ValidateCreate(outro)).Returns(funcionario);
            var erro = Assert.Throws<FaultException>(() => FuncionarioService().Create(outro));
            Assert.Equal("Já existe um funcionário cadastrado com este nome!", erro.Message);

            // Id 5 is not set up, so GetById returns null, and the service throws a plain
            // Exception naming the employee.
            var naoEncontrado = Assert.Throws<Exception>(() => FuncionarioService().Delete(5));
            Assert.Equal("Funcionário não encontrado!", naoEncontrado.Message);
        }

        [Fact]
        public void FuncionarioService_PrazoDeExperienciaProximoDoVencimentoDaEmpresa()
        {
            var lista = new List<Funcionario> { new Funcionario { IdFuncionario = 1 } };
            // The service must return the repository's list for company 1 as it is.
            _funcionarioRepository.Setup(r => r.PrazoDeExperienciaProximoDoVencimento(1)).Returns(lista);

            Assert.Same(lista, FuncionarioService().PrazoDeExperienciaProximoDoVencimento(1));
        }

        [Fact]
        public void CargoService_RecusaNomeRepetidoEExclusaoComFuncionario()
        {
            ICargoService service = new CargoService(_cargoRepository.Object);
            var cargo = new Cargo { IdCargo = 2, Nome = "Gerente" };
            _cargoRepository.Setup(r => r.ValidateCreate(It.IsAny<Cargo>())).Returns(cargo);
            var erro = Assert.Throws<FaultException>(() => service.Create(new Cargo { Nome = "Gerente" }));
            Assert.Equal("Já existe um cargo cadastrado com este nome!", erro.Message);

            _cargoRepository.Setup(r => r.GetById(2)).Returns(cargo);
            // ValidateDelete returning true stands for an employee still assigned to role 2, so
            // the delete is refused and Delete never runs.
            _cargoRepository.Setup(r => r.ValidateDelete(cargo)).Returns(true);
            erro = Assert.Throws<FaultException>(() => service.Delete(2));
            Assert.Equal("Não é possível excluir este cargo pois existe funcionário vinculado a ele!", erro.Message);
            _cargoRepository.Verify(r => r.Delete(It.IsAny<Cargo>()), Times.Never());
        }

        [Fact]
        public void LojaService_RecusaNomeRepetidoEExclusaoComFuncionario()
        {
            var repository = new Mock<ILojaRepository>();
            ILojaService service = new LojaService(repository.Object);
            var loja = new Loja { IdLoja = 3, Nome = "Centro" };
            repository.Setup(r => r.ValidateCreate(It.IsAny<Loja>())).Returns(loja);
            // Both the create and the edit checks report a clash, so each path must refuse the
            // store with the same message.
            repository.Setup(r => r.ValidateEdit(It.IsAny<Loja>())).Returns(loja);

            var erro = Assert.Throws<FaultException>(() => service.Create(new Loja { Nome = "Centro" }));
            Assert.Equal("Já existe uma loja cadastrada com este nome!", erro.Message);
            erro = Assert.Throws<FaultException>(() => service.Edit(new Loja { IdLoja = 4, Nome = "Centro" }));
            Assert.Equal("Já existe uma loja cadastrada com este nome!", erro.Message);

            repository.Setup(r => r.GetById(3)).Returns(loja);
            repository.Setup(r => r.ValidateDelete(loja)).Returns(true);
            erro = Assert.Throws<FaultException>(() => service.Delete(3));
            // The store message uses the feminine form, unlike the role message.
            Assert.Equal("Não é possível excluir esta loja pois existe funcionário vinculado a ela!", erro.Message);
            repository.Verify(r => r.Delete(It.IsAny<Loja>()), Times.Never());
        }

        [Fact]
        public void DocumentoService_CriaComOsValoresPadrao()
        {
            var repository = new Mock<IDocumentoRepository>();
            IDocumentoService service = new DocumentoService(repository.Object);
            // A DateModified is set in advance, so the test can check that Create clears it.
            var documento = new Documento { Descricao = "RG", IdFuncionario = 1, DateModified = DateTime.Now };
            repository.Setup(r => r.Create(documento)).Returns(3);

            Assert.Equal(3, service.Create(documento));
            Assert.True(documento.FlActive);
            // After Create, the document is active, has no DateModified and has a CreateDate set.
            Assert.Null(documento.DateModified);
            Assert.NotEqual(default(DateTime), documento.CreateDate);
        }

        [Fact]
        public void ListasFixasDeSexoETipoDeConta()
        {
            // The lists are fixed in code and need no repository: two sexes, and account types
            // with ids 1 to 4.
            Assert.Equal(new[] { "Feminino", "Masculino" }, Sexo.Get().Select(s => s.Nome));
            Assert.Equal(new[] { 1, 2, 3, 4 }, TipoConta.Get().Select(t => t.IdTipoConta));
            // Index 3 is the fourth entry, which has IdTipoConta 4.
            Assert.Equal("Conta Universitária", TipoConta.Get()[3].Nome);
        }
    }
}
