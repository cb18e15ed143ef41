using System;
using System.Web;

namespace MvcApplication1.Models
{
    public interface IAdminHandle
    {
        /// <summary>
        /// Returns whether the pair email and password passes the login check.
        /// </summary>
        Boolean loginVerify(String email, String password);
    }
}
