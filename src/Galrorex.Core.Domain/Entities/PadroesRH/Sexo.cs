/*
 * Fixed lookup of sex options. Get builds a fresh two-item list on every call, with ids 1 and 2,
 * and never touches the database.
 */
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    public class Sexo
    {
        public int IdSexo { get; set; }
        public string Nome { get; set; }
        public static List<Sexo> Get()
        {
            return new List<Sexo>
            {
                new Sexo{IdSexo = 1, Nome = "Feminino"},
                new Sexo{IdSexo = 2, Nome = "Masculino"},
            };
        }
    }
}
