/*
 * Read and write helpers over this class's own context: role filters over users, status filters
 * over reviews, full institute and application lists, and inserts. The filtered lists are this
 * instance's usr and rs fields, so a second call on the same instance appends to the earlier
 * results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace studentshub.Models
{
    public class dashboard
    {
        List<User> usr = new List<User>();
        List<review> rs = new List<review>();
        Database1Entities4 ctx = new Database1Entities4();

        public List<User> getstuList()
        {
            // Every user row is loaded and filtered in memory; role 3 selects the stu list, role 1
            // the admin list and role 2 the rep list.
            foreach (User x in ctx.Users)
            {
                if (x.role.Equals(3))
                {
                    usr.Add(x);
                }
            }
            return usr;
        }
        public List<User> getadminList()
        {
            foreach (User x in ctx.Users)
            {
                if (x.role.Equals(1))
                {
                    usr.Add(x);
                }
            }
            return usr;
        }
        public List<User> getrepList()
        {
            foreach (User x in ctx.Users)
            {
                if (x.role.Equals(2))
                {
                    usr.Add(x);
                }
            }
            return usr;
        }

        public List<application> getAppList()
        {
            return ctx.applications.ToList();
        }
        public List<institute> getInsList()
        {
            return ctx.institutes.ToList();
        }

        public List<review> getrevpubList()
        {
            foreach (review x in ctx.reviews)
            {
                // The status text must match exactly, including case: "published" here and
                // "waiting" in getrevwaitList.
                if (x.status.Equals("published"))
                {
                    rs.Add(x);
                }
            }
            return rs;
        }

        public List<review> getrevwaitList()
        {
            foreach (review x in ctx.reviews)
            {
                if (x.status.Equals("waiting"))
                {
                    rs.Add(x);
                }
            }
            return rs;
        }
        

        public institute AddIns(institute obj)
        {
            ctx.institutes.Add(obj);
            ctx.SaveChanges();
            // After saving, returns the first institute with the same name, found by a new query.
            return ctx.institutes.First(x => x.name == obj.name);
        }
        public application Addapp(application obj)
        {
            ctx.applications.Add(obj);
            ctx.SaveChanges();
            // Queries again by institute id, so if there are earlier applications to the same
            // institute the result may be one of those.
            return ctx.applications.First(x => x.institute == obj.institute);
        }
    }
}
