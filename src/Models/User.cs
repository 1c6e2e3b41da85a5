/*
 * Entity for an account. role holds 1, 2 or 3, which the controllers use to pick dashboards and
 * gate actions, and password holds the salted hash made by Crypto.HashPassword.
 */
namespace studentshub.Models
{
    using System;
    using System.Collections.Generic;
    
    public class User
    {
        /// <summary>
        /// Starts each navigation collection empty, so a new User can be added to without null
        /// checks.
        /// </summary>
        public User()
        {
            this.applications = new HashSet<application>();
            this.favorites = new HashSet<favorite>();
            this.institutes = new HashSet<institute>();
            this.reps = new HashSet<rep>();
            this.reviews = new HashSet<review>();
        }
    
        public int UId { get; set; }
        public string display { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string email { get; set; }
        public Nullable<decimal> phone { get; set; }
        public string password { get; set; }
        public int role { get; set; }
    
        /// <summary>
        /// Virtual, so Entity Framework can load these lazily through proxies.
        /// </summary>
        public virtual ICollection<application> applications { get; set; }
        public virtual ICollection<favorite> favorites { get; set; }
        public virtual ICollection<institute> institutes { get; set; }
        public virtual ICollection<rep> reps { get; set; }
        public virtual ICollection<review> reviews { get; set; }
    }
}
