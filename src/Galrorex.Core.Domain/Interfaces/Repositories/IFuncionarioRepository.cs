/*
 * Extends the base Funcionario repository with PrazoDeExperienciaProximoDoVencimento, which takes
 * a company id and returns a list.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface IFuncionarioRepository : IBaseRepository<Funcionario>
    {
        List<Funcionario> PrazoDeExperienciaProximoDoVencimento(int idCompany);
    }
}
