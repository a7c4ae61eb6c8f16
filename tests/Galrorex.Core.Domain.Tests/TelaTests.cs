/*
 * Checks the screen, map and page services. Each one refuses a duplicate name reported by the
 * repository and skips the write when it does. An edit stamps DateModified, a create switches the
 * record on, and the page service passes its by-map lookup straight through.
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
    public class TelaTests
    {
        [Fact]
        public void FormService_EditaTelaERecusaNomeRepetido()
        {
            var repository = new Mock<IFormRepository>();
            IFormService service = new FormService(repository.Object);
            var form = new Form { IdForm = 1, Name = "Usuários" };

            // Without a setup, ValidateEdit returns null, so this first edit goes through.
            service.Edit(form);
            // The edit must set DateModified before the record reaches the repository.
            repository.Verify(r => r.Edit(It.Is<Form>(f => f == form && f.DateModified != null)));

            // From here on, another screen with the same name is reported, so later edits are
            // refused.
            repository.Setup(r => r.ValidateEdit(form)).Returns(new Form { IdForm = 2, Name = "Usuários" });
            var erro = Assert.Throws<FaultException>(() => service.Edit(form));
            Assert.Equal("Já existe uma tela cadastrada com este nome!", erro.Message);
            // Exactly one call counts the first edit, so the refused edit wrote nothing.
            repository.Verify(r => r.Edit(It.IsAny<Form>()), Times.Once());
        }

        [Fact]
        public void MapService_CriaMapaERecusaNomeRepetido()
        {
            var repository = new Mock<IMapRepository>();
            IMapService service = new MapService(repository.Object);
            var map = new MAP { Name = "Principal" };
            repository.Setup(r => r.Create(map)).Returns(7);

            Assert.Equal(7, service.Create(map));
            // Create switches the map on before saving.
            Assert.True(map.FlActive);

            // The same map object is created again, and this time the repository reports id 7
            // already holding its name.
            repository.Setup(r => r.ValidateCreate(map)).Returns(new MAP { IdMap = 7, Name = "Principal" });
            var erro = Assert.Throws<FaultException>(() => service.Create(map));
            Assert.Equal("Já existe um mapa cadastrado com este nome!", erro.Message);
        }

        [Fact]
        public void PageService_ListaAsPaginasDoMapaERecusaNomeRepetido()
        {
            var repository = new Mock<IPageRepository>();
            IPageService service = new PageService(repository.Object);
            var paginas = new List<PAGE> { new PAGE { IdPage = 1, IdMap = 3, Name = "Início" } };
            repository.Setup(r => r.GetPageByIdMap(3)).Returns(paginas);

            Assert.Same(paginas, service.GetPageByIdMap(3));

            var page = new PAGE { IdMap = 3, Name = "Início" };
            // The stored first page has the same name on the same map, so Create must refuse.
            repository.Setup(r => r.ValidateCreate(page)).Returns(paginas[0]);
            var erro = Assert.Throws<FaultException>(() => service.Create(page));
            Assert.Equal("Já existe uma página cadastrada com este nome!", erro.Message);
            // The refusal happens before the repository's Create, so nothing is written.
            repository.Verify(r => r.Create(It.IsAny<PAGE>()), Times.Never());
        }
    }
}
