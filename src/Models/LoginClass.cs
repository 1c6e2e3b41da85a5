/*
 * Looks up a user by display name and password hash, and adds new users with their password
 * hashed.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Helpers;

namespace studentshub.Models
{
    public class LoginClass
    {
        Database1Entities4 ctx = new Database1Entities4();
        User u = new User();

        public User checkUserExists(User obj)
        {
            try
            {
                // AsEnumerable moves the hash check into memory because it cannot run as SQL; when
                // nothing matches, First throws and the method returns null.
                u = ctx.Users.Where(x => x.display == obj.display).AsEnumerable().First(x => Crypto.VerifyHashedPassword(x.password, obj.password));
                return u;
            }
            catch (Exception)
            {
                return null;
            }
        }
        public User AddUser(User obj)
        {
            if (obj.password != null)
                obj.password = Crypto.HashPassword(obj.password);
            ctx.Users.Add(obj);
            ctx.SaveChanges();
            return ctx.Users.First(x => x.display == obj.display);
        }
    }
}
