/*
 * Entity for a review of an institute by a user; its status text decides which listing shows it,
 * and dashboard reads "published" and "waiting".
 */
namespace studentshub.Models
{
    using System;
    
    public class review
    {
        public int RId { get; set; }
        public string title { get; set; }
        public string content { get; set; }
        public Nullable<int> user { get; set; }
        public Nullable<int> institute { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public Nullable<int> category { get; set; }
        public string images { get; set; }
        /// <summary>
        /// Compared exactly with Equals, so any other spelling or casing appears in neither list.
        /// </summary>
        public string status { get; set; }
    
        public virtual institute institute1 { get; set; }
        public virtual User User1 { get; set; }
    }
}
