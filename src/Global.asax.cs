using System;
using System.Security.Claims;
using System.Web;
using System.Web.Http;
using System.Web.Security;

namespace HoleInOneAdminAPI
{
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
            // Reads the forms settings (the bearer token's timeout); Mono leaves it to the forms
            // module, which authentication mode None does not run.
            FormsAuthentication.Initialize();
        }

        /// <summary>
        /// Signs in the caller of a request with "Authorization: Bearer token", the token being one
        /// that POST /token gave. A missing, undecryptable or expired token signs in nobody.
        /// </summary>
        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {
            string authorization = Request.Headers["Authorization"];
            if (authorization == null || !authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            FormsAuthenticationTicket ticket;
            try
            {
                ticket = FormsAuthentication.Decrypt(authorization.Substring(7).Trim());
            }
            catch (Exception)
            {
                return;
            }
            if (ticket == null || ticket.Expired)
            {
                return;
            }
            // UserData is "UserID|RoleName".
            string[] userData = ticket.UserData.Split('|');
            var identity = new ClaimsIdentity(new[]
            {
                new Claim(ClaimTypes.Name, ticket.Name),
                new Claim(ClaimTypes.Role, userData[1]),
                new Claim("userId", userData[0])
            }, "Bearer");
            HttpContext.Current.User = new ClaimsPrincipal(identity);
        }
    }
}
