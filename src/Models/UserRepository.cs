/*
 * Checks login credentials by loading every user or employer row and then scanning in memory for
 * the first row whose email matches exactly and whose stored hash verifies against the given
 * password. An empty table or no match returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Helpers;


namespace mywebproject.Models
{
    public class UserRepository : IUserRepository
    {
        public bool userLogin(string Email, string Password)
        {
            List<UserSign> users;
            using (Database1Entities9 db = new Database1Entities9()) users = db.UserSigns.ToList();

            foreach (UserSign user in users)
            {

                // The email comparison runs after ToList, so it is ordinal and case-sensitive.
                // VerifyHashedPassword throws on a null password, hence the empty-string fallback.
                if (user.Email.Equals(Email) && Crypto.VerifyHashedPassword(user.Password, Password ?? ""))
                {
                    return true;
                }

            }
            return false;
        }


        public bool adminLogin(string Email, string Password)
        {
            List<EmpSign> employers;
            using (Database1Entities9 db = new Database1Entities9()) employers = db.EmpSigns.ToList();
            foreach (EmpSign employer in employers)
            {

                if (employer.Email.Equals(Email) && Crypto.VerifyHashedPassword(employer.Password, Password ?? ""))
                {
                    return true;
                }

            }
            return false;
        }
    }
}
