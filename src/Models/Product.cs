/*
 * Defines the product entity and ProductClass, which reads and edits Product rows through one
 * SurgicalEntities6 context per instance. Stock and getStock return rows typed as object.
 * updateStock copies edited fields onto the stored row. Clients turns the comma-separated StoreIDs
 * of a product group into a list of distinct Store rows.
 */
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
        /// <summary>
        /// The group number that Clients, Stock and custmorList filter on.
        /// </summary>
        public Nullable<int> PSID { get; set; }
        public Nullable<int> Quantity { get; set; }
        /// <summary>
        /// Comma-separated store ids, which Clients splits and parses.
        /// </summary>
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

            // Copies PName, Quantity, Price and PSID onto the tracked row found by Id; StoreIDs
            // and GenName keep their stored values.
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

            List<Product> products = (from x in c.Products
                                    where x.PSID == id
                                    select x).ToList();
            List<string> storeIds = new List<string>();
            foreach (var x in products)
            {
                storeIds.Add(x.StoreIDs);
            }
            

            List<int> ids = new List<int>();
            // A null StoreIDs counts as empty, and blank parts such as the middle of "3,,4" are
            // dropped; int.Parse throws FormatException on any entry that is not an integer.
            foreach (var sp in storeIds)
            {
                //Seprating the Store IDs
                var splitIds = (sp ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var sp2 in splitIds)
                {
                    //Puting all the IDs in List ids
                    ids.Add(int.Parse(sp2));
                }


            }
            // Keeps the first occurrence of each id, in order: "1,3" and "3,4" give ids [1,3,3,4],
            // which become [1,3,4].
            List<int> uniqueIds = new List<int>();
           
                bool duplicate = false;
                for (int i = 0; i < ids.Count(); i++)
                {
                    foreach (int f in uniqueIds)
                    {
                        if (ids[i] == f)
                        {
                            duplicate = true;
                        }

                    }
                    if (!duplicate)
                    {
                        uniqueIds.Add(ids[i]);
                    }
                    duplicate = false;
                }
            
            List<Store> Stores = new List<Store>();
          
            for (int i = 0; i < uniqueIds.Count(); i++)
                {

                    // Find looks up each id by key; an id with no Store row adds null to the
                    // result.
                    var store = c.Stores.Find(uniqueIds[i]);
                    Stores.Add(store);
                }

            
              return Stores;
            
        }


        public object Stock(int id)

        {

            List<Product> products = (from x in c.Products
                   where x.PSID == id
                   select x).ToList();

            return products;
        }

        public object custmorList()
        {
            List<Product> products = (from x in c.Products
                                    where x.PSID == 2
                                    select x).ToList();

            return products;
        }



    }
}
