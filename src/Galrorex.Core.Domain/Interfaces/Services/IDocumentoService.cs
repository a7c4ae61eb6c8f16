/*
 * Document service contract, which offers lookups, edit and create but no delete.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IDocumentoService
    {
        Documento GetById(int Id);
        List<Documento> Get();
        List<Documento> Get(Documento Entity);
        void Edit(Documento Entity);
        int Create(Documento Entity);
    }
}
