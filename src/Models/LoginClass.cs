using System;
using System.Linq;
using System.Web;

namespace studentshub.Models
{
    public class LoginClass
    {
        Database1Entities4 ctx = new Database1Entities4();
        User u = new User();

        public User checkUserExit(User obj)
        {
            try
            {
                u = ctx.Users.First(x => x.display == obj.display && x.password == obj.password);
                return u;
            }
            catch (Exception)
            {
                return null;
            }
        }
        public User AddUser(User obj)
        {
            ctx.Users.Add(obj);
            ctx.SaveChanges();
            return ctx.Users.First(x => x.display == obj.display);
        }
    }
}
