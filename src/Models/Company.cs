namespace mywebproject.Models
{
    public class Company
    {
        public int Cid { get; set; }
    }
}
