/*
 * Product searches that each open a fresh Database1Entities9, filter Products on one column by
 * exact equality and load the matches into a list before the context is disposed. When nothing
 * matches, the result is an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace mywebproject.Models
{
    public class SearchRepository :ISearch
    {
        public List<Product> getProductData(string category)
        {
            using (Database1Entities9 db = new Database1Entities9())
            {
                return db.Products.Where(c => c.Category.Equals(category)).ToList();
            }
        }
        public List<Product> getProductDetailsByCompany(string company)
        {
            using (Database1Entities9 db = new Database1Entities9())
            {
                return db.Products.Where(c => c.Company.Equals(company)).ToList();
            }
        }
        public List<Product> getProductDetails(string tittle)
        {
            using (Database1Entities9 db = new Database1Entities9())
            {
                // This method filters instead of using Find, so a title shared by several products
                // returns all of them.
                return db.Products.Where(c => c.Tittle.Equals(tittle)).ToList();
            }
        }
    }
}
