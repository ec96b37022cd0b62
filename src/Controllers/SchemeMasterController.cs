/*
 * Exposes scheme master endpoints for policy details, scheme lookups, underwriter references and
 * the assignment of rating matrices to schemes, relaying every call to a downstream service. Each
 * action reads the base address from the APIBaseURLSchemeMaster setting and pairs it with a path
 * under api/schememaster. It calls HttpClientHelper, blocks on the result and returns the
 * downstream reply inside a 200 response. GET actions pass their inputs as query-string values,
 * and POST actions forward the bound PolicyMaster model as the body. Exceptions are logged and
 * turned into a plain retry message, still with status 200.
 */
using System;
using System.Security.Claims;
using System.Web.Http;
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using System.Configuration;

namespace HoleInOneAdminAPI.Controllers
{
    /// <summary>
    /// The client prefix matches the downstream path prefix, so each route maps one-to-one onto the
    /// service path of the same name.
    /// </summary>
    [RoutePrefix("api/schememaster")]
    public class SchemeMasterController : ApiController
    {
        /// <summary>
        /// A new Log is created with each controller instance and serves as the only member shared
        /// by the actions below.
        /// </summary>
        Log logger = new Log();
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatepolicydetails")]
        public IHttpActionResult PopulatePolicyDetails()
        {
            try
            {
                // This setting key is separate from the liability one, so scheme master calls can
                // point at a different host from rating matrix calls.
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLSchemeMaster"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/schememaster/populatepolicydetails";
                var result = objHttpClientHelper.GetRequest(apiBaseUrl, apiUrl).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulatePolicyDetails " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateassignedratingmatrixtoschemes")]
        public IHttpActionResult PopulateAssignedRatingMatrixtoSchemes(int policyMasterId)
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLSchemeMaster"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/schememaster/populateassignedratingmatrixtoschemes";
                // The id is appended in decimal. For example, policyMasterId 7 becomes
                // populateassignedratingmatrixtoschemes?policyMasterId=7.
                var result = objHttpClientHelper.GetRequest(apiBaseUrl, apiUrl + "?policyMasterId=" + policyMasterId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateAssignedRatingMatrixtoSchemes policyMasterId:"+policyMasterId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateunderwriterreference")]
        public IHttpActionResult PopulateUnderwriterReference()
        {
            try
            {
                // The user id comes from the authenticated identity's UserId claim rather than
                // from a request parameter. FindFirst returns null when the claim is absent, and
                // that null plus 0 are handed to CheckInteger, whose int result is sent
                // downstream. The cast throws if the identity is not a ClaimsIdentity, and that
                // exception falls into the catch below.
                int userId = Utils.Utils.CheckInteger(((ClaimsIdentity)User.Identity).FindFirst("UserId"),0);

                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLSchemeMaster"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/schememaster/populateunderwriterreference";
                // The resolved id goes out as the only query value, for example ?userId=15.
                var result = objHttpClientHelper.GetRequest(apiBaseUrl, apiUrl+"?userId="+userId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateUnderwriterReference " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatestaticvalue")]
        public IHttpActionResult PopulateStaticValue(string staticCategoryType)
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLSchemeMaster"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/schememaster/populatestaticvalue";
                // The string is concatenated as received, so a missing or null staticCategoryType
                // produces populatestaticvalue?staticCategoryType= with an empty value.
                var result = objHttpClientHelper.GetRequest(apiBaseUrl, apiUrl+"?staticCategoryType="+staticCategoryType).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateStaticValue " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateratingmatrixnames")]
        public IHttpActionResult PopulateRatingMatrixNames()
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLSchemeMaster"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/schememaster/populateratingmatrixnames";
                var result = objHttpClientHelper.GetRequest(apiBaseUrl, apiUrl).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateRatingMatrixNames " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savepolicydetails")]
        public IHttpActionResult SavePolicyDetails(PolicyMaster policyMaster)
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLSchemeMaster"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/schememaster/savepolicydetails";
                // The PolicyMaster bound from the request body is forwarded whole; the downstream
                // service decides what a save means, such as insert or update.
                var result = objHttpClientHelper.PostRequest(apiBaseUrl, apiUrl, policyMaster).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The null-conditional operator keeps this log line from throwing when model
                // binding produced no PolicyMaster; the id then prints as empty. No separator sits
                // between the id and the message, so they run together in the log.
                logger.Error(": error in SavePolicyDetails PolicyTypeId:"+policyMaster?.PolicyTypeId + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deletepolicydetails")]
        public IHttpActionResult DeletePolicyDetails(PolicyMaster policyMaster)
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLSchemeMaster"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/schememaster/deletepolicydetails";
                // Deletion is a POST with the full PolicyMaster, so the identifying fields must be
                // filled in the body.
                var result = objHttpClientHelper.PostRequest(apiBaseUrl, apiUrl, policyMaster).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in DeletePolicyDetails PolicyTypeId:" + policyMaster?.PolicyTypeId + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveassignedratingmatrixtoschemes")]
        public IHttpActionResult SaveAssignedRatingMatrixToSchemes(PolicyMaster policyMaster)
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLSchemeMaster"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/schememaster/saveassignedratingmatrixtoschemes";
                // Assigns a rating matrix to schemes using the RatingMatrixId and related fields
                // carried in the posted PolicyMaster.
                var result = objHttpClientHelper.PostRequest(apiBaseUrl, apiUrl, policyMaster).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // RatingMatrixId is logged instead of PolicyTypeId because it identifies the
                // assignment that failed.
                logger.Error(": error in SaveAssignedRatingMatrixToSchemes RatingMatrixId:" + policyMaster?.RatingMatrixId + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deleteassignedratingmatrixtoschemes")]
        public IHttpActionResult DeleteAssignedRatingMatrixtoSchemes(PolicyMaster policyMaster)
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLSchemeMaster"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/schememaster/deleteassignedratingmatrixtoschemes";
                // This call reverses the assignment above, using the same model type and the same
                // relay pattern.
                var result = objHttpClientHelper.PostRequest(apiBaseUrl, apiUrl, policyMaster).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in DeleteAssignedRatingMatrixtoSchemes RatingMatrixId:" + policyMaster?.RatingMatrixId + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatescheme")]
        public IHttpActionResult PopulateScheme(int policyMasterId)
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLSchemeMaster"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/schememaster/populatescheme";
                // This call follows the same query-string pattern as the assigned-matrix lookup,
                // passing policyMasterId in decimal.
                var result = objHttpClientHelper.GetRequest(apiBaseUrl, apiUrl + "?policyMasterId=" + policyMasterId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The logged action name is lower case here, so log searches must use
                // populatescheme rather than the method name.
                logger.Error(": error in populatescheme policyMasterId:" + policyMasterId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
    }
}
