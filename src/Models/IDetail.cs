/*
 * DetailRepository implements this contract for single-record lookups and optionally filtered
 * lists of products and resumes.
 */
using System.Collections.Generic;
using System.Web;

namespace mywebproject.Models
{
    public interface IDetail
    {
        Product getDetails(string tittle);
        List<Product> index(string category);
        Resume getD1(string tittle);
        List<Resume> index1(string category);
    }
}
