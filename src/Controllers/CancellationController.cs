/*
 * Exposes cancellation and non-appearance setup under the api/cancellation prefix but forwards
 * every call to api/policy actions on the backend named by APIBaseURLCancellation. The GET actions
 * each take one int id (policyMasterId, ratingMatrixId, coverGroupId or quotationId) and pass it
 * on as a query parameter. The two POST actions forward their bound model unchanged. Each call
 * blocks on HttpClientHelper and returns the backend result with 200. Any exception is logged with
 * the id involved and answered with 200 and "Please, try again".
 */
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using System;
using System.Configuration;
using System.Web.Http;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/cancellation")]
    public class CancellationController : ApiController
    {
        private Log logger = new Log();
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateschemenames")]
        public IHttpActionResult PopulateSchemeNames()
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLCancellation"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // The local prefix is api/cancellation while the backend path is api/policy, so
                // one cannot be derived from the other when adding actions.
                string actionUrl = "api/policy/populateschemenames";
                var result = httpClientHelper.GetRequest(apiBaseUri, actionUrl).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateSchemeNames " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateassignedratingmatrixtoschemes")]
        public IHttpActionResult PopulateAssignedRatingMatrixtoSchemes(int policyMasterId)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLCancellation"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // The public route ends in "toschemes" and the backend action in "matrixschemes".
                // Keep this mapping when renaming either side.
                string actionUrl = "api/policy/populateassignedratingmatrixschemes";
                var result = httpClientHelper.GetRequest(apiBaseUri, actionUrl + "?policyMasterId=" + policyMasterId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateAssignedRatingMatrixtoSchemes policyMasterId:" + policyMasterId + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populategroupdetails")]
        public IHttpActionResult PopulateGroupDetails(int ratingMatrixId)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLCancellation"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/policy/populategroupdetails";
                // ratingMatrixId 12 yields "api/policy/populategroupdetails?ratingMatrixId=12". A
                // request without the parameter does not select this action, because the int is
                // not optional.
                var result = httpClientHelper.GetRequest(apiBaseUri, actionUrl + "?ratingMatrixId=" + ratingMatrixId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateGroupDetails ratingMatrixId:" + ratingMatrixId + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatecancellationdetails")]
        public IHttpActionResult PopulateCancellationDetails(int coverGroupId)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLCancellation"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/policy/populatecancellationdetails";
                // Uses the same coverGroupId query shape as PopulateNonAppearanceDetails; only the
                // backend action differs.
                var result = httpClientHelper.GetRequest(apiBaseUri, actionUrl + "?coverGroupId=" + coverGroupId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateCancellationDetails coverGroupId:" + coverGroupId + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savecancellation")]
        public IHttpActionResult SaveCancellation(CancellationData cancellationData)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLCancellation"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/policy/savecancellation";
                // cancellationData is posted as bound. Unlike the advertisement save, no user id
                // is stamped from the caller's claims here.
                var result = httpClientHelper.PostRequest(apiBaseUri, actionUrl, cancellationData).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveCancellation CoverGroupId:" + cancellationData?.CoverGroupId + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatenonappearancedetails")]
        public IHttpActionResult PopulateNonAppearanceDetails(int coverGroupId)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLCancellation"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/policy/populatenonappearancedetails";
                var result = httpClientHelper.GetRequest(apiBaseUri, actionUrl + "?coverGroupId=" + coverGroupId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateNonAppearanceDetails coverGroupId:" + coverGroupId + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatenonappearancequestion")]
        public IHttpActionResult PopulateNonAppearanceQuestion(int quotationId)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLCancellation"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/policy/populatenonappearancequestion";
                // quotationId 5 yields "api/policy/populatenonappearancequestion?quotationId=5".
                var result = httpClientHelper.GetRequest(apiBaseUri, actionUrl + "?quotationId=" + quotationId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The lowercase action name in this message is the label to search for in the logs
                // for this action.
                this.logger.Error(": error in populatenonappearancequestion quotationId:" + quotationId + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savecancellationratings")]
        public IHttpActionResult SaveCancellationRatings(NonAppearanceData nonAppearanceData)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLCancellation"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/policy/savecancellationratings";
                // The route is named for cancellation ratings, but the body binds as
                // NonAppearanceData. It is posted unchanged to the backend action of the same
                // route name.
                var result = httpClientHelper.PostRequest(apiBaseUri, actionUrl, nonAppearanceData).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The null-conditional lets a body that failed to bind still be logged, with an
                // empty CoverGroupId.
                this.logger.Error(": error in SaveCancellationRatings CoverGroupId:" + nonAppearanceData?.CoverGroupId + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }
    }
}
