using System.Web;
using System.Web.Mvc;

namespace MedicalAndSurgical
{
    // Summary:
    //     Registers global filters configuration entry.
    public class FilterConfig
    {
        // Summary:
        //     Registers the global filters.
        //
        // Parameters:
        //   filters:
        //     The filters.
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            // HandleErrorAttribute shows the shared Error view for unhandled exceptions when
            // custom errors are turned on.
            filters.Add(new HandleErrorAttribute());
        }
    }
}
