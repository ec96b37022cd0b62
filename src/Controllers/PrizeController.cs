/*
 * Relays prize lookups and saves from the admin API to a back-end service found through the
 * APIBaseURLPrize app setting, using each action's own route as the downstream path. Both actions
 * wait synchronously on HttpClientHelper and wrap its result in a 200 response. On any exception
 * they log the message and still reply 200 with "Please, try again".
 */
using System;
using System.Configuration;
using System.Web.Http;
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/prize")]
    public class PrizeController : ApiController
    {
        Log logger = new Log();
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateprizedetails")]
        public IHttpActionResult PopulatePrizeDetails(int declarationId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLPrize"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/prize/populateprizedetails";
                // declarationId 15 gives api/prize/populateprizedetails?declarationId=15; the int
                // needs no escaping.
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?declarationId=" + declarationId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulatePrizeDetails declarationId:" + declarationId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveprizemaintenancedetails")]
        public IHttpActionResult SavePrizeMaintenanceDetails(Models.Prize prize)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLPrize"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/prize/saveprizemaintenancedetails";
                var result = httpClientHelper.PostRequest(baseURL, apiURL, prize).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                logger.Error(": error in SavePrizeMaintenanceDetails PrizeId:" + prize?.PrizeId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
    }
}
