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
            List<UserSign> l;
            using (Database1Entities9 db = new Database1Entities9()) l = db.UserSigns.ToList();

            foreach (UserSign user in l)
            {

                if (user.Email.Equals(Email) && Crypto.VerifyHashedPassword(user.Password, Password ?? ""))
                {
                    return true;
                }

            }
            return false;
        }


        public bool adminLogin(string Email, string Password)
        {
            List<EmpSign> l;
            using (Database1Entities9 db = new Database1Entities9()) l = db.EmpSigns.ToList<EmpSign>();
            foreach (EmpSign user1 in l)
            {

                if (user1.Email.Equals(Email) && Crypto.VerifyHashedPassword(user1.Password, Password ?? ""))
                {
                    return true;
                }

            }
            return false;
        }
    }
}
