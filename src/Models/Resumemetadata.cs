/*
 * Mirrors Resume property for property, with identical names and types, and declares no validation
 * or display attributes.
 */
using System.Web;

namespace mywebproject.Models
{
    public class Resumemetadata
    {
        public int res_Id { get; set; }
        public string Nic { get; set; }
        public string Experience { get; set; }
        public string Skills { get; set; }
        public string Bachulars { get; set; }
        public string Masters { get; set; }
        public string Cgpa { get; set; }
        /// <summary>
        /// Status is raw bytes here too, matching Resume, so values copy across unchanged.
        /// </summary>
        public byte[] Status { get; set; }
        public string Company { get; set; }
        public string Func_Area { get; set; }
        public string Education { get; set; }
        /// <summary>
        /// Matches the Resume field that DetailRepository.index1 filters on.
        /// </summary>
        public string First_name { get; set; }
        public string Last_name { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public string Address { get; set; }
        public string Resume_title { get; set; }
        public string country { get; set; }
        public string city { get; set; }
        public string file { get; set; }
    }
}
