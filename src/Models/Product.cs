using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace MedicalAndSurgical.Models
{
    public class Product
    {
        public int Id { get; set; }
        public string PName { get; set; }
        public Nullable<int> Price { get; set; }
        public Nullable<int> PSID { get; set; }
        public Nullable<int> Quantity { get; set; }
        public string StoreIDs { get; set; }
        public string GenName { get; set; }
    }


    public class ProductClass : ProductInterface
    {
        SurgicalEntities6 c = new SurgicalEntities6();
  

        public object getStock(int id)
        {
          var obj=c.Products.Find(id);

            return obj;

        }


        public void updateStock(Product s)
        {

            var obj = c.Products.Find(s.Id);
            obj.PName = s.PName;
            obj.Quantity = s.Quantity;
            obj.Price = s.Price;
            obj.PSID = s.PSID;
            c.SaveChanges();
            c.Dispose();

        }

        public List<Store> Clients(int id)
        {

            List<Product> rData2 = (from x in c.Products
                                    where x.PSID == id
                                    select x).ToList();
            List<string> ob = new List<string>();
            foreach (var x in rData2)
            {
                ob.Add(x.StoreIDs);
            }
            

            List<int> id9 = new List<int>();
            foreach (var sp in ob)
            {
                //Seprating the Store IDs
                var get10 = (sp ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var sp2 in get10)
                {
                    //Puting all the IDs in List id9
                    id9.Add(int.Parse(sp2));
                }


            }
            List<int> Insert4 = new List<int>();
           
                bool Unique = false;
                for (int i = 0; i < id9.Count(); i++)
                {
                    foreach (int f in Insert4)
                    {
                        if (id9[i] == f)
                        {
                            Unique = true;
                        }

                    }
                    if (!Unique)
                    {
                        Insert4.Add(id9[i]);
                    }
                    Unique = false;
                }
            
            List<Store> Stores = new List<Store>();
          
            for (int i = 0; i < Insert4.Count(); i++)
                {

                    var Madical = c.Stores.Find(Insert4[i]);
                    Stores.Add(Madical);
                }

            
              return Stores;
            
        }


        public object Stock(int id)

        {

            List<Product> rData2 = (from x in c.Products
                   where x.PSID == id
                   select x).ToList();

            return rData2;
        }

        public object custmorList()
        {
            List<Product> rData2 = (from x in c.Products
                                    where x.PSID == 2
                                    select x).ToList();

            return rData2;
        }



    }
}
