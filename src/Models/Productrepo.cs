/*
 * Defines a product entity shape and a repository derived from it that opens a new context per
 * call and returns every Ad whose AD_TITLE equals the given title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace mywebproject.Models
{
    public class product
    {
        public int Id { get; set; }
        public string Job_Category { get; set; }
        public string Req_Experience { get; set; }
        public string Req_Education { get; set; }
        public string No_of_Vacancies { get; set; }
        public int? Shift_time { get; set; }
        public int? Salary { get; set; }
        public string Skills { get; set; }
        public string Status { get; set; }
        public int? Posted_on { get; set; }
        public string LastDate { get; set; }
        public int Cid { get; set; }
        public string AD_TITLE { get; set; }

        public virtual Company Company { get; set; }
    }


    public class Productrepo : product
    {
        public List<Ad> getProductDetails(string tittle)
        {
            // The context is disposed when this block ends, so ToList runs inside it to load the
            // rows before the list is returned.
            using (Database1Entities9 d = new Database1Entities9())
            {
                return d.Ads.Where
                     (c => c.AD_TITLE.Equals(tittle)).ToList();
            }
        }
    }
}
