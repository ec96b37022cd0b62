/*
 * Relays the admin screens for public and employer liability (attendance, sum-insured levels,
 * their mapping to schemes, and premiums) to one back-end service whose address comes from the
 * APIBaseURLLiability app setting. Most actions pass their query values or request body straight
 * through, using a downstream path equal to their own route, and wait on HttpClientHelper before
 * wrapping the result in a 200 response. The two scheme-mapping saves first convert the incoming
 * mapping into a PublicEmployerMaster through PublicEmployerLibilityService and post that instead.
 * Every failure path is logged and answered with 200 and a text message, not an error status.
 */
using System;
using System.Configuration;
using System.Web.Http;
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using HoleInOneAdminAPI.Services;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/liability")]
    public class PublicEmployerLiabilityController : ApiController
    {
        /// <summary>
        /// Used only inside catch blocks, so a successful request writes nothing to the log.
        /// </summary>
        Log logger = new Log();

        #region Attendance
        /// <summary>
        /// Takes no input, so the downstream path carries no query string; the HttpClientHelper
        /// result is returned unchanged inside Ok.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("getattendance")]
        public IHttpActionResult GetAttendance()
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/liability/getattendance";
                var result = httpClientHelper.GetRequest(baseURL, apiURL).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in GetAttendance " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The same PublicEmployerMaster type is the body for attendance saves and deletes and for
        /// liability-level saves and deletes. This controller reads only AttendanceId from it, and
        /// only for the log line.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveattendancedetails")]
        public IHttpActionResult SaveAttendanceDetails(PublicEmployerMaster attendance)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/liability/saveattendancedetails";
                var result = httpClientHelper.PostRequest(baseURL, apiURL, attendance).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in SaveAttendanceDetails AttendanceId:" + attendance?.AttendanceId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Deletion arrives as a POST with the whole PublicEmployerMaster body and is forwarded as
        /// a POST too, not as an HTTP DELETE.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deleteattendancedetails")]
        public IHttpActionResult DeleteAttendanceDetails(PublicEmployerMaster attendance)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                // The null start value is never returned: either the post assigns result, or an
                // exception jumps to the catch.
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/liability/deleteattendancedetails";

                result = httpClientHelper.PostRequest(baseURL, apiURL, attendance).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in DeleteAttendanceDetails AttendanceId:" + attendance?.AttendanceId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// policyMasterId is a required int query parameter, so a request that lacks it or gives a
        /// non-numeric value is turned away by Web API before this body runs.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateschemeattendancemapping")]
        public IHttpActionResult PopulateSchemeAttendanceMapping(int policyMasterId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/liability/populateschemeattendancemapping";
                // policyMasterId 7 gives
                // api/liability/populateschemeattendancemapping?policyMasterId=7.
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?policyMasterId=" + policyMasterId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateSchemeAttendanceMapping policyMasterId:" + policyMasterId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Unlike the plain saves, this action reshapes the incoming mapping before anything is
        /// sent downstream.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveschemeattendancemapping")]
        public IHttpActionResult SaveSchemeAttendanceMapping(SchemeAttendanceMapping schemeAttendanceMapping)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var searchAttendance = new PublicEmployerLibilityService();
                PublicEmployerMaster attendanceMaster;
                // The inner try splits a conversion failure, answered with "Saving Failed!!!" and
                // with nothing posted, from a failure of the downstream call, which falls to the
                // outer catch and gets "Please, try again".
                try
                {
                    attendanceMaster = searchAttendance.CreatePublicEmployerLibility(schemeAttendanceMapping);
                }
                catch (Exception ex)
                {
                    logger.Error(": error in SaveSchemeAttendanceMapping conversion " + ex.Message);
                    return Ok("Saving Failed!!!");
                }
                string apiURL = "api/liability/saveschemeattendancemapping";
                // Posts the converted PublicEmployerMaster, not the SchemeAttendanceMapping the
                // caller sent.
                var result = httpClientHelper.PostRequest(baseURL, apiURL, attendanceMaster).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // Conversion errors never reach this catch, because the inner catch returns first.
                // The ?. still lets a null mapping body be logged, with an empty PolicyId.
                logger.Error(": error in SaveSchemeAttendanceMapping PolicyId:" + schemeAttendanceMapping?.PolicyId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion

        #region SumInsuredLevels
        /// <summary>
        /// Lists the sum-insured liability levels; with no parameters, the downstream path is the
        /// route alone.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("getliabilitylevels")]
        public IHttpActionResult GetLiabilityLevels()
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/liability/getliabilitylevels";
                var result = httpClientHelper.GetRequest(baseURL, apiURL).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in GetLiabilityLevels " + ex.Message);
                return Ok("Please, try again");
            }
        }


        /// <summary>
        /// The body has the same PublicEmployerMaster type as the attendance actions; here only
        /// LiabilityLevelId is read, and only for the log.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveliabilitylevels")]
        public IHttpActionResult SaveLiabilityLevels(PublicEmployerMaster sumInsured)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/liability/saveliabilitylevels";
                var result = httpClientHelper.PostRequest(baseURL, apiURL, sumInsured).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in SaveLiabilityLevels LiabilityLevelId:" + sumInsured?.LiabilityLevelId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Like DeleteAttendanceDetails, this is a POST carrying the full body, but it goes to
        /// deleteliabilitylevels, and the log records LiabilityLevelId rather than AttendanceId.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deleteliabilitylevels")]
        public IHttpActionResult DeleteLiabilityLevels(PublicEmployerMaster attendance)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/liability/deleteliabilitylevels";
                result = httpClientHelper.PostRequest(baseURL, apiURL, attendance).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in DeleteLiabilityLevels LiabilityLevelId:" + attendance?.LiabilityLevelId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Read counterpart of SaveSchemeLevelMapping: it fetches the level mapping for one policy
        /// master by its required int id.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateschemeliabilitylevelmapping")]
        public IHttpActionResult PopulateSchemeLiabilityLevelMapping(int policyMasterId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/liability/populateschemeliabilitylevelmapping";
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?policyMasterId=" + policyMasterId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateSchemeLiabilityLevelMapping policyMasterId:" + policyMasterId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Mirrors SaveSchemeAttendanceMapping, but converts through
        /// CreatePublicEmployerLibilityLevel and posts to saveschemelevelmapping. A conversion
        /// failure again returns "Saving Failed!!!" without posting anything.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveschemelevelmapping")]
        public IHttpActionResult SaveSchemeLevelMapping(SchemeLevelMapping schemeLevelMapping)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var searchAttendance = new PublicEmployerLibilityService();
                PublicEmployerMaster attendanceMaster;
                try
                {
                    attendanceMaster = searchAttendance.CreatePublicEmployerLibilityLevel(schemeLevelMapping);
                }
                catch (Exception ex)
                {
                    logger.Error(": error in SaveSchemeLevelMapping conversion " + ex.Message);
                    return Ok("Saving Failed!!!");
                }
                string apiURL = "api/liability/saveschemelevelmapping";
                var result = httpClientHelper.PostRequest(baseURL, apiURL, attendanceMaster).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in SaveSchemeLevelMapping PolicyId:" + schemeLevelMapping?.PolicyId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion

        #region Premiums
        /// <summary>
        /// All three ints are required query parameters and are forwarded in the same order:
        /// policyId 3, coverGroupId 5, liabilityTypeId 1 gives
        /// api/liability/populatepremiumdata?policyId=3&amp;coverGroupId=5&amp;liabilityTypeId=1.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatepremiumdata")]
        public IHttpActionResult PopulatePremiumData(int policyId, int coverGroupId, int liabilityTypeId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/liability/populatepremiumdata";
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?policyId=" + policyId + "&coverGroupId=" + coverGroupId + "&liabilityTypeId=" + liabilityTypeId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // All three keys are logged so that a failing combination can be told apart from
                // others.
                logger.Error(": error in PopulatePremiumData PolicyId:" + policyId + " coverGroupId:" + coverGroupId + " liabilityTypeId:" + liabilityTypeId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Takes the same three keys as PopulatePremiumData and builds the query string the same
        /// way, but sends it to a different downstream endpoint.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("getliabilitylevelsforsavingpremium")]
        public IHttpActionResult GetLiabilityLevelsForSavingPremium(int policyId, int coverGroupId, int liabilityTypeId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/liability/getliabilitylevelsforsavingpremium";
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?policyId=" + policyId + "&coverGroupId=" + coverGroupId + "&liabilityTypeId=" + liabilityTypeId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in GetLiabilityLevelsForSavingPremium PolicyId:" + policyId + " coverGroupId:" + coverGroupId + " liabilityTypeId:" + liabilityTypeId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The PremiumData body is forwarded as-is; LiabilityTypeId is the only field this layer
        /// touches, and only for the failure log.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savepremiumdata")]
        public IHttpActionResult SavePremiumData(PremiumData premiumData)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/liability/savepremiumdata";
                var result = httpClientHelper.PostRequest(baseURL, apiURL, premiumData).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in SavePremiumData LiabilityTypeId:" + premiumData?.LiabilityTypeId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion

        /// <summary>
        /// Parameterless list call; the result passes through untouched.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateschemenames")]
        public IHttpActionResult PopulateSchemeNames()
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/liability/populateschemenames";
                var result = httpClientHelper.GetRequest(baseURL, apiURL).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateSchemeNames " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The downstream path text set in apiURL is not the same as this action's route, so here
        /// the route is not copied into apiURL as it is elsewhere in this controller; the two
        /// strings have to be kept in line with their own endpoints separately.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateassignedratingmatrixtoschemes")]
        public IHttpActionResult PopulateAssignedRatingMatrixtoSchemes(int policyMasterId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/liability/populateassignedratingmatrixschemes";
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?policyMasterId=" + policyMasterId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateAssignedRatingMatrixtoSchemes policyMasterId:" + policyMasterId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Shares the route name populategroupdetails with PriceRatingMasterController, but the
        /// RoutePrefix keeps the two apart. This one answers api/liability/populategroupdetails and
        /// calls the liability service, not the price rating one.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populategroupdetails")]
        public IHttpActionResult PopulateGroupDetails(int ratingMatrixId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/liability/populategroupdetails";
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?ratingMatrixId=" + ratingMatrixId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateGroupDetails ratingMatrixId:" + ratingMatrixId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
    }
}
