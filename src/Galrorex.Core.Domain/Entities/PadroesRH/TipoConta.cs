/*
 * Fixed lookup of bank account types. Get returns a new four-item list, ids 1 to 4, on each call,
 * so a caller can change its copy without affecting later calls.
 */
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    public class TipoConta
    {
        public int IdTipoConta { get; set; }
        public string Nome { get; set; }
        public static List<TipoConta> Get()
        {
            return new List<TipoConta>
            {
                new TipoConta{IdTipoConta = 1, Nome = "Conta Poupança"},
                new TipoConta{IdTipoConta = 2, Nome = "Conta Salário"},
                new TipoConta{IdTipoConta = 3, Nome = "Conta Digital"},
                new TipoConta{IdTipoConta = 4, Nome = "Conta Universitária"},
            };
        }
    }
}
