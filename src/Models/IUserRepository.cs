/*
 * Contract for checking user and employer credentials, each returning true on a match.
 */
using System.Web;

namespace mywebproject.Models
{
    public interface IUserRepository
    {
        bool userLogin(string Email, string Password);
        bool adminLogin(string Email, string Password);
    }
}
