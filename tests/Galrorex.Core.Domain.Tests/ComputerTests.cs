/*
 * Checks the computer service and the computer-product link service against Moq repositories. Both
 * refuse duplicates found by ValidateCreate and delete by looking the record up by id first. The
 * link service passes the record to the repository's Delete inside a collection, and it has its
 * own outcome for an id it cannot find.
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
    public class ComputerTests
    {
        [Fact]
        public void ComputerService_RecusaNomeRepetidoEExclui()
        {
            var repository = new Mock<IComputerRepository>();
            IComputerService service = new ComputerService(repository.Object);
            var computer = new Computer { IdComputer = 5, Name = "PC-01" };
            // Every candidate computer clashes with PC-01, so Create must throw before anything is
            // written.
            repository.Setup(r => r.ValidateCreate(It.IsAny<Computer>())).Returns(computer);

            var erro = Assert.Throws<FaultException>(() => service.Create(new Computer { Name = "PC-01" }));
            Assert.Equal("Já existe um computador cadastrado com este nome!", erro.Message);

            // Delete(5) only succeeds after GetById(5) returns the computer.
            repository.Setup(r => r.GetById(5)).Returns(computer);
            service.Delete(5);
            repository.Verify(r => r.Delete(computer));
        }

        [Fact]
        public void ComputerXProductService_RecusaVinculoExistenteEExcluiPeloId()
        {
            var repository = new Mock<IComputerXProductRepository>();
            IComputerXProductService service = new ComputerXProductService(repository.Object);
            var vinculo = new ComputerXProduct { IdComputerXProduct = 8, IdComputer = 5, IdProduct = 2 };
            repository.Setup(r => r.ValidateCreate(It.IsAny<ComputerXProduct>())).Returns(vinculo);

            var erro = Assert.Throws<FaultException>(() => service.Create(new ComputerXProduct { IdComputer = 5, IdProduct = 2 }));
            Assert.Equal("Produto já cadastrado para este computador!", erro.Message);

            repository.Setup(r => r.GetComputerProductById(8)).Returns(vinculo);
            service.Delete(8);
            // The link is deleted as a collection that holds exactly this one record.
            repository.Verify(r => r.Delete(It.Is<ICollection<ComputerXProduct>>(l => l.Single() == vinculo)));

            // Id 9 is not set up, so the lookup returns null, and the service throws a plain
            // Exception with the message "Pendente".
            var pendente = Assert.Throws<Exception>(() => service.Delete(9));
            Assert.Equal("Pendente", pendente.Message);
        }
    }
}
