/*
 * Plain data class for a job-advertisement row, with no behavior of its own. The Nullable<int>
 * columns may be null, while LastDate and No_of_Vacancies are held as strings.
 */
namespace mywebproject.Models
{
    using System;

    public class Ad
    {
        public int Id { get; set; }
        public string Job_Category { get; set; }
        public string Req_Experience { get; set; }
        public string Req_Education { get; set; }
        public string No_of_Vacancies { get; set; }
        public Nullable<int> Shift_time { get; set; }
        public Nullable<int> Salary { get; set; }
        public string Skills { get; set; }
        public string Status { get; set; }
        public Nullable<int> Posted_on { get; set; }
        public string LastDate { get; set; }
        public string AD_TITLE { get; set; }
    }
}
