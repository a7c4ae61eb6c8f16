/*
 * Runs a UserService over the in-memory repository through one scenario. Two accounts are created,
 * and a third that reuses a login is refused. It then signs in, tries a password change first with
 * a wrong and then with the right current password, and signs in again with the new one. Refusals
 * arrive as FaultException and are printed, so the run goes on to the end.
 */
using System;
using System.ServiceModel;
using System.Text;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;
using CORE.Domain.Service;

namespace Galrorex.Core.Domain.Example
{
    public static class Program
    {
        public static void Main()
        {
            // UTF8Encoding(false) writes no byte-order mark, so accented text reaches the console
            // as plain UTF-8.
            Console.OutputEncoding = new UTF8Encoding(false);
            IUserService service = new UserService(new InMemoryUserRepository());

            // Prints the id from the in-memory repository, which is 1 here and 2 on the next line.
            Console.WriteLine("Usuário criado: " + service.Create(new User { Name = "Ana", Login = "ana", Email = "ana@exemplo.com", Document = "111", Password = "123" }));
            Console.WriteLine("Usuário criado: " + service.Create(new User { Name = "Bruno", Login = "bruno", Email = "bruno@exemplo.com", Document = "222", Password = "abc" }));
            try
            {
                // Login "ana" matches the first user in ValidateCreate, so the service refuses
                // this account.
                service.Create(new User { Name = "Carla", Login = "ana", Email = "carla@exemplo.com", Document = "333", Password = "xyz" });
            }
            catch (FaultException e)
            {
                Console.WriteLine("Recusado: " + e.Message);
            }

            var user = service.SignIn(new User { Login = "ana", Password = "123" });
            Console.WriteLine("Entrou: " + user.Name);

            try
            {
                // The current password given does not match "123", so the change is refused and
                // the stored password stays.
                service.ChangePassword(new User { IdUser = user.IdUser, Password = "errada" }, "456");
            }
            catch (FaultException e)
            {
                Console.WriteLine("Recusado: " + e.Message);
            }
            service.ChangePassword(new User { IdUser = user.IdUser, Password = "123" }, "456");
            Console.WriteLine("Senha trocada.");

            // The old password "123" would no longer match here, because the change above stored
            // "456".
            Console.WriteLine("Entrou com a nova senha: " + service.SignIn(new User { Login = "ana", Password = "456" }).Name);
        }
    }
}
