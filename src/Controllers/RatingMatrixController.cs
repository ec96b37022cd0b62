/*
 * Exposes the admin-side endpoints for rating matrices, cover groups, liability details and
 * related lookup lists, relaying each request to a separate liability service. Every action runs
 * the same steps: it reads the service base address from the APIBaseURLLiability app setting,
 * builds a relative path under api/liability/rating, calls HttpClientHelper and blocks on the
 * task's Result. The downstream reply goes back to the caller unchanged inside a 200 response. Any
 * exception is logged through the shared logger and answered with a plain retry message, also with
 * status 200.
 */
using System;
using System.Web.Http;
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using System.Configuration;

namespace HoleInOneAdminAPI.Controllers
{
    /// <summary>
    /// Client routes sit under api/liability, while every downstream path adds a rating segment.
    /// For example, api/liability/getratingmatrix is forwarded to
    /// api/liability/rating/getratingmatrix.
    /// </summary>
    [RoutePrefix("api/liability")]
    public class RatingMatrixController : ApiController
    {
        /// <summary>
        /// Web API creates a controller per request by default, so each request gets its own Log
        /// instance; no state is shared between actions beyond this logger.
        /// </summary>
        Log logger = new Log();

        /// <summary>
        /// AuthorizeAttribute splits the comma list into roles, so a caller holding either
        /// Administrator or Internal User passes; anyone else is rejected before the method body
        /// runs.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("getratingmatrix")]
        public IHttpActionResult GetRatingMatrix()
        {
            try
            {
                // The setting is read on every call, so a change to the config file takes effect
                // without code changes; a missing key gives null, which is handed to the helper as
                // the base address.
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/liability/rating/getratingmatrix";
                // Result blocks this request thread until the downstream call completes, and
                // whatever object the helper returns is serialised as the response body without
                // inspection.
                var result = objHttpClientHelper.GetRequest(apiBaseUrl, apiUrl).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // Failures still answer with HTTP 200, so callers must tell an error apart from
                // data by the string body rather than by status code; only the exception message
                // is logged, not the stack.
                logger.Error(": error in GetRatingMatrix " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatecovergroupdetails")]
        public IHttpActionResult PopulateCoverGroupDetails(int coverFlag, int ratingMatrixId)
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/liability/rating/populatecovergroupdetails";
                // Both integers are written into the query string in decimal. For example,
                // coverFlag 1 and ratingMatrixId 42 produce
                // populatecovergroupdetails?coverFlag=1&ratingMatrixId=42.
                var result = objHttpClientHelper.GetRequest(apiBaseUrl, apiUrl+ "?coverFlag=" + coverFlag + "&ratingMatrixId=" + ratingMatrixId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The two input values are logged with the error so the failing request can be
                // matched to a specific matrix.
                logger.Error(": error in PopulateCoverGroupDetails coverFlag:" + coverFlag + " ratingMatrixId:" + ratingMatrixId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("updateliabilitydetails")]
        public IHttpActionResult UpdateLiabilityDetails(Liability liability)
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/liability/rating/updateliabilitydetails";
                // The bound Liability model is posted on as the request body; this controller does
                // no validation, so the downstream service decides which fields the update uses.
                var result = objHttpClientHelper.PostRequest(apiBaseUrl, apiUrl, liability).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in UpdateLiabilityDetails " + ex.Message);
                return Ok("Please, try again");
            }
        }
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("loaddocumentlibrary")]
        public IHttpActionResult loadDocumentLibrary()
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/liability/rating/loaddocumentlibrary";
                // No parameters are sent; the route name and downstream path are both
                // loaddocumentlibrary, although the C# method name starts in lower case.
                var result = objHttpClientHelper.GetRequest(apiBaseUrl, apiUrl ).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in loadDocumentLibrary " + ex.Message);
                return Ok("Please, try again");
            }
        }
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveratingmatrixdetails")]
        public IHttpActionResult SaveRatingMatrixDetails(Liability liability)
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/liability/rating/saveratingmatrixdetails";
                // Save, update, delete and group-delete actions all post the same Liability model,
                // and only the downstream path tells the service which operation to perform.
                var result = objHttpClientHelper.PostRequest(apiBaseUrl, apiUrl, liability).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in SaveRatingMatrixDetails " + ex.Message);
                return Ok("Please, try again");
            }
        }
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("updatepropertycoverdetails")]

        public IHttpActionResult UpdatePropertyCoverDetails(Liability liability)
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/liability/rating/updatepropertycoverdetails";
                var result = objHttpClientHelper.PostRequest(apiBaseUrl, apiUrl, liability).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in UpdatePropertyCoverDetails " + ex.Message);
                return Ok("Please, try again");
            }
        }
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deleteratingmatrix")]
        public IHttpActionResult DeleteRatingMatrix(Liability liability)
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/liability/rating/deleteratingmatrix";
                // Deletion travels as a POST carrying the full model rather than an HTTP DELETE,
                // so the identifying fields must be set inside the Liability body.
                var result = objHttpClientHelper.PostRequest(apiBaseUrl, apiUrl ,liability).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in DeleteRatingMatrix " + ex.Message);
                return Ok("Please, try again");
            }
        }
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deleteliabilitymastergroup")]
        public IHttpActionResult DeleteLiabilityMasterGroup(Liability liability)
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/liability/rating/deleteliabilitymastergroup";
                // Removes a master group through the same relay pattern, again keyed by whatever
                // fields the posted Liability object carries.
                var result = objHttpClientHelper.PostRequest(apiBaseUrl, apiUrl, liability).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in DeleteLiabilityMasterGroup " + ex.Message);
                return Ok("Please, try again");
            }
        }
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateancillaryprizedescription")]
        public IHttpActionResult PopulateAncillaryPrizeDescription()
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/liability/rating/populateancillaryprizedescription";
                // This lookup and the two that follow take no input and simply relay a fixed GET
                // path, returning the list the service sends back.
                var result = objHttpClientHelper.GetRequest(apiBaseUrl, apiUrl).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateAncillaryPrizeDescription " + ex.Message);
                return Ok("Please, try again");
            }
        }
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateancillaryprizevalue")]
        public IHttpActionResult PopulateAncillaryPrizeValue()
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/liability/rating/populateancillaryprizevalue";
                // Same parameterless lookup pattern, here for ancillary prize values.
                var result = objHttpClientHelper.GetRequest(apiBaseUrl, apiUrl).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateAncillaryPrizeValue " + ex.Message);
                return Ok("Please, try again");
            }
        }
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatestandardsignpackage")]
        public IHttpActionResult PopulateStandardSignPackage()
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/liability/rating/populatestandardsignpackage";
                // The last lookup in this controller, following the same fixed-path GET relay with
                // the same error handling as every other action.
                var result = objHttpClientHelper.GetRequest(apiBaseUrl, apiUrl).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateStandardSignPackage " + ex.Message);
                return Ok("Please, try again");
            }
        }
    }
}
