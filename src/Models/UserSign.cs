namespace mywebproject.Models
{
    public class UserSign
    {
        public int Uid { get; set; }
        public string First_Name { get; set; }
        public string dob { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string Mobile { get; set; }
    }
}
