/*
 * Declares the product operations both controllers call; Ninject binds them to ProductClass.
 */
using System.Collections.Generic;
using System.Web;

namespace MedicalAndSurgical.Models
{
    public interface ProductInterface
    {

        void updateStock(Product s);
        object getStock(int id);
        List<Store> Clients(int id);
        object Stock(int id);

        object custmorList();
    }
}
