/*
 * Entity for an institute. image holds only the file name that universityController.do_add gave an
 * uploaded picture under ~/Images/.
 */
namespace studentshub.Models
{
    using System;
    using System.Collections.Generic;
    
    public class institute
    {
        /// <summary>
        /// Starts each related collection empty, so a new institute never has null collections.
        /// </summary>
        public institute()
        {
            this.applications = new HashSet<application>();
            this.favorites = new HashSet<favorite>();
            this.reviews = new HashSet<review>();
            this.reps = new HashSet<rep>();
        }
    
        /// <summary>
        /// IId is the value universityController.dele matches when it deletes an institute.
        /// </summary>
        public int IId { get; set; }
        public string name { get; set; }
        public string category { get; set; }
        public string location { get; set; }
        public Nullable<int> is_public { get; set; }
        public Nullable<int> added_by { get; set; }
        public string information { get; set; }
        public string image { get; set; }
    
        public virtual ICollection<application> applications { get; set; }
        public virtual ICollection<favorite> favorites { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<review> reviews { get; set; }
        public virtual ICollection<rep> reps { get; set; }
    }
}
