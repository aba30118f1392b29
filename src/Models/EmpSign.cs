/*
 * Employer sign-up model whose data annotations drive validation. Name, password and city are
 * required, the name is capped at 16 characters and passwords at 12, and the confirmation must
 * equal Password.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace mywebproject.Models
{
    public class EmpSign
    {
        public int Eid { get; set; }

        [Required(ErrorMessage = "Please Enter Your Name ")]
        [StringLength(16)]
        public string First_Name { get; set; }

        /// <summary>
        /// Email and dob carry no validation attributes, so empty values pass.
        /// </summary>
        public string Email { get; set; }

        [Required(ErrorMessage = "Password Required ")]
        [StringLength(12)]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        public string dob { get; set; }

        [Required(ErrorMessage = "city  Required ")]
        public string City { get; set; }

        [DataType(DataType.Password)]
        [Compare("Password")]
        [StringLength(12)]
        public string Confirm__Password { get; set; }
    }
}
