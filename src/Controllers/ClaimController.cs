/*
 * Relays claim reads and claim maintenance saves to the backend at the APIBaseURLClaim app
 * setting, for the Administrator and Internal User roles only. One read filters by declarationId,
 * the other takes no arguments, and the save posts the bound ClaimDetail unchanged. Any exception
 * is logged and turned into a 200 response carrying "Please, try again".
 */
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using System;
using System.Configuration;
using System.Web.Http;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/claim")]
    public class ClaimController : ApiController
    {
        private Log logger = new Log();
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateclaims")]
        public IHttpActionResult PopulateClaims(int declarationId)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLClaim"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/claim/populateclaims";
                // declarationId 7 yields "api/claim/populateclaims?declarationId=7".
                var result = httpClientHelper.GetRequest(apiBaseUri, actionUrl + "?declarationId=" + declarationId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateClaims declarationId:" + declarationId + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateallclaimsrecords")]
        public IHttpActionResult PopulateAllClaimsRecords()
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLClaim"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/claim/populateallclaimsrecords";
                // Returns whatever the backend sends for all claims in one response; no paging or
                // filtering is applied here.
                var result = httpClientHelper.GetRequest(apiBaseUri, actionUrl).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateAllClaimsRecords:" + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveclaimmaintenancedetails")]
        public IHttpActionResult SaveClaimMaintenanceDetails(ClaimDetail claimDetail)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLClaim"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/claim/saveclaimmaintenancedetails";
                var result = httpClientHelper.PostRequest(apiBaseUri, actionUrl, claimDetail).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The null-conditional keeps logging working when claimDetail did not bind and is
                // null.
                this.logger.Error(": error in SaveClaimMaintenanceDetails ClaimId:" + claimDetail?.ClaimId + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

    }
}
