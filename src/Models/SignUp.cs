using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Helpers;

        //This is the Class of Sign up with all the required methods


namespace MedicalAndSurgical.Models
{
    public class SignUp
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
    }

    public class ContactU
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Message { get; set; }
        public string Date { get; set; }
    }

    public class SignUpClass : SignUpInterface
    
    {
        SurgicalEntities6 c = new SurgicalEntities6();

        public void save(SignUp st)
        {
            // Only the hash is stored. A null password is hashed as an empty string, so
            // HashPassword never receives null.
            st.Password = Crypto.HashPassword(st.Password ?? "");
            c.SignUps.Add(st);
            c.SaveChanges();
            c.Dispose();
        }
        //Checking if user is already there and the authority granted
        public bool signIn(SignUp st)
        {
            // AsEnumerable loads all accounts into memory, because VerifyHashedPassword cannot be
            // translated to SQL.
            var names = from y in c.SignUps.AsEnumerable()
                        where y.Name == st.Name && Crypto.VerifyHashedPassword(y.Password, st.Password ?? "")
                        select y;
            bool check;
            if (names.Count() > 0)
            {
                check = true;

            }
            else
            {
                check = false;

            }
            return check;

        }
        //Deleting the Admin only if he already exits
        public void DeleteAdmin(SignUp st)
        {

            var names = from y in c.SignUps.AsEnumerable()
                        where y.Name == st.Name && Crypto.VerifyHashedPassword(y.Password, st.Password ?? "")
                        select y;
            //checking for Admin before deletion.
            if (names.Count() > 0)
            {
                // Only the first matching account is removed.
                c.SignUps.Remove(names.First());
            }
            // This runs even when nothing matched, and then there are no changes to save.
            c.SaveChanges();
            c.Dispose();
        }
        //Saving unauthorized user's for admin to authorized, and the messages
        public void saveContact(ContactU u)
        {
            // Uses server local time, formatted by the current culture and stored as text.
            u.Date = DateTime.Now.ToString();
            c.ContactUs.Add(u);
            c.SaveChanges();
            c.Dispose();
        }
        public List<ContactU> getData()
        {
            List<ContactU> rData = (from x in c.ContactUs
                                    select x).ToList();



            return rData;
        }
    }
}
