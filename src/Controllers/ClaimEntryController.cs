/*
 * Handles claim entries under api/claimentry and shares the APIBaseURLClaim base address with the
 * claim controller, so both reach the same backend. Entries are read by claimId, saved or deleted
 * by posting a ClaimEntryDetail, and copied through a GET that carries an id and a number. Each
 * call blocks on HttpClientHelper and returns the backend result with 200. Any exception is logged
 * and answered with 200 and "Please, try again".
 */
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using System;
using System.Configuration;
using System.Web.Http;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/claimentry")]
    public class ClaimEntryController : ApiController
    {
        private Log logger = new Log();
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateclaimsentrydetails")]
        public IHttpActionResult PopulateClaimsEntryDetails(int claimId)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLClaim"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/claimentry/populateclaimsentrydetails";
                // claimId 15 yields "api/claimentry/populateclaimsentrydetails?claimId=15".
                var result = httpClientHelper.GetRequest(apiBaseUri, actionUrl + "?claimId=" + claimId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateClaimsEntryDetails claimId:" + claimId + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveclaimentrydetails")]
        public IHttpActionResult SaveClaimEntryDetails(ClaimEntryDetail claimEntryDetail)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLClaim"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/claimentry/saveclaimentrydetails";
                // Save and delete post the same model type, so the backend action name alone
                // decides which operation runs.
                var result = httpClientHelper.PostRequest(apiBaseUri, actionUrl, claimEntryDetail).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveClaimEntryDetails ClaimEntryId:" + claimEntryDetail?.ClaimEntryId + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deleteclaimentrydetails")]
        public IHttpActionResult DeleteClaimEntryDetails(ClaimEntryDetail claimEntryDetail)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLClaim"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/claimentry/deleteclaimentrydetails";
                // The full entry is posted for deletion, not just its ClaimEntryId.
                var result = httpClientHelper.PostRequest(apiBaseUri, actionUrl, claimEntryDetail).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteClaimEntryDetails ClaimEntryId:" + claimEntryDetail?.ClaimEntryId + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("copyentrydetailsuw")]
        public IHttpActionResult CopyEntryDetailsUW(int claimEntryId, string claimEntryNumber)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLClaim"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/claimentry/copyentrydetailsuw";
                // The int and the string are joined with &, so claimEntryId 5 and claimEntryNumber
                // "E1" give
                // "api/claimentry/copyentrydetailsuw?claimEntryId=5&claimEntryNumber=E1".
                var result = httpClientHelper.GetRequest(apiBaseUri, actionUrl + "?claimEntryId=" + claimEntryId + "&claimEntryNumber=" + claimEntryNumber).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // This message carries no ids, so a failed copy can be traced only by time and
                // exception text.
                this.logger.Error(": error in CopyEntryDetailsUW" + ex.Message);
                return base.Ok("Please, try again");
            }
        }
    }
}
