/*
 * Serves the product pages. Actions with no model just return their views. Each Client action
 * passes the distinct stores that ProductInterface.Clients collects for one PSID value. The Stock
 * action for the same product passes that product's rows from Stock, using the same number.
 * CustmorList instead reads every Store row from the controller's own SurgicalEntities6 context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Security.Cryptography;
using MedicalAndSurgical.Models;


namespace MedicalAndSurgical.Controllers
{
        public class ProductController : Controller
        {
            private ProductInterface i;
            /// <summary>
            /// Used only by CustmorList; the other model actions go through the injected
            /// ProductInterface.
            /// </summary>
            SurgicalEntities6 c = new SurgicalEntities6();

        /// <summary>
        /// Ninject supplies ProductClass here, through the binding in NinjectWebCommon.
        /// </summary>
        public ProductController(ProductInterface o)
        {
            i = o;
        }

        public ActionResult Index()
        {
            return View();
        }
            

            // Blood Bags 
      
            public ActionResult BloodBag()
            {
                // Renders the view with no model; the client and stock lists come from ClientBlood
                // and StockBlood.
                return View();
            }


            public ActionResult CatagoriesBlood()
            {
                return View();
            }
       
            public ActionResult ClientBlood()
            {
          
                // Clients(1) gathers the distinct stores listed in the StoreIDs of every product
                // whose PSID is 1; StockBlood passes the same value to Stock.
                var obj = i.Clients(1);

                return View(obj);
            }

      
            //butterfly
        
            public ActionResult ButterflyNeedle()
            {
                return View();
            }
        
            public ActionResult ClientButterfly()
            {

                // Uses PSID 5, the same value as StockButterfly.
                var obj = i.Clients(5);

                return View(obj);
            }
         //Canule
     
            public ActionResult Cannula()
            {
                return View();
            }

           
            public ActionResult CatagoriesCannula()
            {
                return View();
            }
          
            public ActionResult ClientCannula()
            {

            // Uses PSID 7, the same value as StockCannula.
            var obj = i.Clients(7);

            return View(obj);
            }

        //tissue 
     
            public ActionResult NettoSurgical()
            {
                return View();
            }
            
            public ActionResult CatagoriesNetto()
            {
                return View();
            }
            
            public ActionResult ClientNetto()
            {
            // Uses PSID 6, the same value as StockNetto.
            var obj = i.Clients(6);

            return View(obj);
            }
        //urine
      
            public ActionResult UrineBag()
            {
                return View();
            }
     
            public ActionResult ClientUrine()
            {
            // Uses PSID 4, which StockUrine shares.
            var obj = i.Clients(4);

            return View(obj);
            }
        //buturate
      
            public ActionResult Burite()
            {
                return View();
            }

            
            public ActionResult ClientBurite()
            {
  
            // Uses PSID 3, the value StockBurite also uses.
            var obj = i.Clients(3);

            return View(obj);
            }
        //gross
      
            public ActionResult Paracetamol()
            {
                return View();
            }
         
            public ActionResult ClientParacetamol()
            {
               // Uses PSID 8 here and in StockParacetamol.
               var obj = i.Clients(8);

            return View(obj);
            }
        //Bruffen
    
            public ActionResult Brufen()
            {
                return View();
            }
           
            public ActionResult ClientBrufen()
            {
            // Uses PSID 10 here and in StockBrufen.
            var obj = i.Clients(10);

            return View(obj);
            }
        //panadol
      
            public ActionResult Panadol()
            {
                return View();
            }
          
            public ActionResult ClientPanadol()
            {
            // Uses PSID 9 here and in StockPanadol.
            var obj = i.Clients(9);

            return View(obj);
            }


        //Glove

       
            public ActionResult AnsellGlove()
            {
                return View();
            }
         
            public ActionResult StockGlove()
            {
            // Stock(2) returns every product with PSID 2, typed as object; ClientGlove uses the
            // same value for the store list.
            var obj = i.Stock(2);

            return View(obj);
            }
      
            public ActionResult ClientGlove()
            {
            var obj = i.Clients(2);

            return View(obj);
            }

      
            public ActionResult CatagoriesGlove()
            {
                return View();
            }

            
            public ActionResult CustmorList()
            {
          // Lists every Store row, not only the stores linked to a product, and queries this
          // controller's own context.
          var obj = (from x in c.Stores
                    select x).ToList();
          
            return View(obj);
            }



        //Manuplaction of product1

            public ActionResult MediciencPage()
            {
                return View();
            }

            public ActionResult ProductList()
            {
            
            // Passes no model, so the product list page gets no data from this action.
            return View ();             
            }

        //BloodStock
        
            public ActionResult StockBlood()
            {
            // Stock returns the matching products as a List<Product> typed as object, and that
            // list becomes this view's model.
            var obj = i.Stock(1);

             return View(obj);
            }

        //Buterate Stock
   
            public ActionResult StockBurite()
            {

            var obj = i.Stock(3);
            return View(obj);
            }

        //ButterFly Stock
      
            public ActionResult StockButterfly()
            {
            var obj = i.Stock(5);

            return View(obj);
            }

        //Paracetamol
      
            public ActionResult StockParacetamol()
            {
            var obj = i.Stock(8);

            return View(obj);
            }

        //Brufen
     
            public ActionResult StockBrufen()
            {
            var obj = i.Stock(10);

            return View(obj);
            }

        //Panadol

            public ActionResult StockPanadol()
            {
            var obj = i.Stock(9);

            return View(obj);
            }

        //canule
      
            public ActionResult StockCannula()
            {

            var obj = i.Stock(7);

            return View(obj);
            }

       //urine

            public ActionResult StockUrine()
            {
            var obj = i.Stock(4);

            return View(obj);
            }

       //netto

           
            public ActionResult StockNetto()
            {
            var obj = i.Stock(6);

            return View(obj);
            }

        //Intractions View

            public ActionResult Surgical()
            {
                return View();
            }
        

    }
    
}
