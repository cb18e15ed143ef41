using System;
using System.Web;

namespace MvcApplication1.Models
{
    public interface IAdminHandle
    {
        /// <summary>
        /// Returns whether the pair e and p passes the login check.
        /// </summary>
        Boolean loginVerify(String e, String p);
    }
}
