/*
 * Entity tying a name and a designation to an institute and a user by nullable ids, with
 * navigation properties for both.
 */
namespace studentshub.Models
{
    using System;
    
    public class rep
    {
        public int Rep_Id { get; set; }
        public string name { get; set; }
        public Nullable<int> institute { get; set; }
        public string designation { get; set; }
        public Nullable<int> user { get; set; }
    
        public virtual institute institute1 { get; set; }
        public virtual User User1 { get; set; }
    }
}
