/*
 * SearchRepository implements this contract, returning products that exactly match a category,
 * company or title.
 */
using System.Collections.Generic;
using System.Web;

namespace mywebproject.Models
{
    public interface ISearch
    {
        List<Product> getProductData(string category);
        List<Product> getProductDetailsByCompany(string company);
        List<Product> getProductDetails(string tittle);
    }
}
