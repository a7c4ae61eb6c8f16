/*
 * Checks the product, product type and customer-product services. Deleting a product must remove
 * its computer links before the product itself, and callbacks record the order of those calls. The
 * other two services refuse duplicates found by the repository and delete whatever the id lookup
 * returns.
 */
using System.Collections.Generic;
using System.ServiceModel;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using CORE.Domain.Service;
using Moq;
using Xunit;

namespace Galrorex.Core.Domain.Tests
{
    public class ProductTests
    {
        [Fact]
        public void ProductService_ExcluiOsVinculosComComputadoresAntesDoProduto()
        {
            var repository = new Mock<IProductRepository>();
            var vinculos = new Mock<IComputerXProductRepository>();
            IProductService service = new ProductService(repository.Object, vinculos.Object);
            // The product carries its links in ComputerXProduct, and the service is expected to
            // hand exactly this list to the link repository.
            var links = new List<ComputerXProduct> { new ComputerXProduct { IdComputerXProduct = 1, IdProduct = 3 } };
            var product = new Product { IdProduct = 3, Name = "Office", ComputerXProduct = links };
            repository.Setup(r => r.GetById(3)).Returns(product);
            // Each Delete callback adds a label, so the list records the order in which the two
            // repositories were called.
            var ordem = new List<string>();
            vinculos.Setup(r => r.Delete(links)).Callback(() => ordem.Add("vinculos"));
            repository.Setup(r => r.Delete(product)).Callback(() => ordem.Add("produto"));

            service.Delete(3);

            // Deleting the product first would leave links pointing at a missing product, so the
            // links have to go first.
            Assert.Equal(new[] { "vinculos", "produto" }, ordem);
        }

        [Fact]
        public void ProductTypeService_RecusaNomeRepetidoEExclui()
        {
            var repository = new Mock<IProductTypeRepository>();
            IProductTypeService service = new ProductTypeService(repository.Object);
            var productType = new ProductType { IdProductType = 2, Name = "Software" };
            // The clash is set up on ValidateEdit, so the refusal comes from the edit path, not
            // from create.
            repository.Setup(r => r.ValidateEdit(It.IsAny<ProductType>())).Returns(productType);

            // Id 6 differs from the stored id 2, but the names match, so the edit is refused.
            var erro = Assert.Throws<FaultException>(() => service.Edit(new ProductType { IdProductType = 6, Name = "Software" }));
            Assert.Equal("Já existe um tipo de produto cadastrado com este nome!", erro.Message);

            repository.Setup(r => r.GetById(2)).Returns(productType);
            service.Delete(2);
            repository.Verify(r => r.Delete(productType));
        }

        [Fact]
        public void CustomerXProductService_RecusaVinculoExistenteEExcluiPeloId()
        {
            var repository = new Mock<ICustomerXProductRepository>();
            ICustomerXProductService service = new CustomerXProductService(repository.Object);
            var vinculo = new CustomerXProduct { IdCustomerXProduct = 5, IdCustomer = 1, IdProduct = 3 };
            repository.Setup(r => r.ValidateCreate(It.IsAny<CustomerXProduct>())).Returns(vinculo);

            var erro = Assert.Throws<FaultException>(() => service.Create(new CustomerXProduct { IdCustomer = 1, IdProduct = 3 }));
            Assert.Equal("Produto já cadastrado para este cliente!", erro.Message);

            // The service finds the link through GetCustomerProductById and deletes that same
            // object.
            repository.Setup(r => r.GetCustomerProductById(5)).Returns(vinculo);
            service.Delete(5);
            repository.Verify(r => r.Delete(vinculo));
        }
    }
}
