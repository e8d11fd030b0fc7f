/*
 * Declares operations to save, sign in and delete SignUp records, and to save and list ContactU
 * entries.
 */
using System.Collections.Generic;
using System.Web;

namespace MedicalAndSurgical.Models
{
    public interface SignUpInterface
    {
        void save(SignUp s);
        bool signIn(SignUp s);
        void DeleteAdmin(SignUp s);
        void saveContact(ContactU u);
        List<ContactU> getData();
    }
}
