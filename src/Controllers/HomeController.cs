/*
 * Handles the admin and public pages. Sign-up, sign-in and admin removal go through
 * SignUpInterface, store edits go through StoreInterface, and stock edits go through
 * ProductInterface. Three JSON lookups query SurgicalEntities6 directly. A successful sign-in sets
 * a forms-authentication cookie, which the [Authorize] actions require, and most edit posts then
 * redirect back to UpdateStock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Ninject;
using MedicalAndSurgical.Models;


namespace MedicalAndSurgical.Controllers
{
    public class HomeController : Controller
    {

        private SignUpInterface i;
        private StoreInterface j;
        private ProductInterface k;
        /// <summary>
        /// This context is used only by the JSON lookups Check, PutNames and Detail; the injected
        /// services hold their own.
        /// </summary>
        SurgicalEntities6 c = new SurgicalEntities6();



        //injecting the requred dependencies into the Controller Using the Contructor Injection
        public HomeController(SignUpInterface o,StoreInterface p, ProductInterface q)
        {
            i = o;
            j = p;
            k = q;
        }

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult SearchProduct()
        {
            return View();
        }
        [Authorize]
        public ActionResult StoreAdd()
        {
            return View();
        }
        [HttpPost]
        [Authorize]
        public ActionResult StoreAddWork(Store s)
        {
           j.addStore(s);
           return RedirectToAction("UpdateStock");

        }
        [Authorize]
        public ActionResult StockUpdateWork(Product p)
        {
            // Loads the product row by the Id bound from the request and passes it to the view, or
            // passes null when no row has that key.
            var x= k.getStock(p.Id);
            return View(x);
        }
        [HttpPost]
        [Authorize]
        public ActionResult UpdateStockCheck(Product s)
        {
            k.updateStock(s);
            return RedirectToAction("UpdateStock");
        }
        [Authorize]
        public ActionResult UpdateStoreWork(Store st)
        {
         var x=j.getStore(st);
          return View(x);
        }
        [HttpPost]
        [Authorize]
        public ActionResult UpdateStoreCheck(Store p)
        {
            j.upDateStore(p);
            return RedirectToAction("UpdateStock");
        }

        public ActionResult  SignIn()
        {
            return View();
        }
        [HttpPost]
        public ActionResult SignInCheck(SignUp st)
        {
           // Calling the interface method with an Object from class in the same interface

           bool p= i.signIn(st);
            if (p)
            {
                // Persistent is false, so the cookie lasts only for the browser session; it stores
                // the name typed at sign-in.
                FormsAuthentication.SetAuthCookie(st.Name, false);
                return RedirectToAction("UpdateStock");
            }
            else
            {
                return RedirectToAction("SignIn");
            }
        }
        public ActionResult DeleteAdmin()
        {
             return View();
        }
        [HttpPost]
        public ActionResult DeleteAdminCheck(SignUp st)
        {
            // Calling the interface method with an Object from class in the same interface

            i.DeleteAdmin(st);
            // Goes to SignIn whether or not a matching admin was removed, since DeleteAdmin
            // reports nothing back.
            return RedirectToAction("SignIn");
              
        }
        public ActionResult SignUp()
        {
            return View();
        }
        [HttpPost]
        public ActionResult SignUpAdd(SignUp s)
        {
            // Calling the interface method with an Object from class in the same interface

            bool p = i.signIn(s);
            // Saves only when no row matches both the name and the password; otherwise the sign-up
            // form is shown again.
            if (!p)
            {
                i.save(s);
                return RedirectToAction("Index");
            }
            else
            {
                return RedirectToAction("SignUp");
            }
        }

        public ActionResult ContactUS()
        {

            return View();
        }

        /// <summary>
        /// Accepts any HTTP verb. saveContact stamps the date before saving, and then the contact
        /// page is shown again.
        /// </summary>
        public ActionResult ContactSave(ContactU u)
        {
            i.saveContact(u);
            return RedirectToAction("ContactUS");
        }
        [Authorize]
        public ActionResult ContactReply()
        {
            List<ContactU> p = i.getData();
            return View(p);
        }
        public  JsonResult Check(string Uname)
        {
             
            bool Check;
            Console.WriteLine(Uname);
            
            // The result is true when at least one SignUp row has this exact Name and false
            // otherwise; the bool is sent as JSON, and GET requests are allowed.
            var names = from y in (c.SignUps)
                        where y.Name == Uname
                        select y;
            if (names.Count() > 0)
            {
                Check = true;
            }
            else
            {
                Check = false;
            }

            return Json(Check, JsonRequestBehavior.AllowGet);
        }
      
            
        public JsonResult PutNames(string Uname)
        {
           
            // Returns every product whose GenName equals Uname as a JSON array; the query runs
            // when Json serializes it.
            var names=from y in (c.Products)
                      where y.GenName== Uname
                      select y;
 
            
           

            return Json(names, JsonRequestBehavior.AllowGet);
        }
        public JsonResult Detail(string Uname)
        {

            // Works like PutNames but matches on PName; if several products share that name, all
            // of them appear.
            var product = from y in (c.Products)
                      where y.PName == Uname
                      select y;




            return Json(product, JsonRequestBehavior.AllowGet);
        }

        [Authorize]
        public ActionResult UpdateStock()
        {
            return View();
        }
        [Authorize]
        public ActionResult StoreUpdate()
        {
            return View();
        }

    }
}
