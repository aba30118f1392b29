using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;


namespace mywebproject.Models
{
    public class UserRepository : IUserRepository
    {
        public bool userLogin(string Email, string Password)
        {
            Database1Entities9 db = new Database1Entities9();
            List<UserSign> l = db.UserSigns.ToList();

            foreach (UserSign user in l)
            {

                if (user.Email.Equals(Email) && user.Password.Equals(Password))
                {
                    return true;
                }

            }
            return false;
        }


        public bool adminLogin(string Email, string Password)
        {
            Database1Entities9 db = new Database1Entities9();
            
            List<EmpSign> l = db.EmpSigns.ToList<EmpSign>();
            foreach (EmpSign user1 in l)
            {

                if (user1.Email.Equals(Email) && user1.Password.Equals(Password))
                {
                    return true;
                }

            }
            return false;
        }
    }
}
