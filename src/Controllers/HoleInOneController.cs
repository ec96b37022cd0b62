/*
 * Passes hole-in-one lookups and maintenance saves through to the service at the
 * APIBaseURLHoleInOne setting. The GET action sends a declaration id in the query string, and the
 * POST action forwards the HoleInOne body. Both wait for the reply and return it in a 200; on
 * failure they log the declaration id and return "Please, try again".
 */
using System;
using System.Configuration;
using System.Web.Http;
using HoleInOneAdminAPI.Utils;
using HoleInOneAdminAPI.Models;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/holeinone")]
    public class HoleInOneController : ApiController
    {
        Log logger = new Log();

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateholeinonedetails")]
        public IHttpActionResult PopulateHoleInOneDetails(int declarationId)
        {
            // objResult starts as null and is set only if the downstream call completes without
            // throwing; the catch path never returns it.
            object objResult = null;
            try
            {
                HttpClientHelper clientManager = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLHoleInOne"];
                string apiURL = "api/holeinone/populateholeinonedetails";

                objResult = clientManager.GetRequest(baseURL, apiURL + "?declarationId=" + declarationId).Result;

                return Ok(objResult);
            }
            catch(Exception ex)
            {
                logger.Error(": error in PopulateHoleInOneDetails declarationId:"+declarationId + " " +ex.Message);
                return Ok("Please, try again");
            }

        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveholeinonemaintenancedetails")]
        public IHttpActionResult SaveHoleInOneMaintenanceDetails(HoleInOne holeInOne)
        {
            object objResult = null;
            try
            {
                HttpClientHelper clientManager = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLHoleInOne"];
                string apiURL = "api/holeinone/saveholeinonemaintenancedetails";

                objResult = clientManager.PostRequest(baseURL, apiURL, holeInOne).Result;
                return Ok(objResult);

            }
            catch (Exception ex)
            {
                // Saves are traced by DeclarationId; the ?. keeps the log line buildable when no
                // HoleInOne body was bound.
                logger.Error(": error in SaveHoleInOneMaintenanceDetails DeclarationId:"+holeInOne?.DeclarationId + " " +ex.Message);
                return Ok("Please, try again");
            }

        }

    }
}
