/*
 * Funcionario service that extends the base service with PrazoDeExperienciaProximoDoVencimento,
 * which takes a company id.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IFuncionarioService : IBaseService<Funcionario>
    {
        List<Funcionario> PrazoDeExperienciaProximoDoVencimento(int idCompany);
    }
}
