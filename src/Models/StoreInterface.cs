/*
 * Declares operations to fetch, add and update Store records.
 */
using System.Web;

namespace MedicalAndSurgical.Models
{
    public interface StoreInterface
    {
        Store getStore(Store s);
        void addStore(Store s);
        void upDateStore(Store s);
    }
}
