/*
 * Forwards advertisement-link reads, saves and deletes to a separate backend service whose base
 * address comes from the APIBaseURLAdvertisement app setting. Only callers in the Administrator or
 * Internal User roles reach these actions. Each action builds a relative action URL, passes it to
 * HttpClientHelper, blocks on the returned task and wraps the result in a 200 response. Any
 * exception is logged and answered with 200 and the text "Please, try again", so clients must tell
 * success from failure by the body, not the status code.
 */
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using System;
using System.Configuration;
using System.Security.Claims;
using System.Web.Http;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/advertisement")]
    public class AdvertisementController : ApiController
    {
        private Log logger = new Log();

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateadvertisementdetails")]
        public IHttpActionResult PopulateAdvertisementDetails(int policyId)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLAdvertisement"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/advertisement/populateadvertisementdetails";
                // The id goes into the query string, so policyId 42 becomes
                // "api/advertisement/populateadvertisementdetails?policyId=42". .Result blocks
                // until the backend replies, and a failure inside the task arrives in the catch
                // wrapped in an AggregateException.
                var result = httpClientHelper.GetRequest(apiBaseUri, actionUrl + "?policyId=" + policyId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateAdvertisementDetails policyId:" + policyId + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveadvertisementdetails")]
        public IHttpActionResult SaveAdvertisementDetails(AdvertisementLink advertisementLink)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLAdvertisement"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/advertisement/saveadvertisementdetails";
                // The editing user is taken from the "userId" claim, which overwrites any value
                // sent in the body. A missing claim, a non-claims identity, a non-numeric value or
                // a null body throws here and ends in the catch before anything is sent.
                advertisementLink.CreatedOrUpdatedByUserId = Convert.ToInt32(((ClaimsIdentity)User.Identity).FindFirst("userId").Value);
                var result = httpClientHelper.PostRequest(apiBaseUri, actionUrl, advertisementLink).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveAdvertisementDetails " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deleteadvertisementdetails")]
        public IHttpActionResult DeleteAdvertisementDetails(AdvertisementLink advertisementLink)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLAdvertisement"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/advertisement/deleteadvertisementdetails";
                var result = httpClientHelper.PostRequest(apiBaseUri, actionUrl, advertisementLink).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The null-conditional keeps the log line working when the body did not bind and
                // advertisementLink is null.
                this.logger.Error(": error in DeleteAdvertisementDetails AdvertiseLinkId:" + advertisementLink?.AdvertiseLinkId + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

    }
}
