/*
 * Entity linking a user and an institute by nullable ids, each with a navigation property, plus a
 * date and a category.
 */
namespace studentshub.Models
{
    using System;
    
    public class application
    {
        public int App_Id { get; set; }
        public Nullable<int> user { get; set; }
        public Nullable<int> institute { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public string category { get; set; }
    
        public virtual User User1 { get; set; }
        public virtual institute institute1 { get; set; }
    }
}
