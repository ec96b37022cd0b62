/*
 * Triggers database synchronisation through a single POST that relays to the service named by
 * APIBaseURLSynchronisation. It returns the reply in a 200 response, or a logged retry message on
 * failure.
 */
using System;
using System.Web.Http;
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using System.Configuration;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/sync")]
    public class SynchronisationController:ApiController
    {
        Log logger = new Log();
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("synchronizedatabase")]
        public IHttpActionResult SynchronizeDatabase()
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLSynchronisation"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/sync/synchronizedatabase";
                // No request data is needed, so null is passed as the body to the downstream call.
                var result = objHttpClientHelper.PostRequest(apiBaseUrl, apiUrl ,null).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in SynchronizeDatabase " + ex.Message);
                return Ok("Please, try again");
            }
        }
    }
}
