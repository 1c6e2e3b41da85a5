/*
 * Pairs one User with one review in a single object.
 */
using System.Web;

namespace studentshub.Models
{
    public class userreview
    {
        public User usr { get; set; }
        public review rv { get; set; }
    }
}
