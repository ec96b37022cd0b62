using System.Web.Http;

namespace HoleInOneAdminAPI
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Every action declares its own route.
            config.MapHttpAttributeRoutes();
        }
    }
}
