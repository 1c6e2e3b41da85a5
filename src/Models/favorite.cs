/*
 * Entity joining a user and an institute by required int ids, with navigation properties, an added
 * date and an int status.
 */
namespace studentshub.Models
{
    using System;
    
    public class favorite
    {
        public int FId { get; set; }
        public int user { get; set; }
        public int institute { get; set; }
        public System.DateTime date_added { get; set; }
        public int status { get; set; }
    
        public virtual User User1 { get; set; }
        public virtual institute institute1 { get; set; }
    }
}
