/*
 * Exposes three admin endpoints under api/priceratingmaster that relay each request to a separate
 * back-end service, whose base address is read from the APIBaseURLPriceRatingMaster app setting on
 * every call. Each action reuses its own route as the downstream path, waits synchronously on a
 * new HttpClientHelper and returns the downstream result inside a 200 response. Any exception is
 * logged through the controller's Log field and also answered with 200 and the text "Please, try
 * again", so callers must read the body, not the status code, to tell failure from success.
 */
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Services;
using HoleInOneAdminAPI.Utils;
using System;
using System.Configuration;
using System.Web.Http;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/priceratingmaster")]
    public class PriceRatingMasterController : ApiController
    {
        /// <summary>
        /// Web API creates a controller instance per request by default, so each request gets its
        /// own Log instance.
        /// </summary>
        Log logger = new Log();
        /// <summary>
        /// Only callers in the Administrator or Internal User role reach the body; others are
        /// turned away before it runs. groupId is appended without escaping, and an int always
        /// prints as digits with an optional minus sign: groupId 42 gives
        /// api/priceratingmaster/populatepricehnodetails?groupId=42 against the configured base
        /// URL.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatepricehnodetails")]
        public IHttpActionResult PopulatePriceHNODetails(int groupId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLPriceRatingMaster"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/priceratingmaster/populatepricehnodetails";
                // .Result holds the request thread until the downstream call finishes, and its
                // value is passed back unchanged inside Ok.
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?groupId=" + groupId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulatePriceHNODetails groupId:" + groupId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populategroupdetails")]
        public IHttpActionResult PopulateGroupDetails(int ratingMatrixId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLPriceRatingMaster"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/priceratingmaster/populategroupdetails";
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?ratingMatrixId=" + ratingMatrixId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateGroupDetails ratingMatrixId:" + ratingMatrixId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }


        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savepricehnopremium")]
        public IHttpActionResult SavePriceHNOPremium(PriceRatingMasterDTO priceRatingMaster)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLPriceRatingMaster"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/priceratingmaster/savepricehnopremium";
                var result = httpClientHelper.PostRequest(baseURL, apiURL, priceRatingMaster).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The ?. lets the log line be written even when the body failed to bind and
                // priceRatingMaster is null; GroupId then prints as empty text.
                logger.Error(": error in SavePriceHNOPremium GroupId:" + priceRatingMaster?.GroupId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
    }
}
