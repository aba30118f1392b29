/*
 * Product entity read through Database1Entities9.Products. DetailRepository finds one by a string
 * key, and SearchRepository filters on Category, Company and Tittle.
 */
using System;
using System.Web;

namespace mywebproject.Models
{
    public class Product
    {
        public string Tittle { get; set; }
        public string Category { get; set; }
        public string Company { get; set; }
        public int Price { get; set; }
        public string Pictures { get; set; }
        public int Purchase { get; set; }
        public string Req_Experience { get; set; }
        public string Req_Education { get; set; }
        public string No_of_Vacancies { get; set; }
        public string Shift_time { get; set; }
        /// <summary>
        /// Salary is the only nullable number, while Price and Purchase default to 0 when unset,
        /// and the dates are plain strings.
        /// </summary>
        public Nullable<int> Salary { get; set; }
        public string Skills { get; set; }
        public string Status { get; set; }
        public string Posted_on { get; set; }
        public string LastDate { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
    }
}
