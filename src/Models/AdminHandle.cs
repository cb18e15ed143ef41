using System;
using System.Configuration;

namespace MvcApplication1.Models
{
    public class AdminHandle : IAdminHandle
    {
        /// <summary>
        /// True only for the administrator's email and password, kept in the appSettings of Web.config.
        /// </summary>
        public Boolean loginVerify(String email, String password)
        {
            return email == ConfigurationManager.AppSettings["AdminEmail"] && password == ConfigurationManager.AppSettings["AdminPassword"];
        }
    }
}
