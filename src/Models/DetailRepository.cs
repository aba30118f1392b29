/*
 * Reads products and resumes for detail and listing pages. Each call opens its own
 * Database1Entities9 context and disposes it before returning, so results are already in memory.
 * Single records are looked up by key, and lists are either complete or filtered on one column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace mywebproject.Models
{
    public class DetailRepository : IDetail
    {
        public Product getDetails(string tittle)
        {
            using (Database1Entities9 db = new Database1Entities9())
            {
                // Find searches by primary key and yields null when no product matches.
                return db.Products.Find(tittle);
            }
        }

        public List<Product> index(string category)
        {
            using (Database1Entities9 db = new Database1Entities9())
            {
                if (category == null)
                {
                    return db.Products.ToList();
                }
                return db.Products.Where(p => p.Category.Equals(category)).ToList();
            }
        }
        public Resume getD1(string tittle)
        {
            using (Database1Entities9 db = new Database1Entities9())
            {
                // Convert.ToInt32 turns a null string into 0 and throws FormatException on
                // non-numeric text such as "abc".
                return db.Resumes.Find(Convert.ToInt32(tittle));
            }
        }

        public List<Resume> index1(string category)
        {
            using (Database1Entities9 db = new Database1Entities9())
            {
                if (category == null)
                {
                    return db.Resumes.ToList();
                }
                return db.Resumes.Where(p => p.First_name.Equals(category)).ToList();
            }
        }
    }
}
