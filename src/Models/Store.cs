/*
 * Defines the store entity and StoreClass, which finds, adds and edits Store rows through its own
 * SurgicalEntities6 context for HomeController.
 */
using System.Web;

namespace MedicalAndSurgical.Models
{
    public class Store
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string PhoneNo { get; set; }
        public string Address { get; set; }
    }

    public class StoreClass : StoreInterface 
    {
        SurgicalEntities6 c = new SurgicalEntities6();

        public Store getStore(Store st)
        {
            var obj = c.Stores.Find(st.Id);

            return obj;
        }
        public void addStore(Store s)
        {
            c.Stores.Add(s);
            c.SaveChanges();
            c.Dispose();

        }

        public void upDateStore(Store st)
        {

          // Copies Name, PhoneNo and Address onto the tracked row with the same Id, then saves;
          // the Id itself is not changed.
          var obj = c.Stores.Find(st.Id);            
            {
                obj.Name = st.Name;
                obj.PhoneNo = st.PhoneNo;
                obj.Address = st.Address;

                c.SaveChanges();
            }

        }

    }
}
