using System;
using System.Configuration;
using System.Web.Http;
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using HoleInOneAdminAPI.Services;

namespace HoleInOneAdminAPI.Controllers
{
    /// <summary>
    /// The route prefix is api/liability, and every call goes to the backend at
    /// APIBaseURLLiability; the file name and class name differ.
    /// </summary>
    [RoutePrefix("api/liability")]
    public class PublicEmployerLiabilityController : ApiController
    {
        Log logger = new Log();

        #region Attendance
        /// <summary>
        /// Attendance, liability levels and premiums share one backend base URL, so one setting
        /// moves them all.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("getattendance")]
        public IHttpActionResult GetAttendance()
        {
            // Every action catches all exceptions and answers 200 "Please, try again", which hides
            // from the client whether the backend or this service failed.
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                string request_token = "api/liability/getattendance";
                var result = httpCallDetail.GetRequest(getConfig, request_token).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in GetAttendance " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveattendancedetails")]
        public IHttpActionResult SaveAttendanceDetails(PublicEmployerMaster attendance)
        {
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                string request_token = "api/liability/saveattendancedetails";
                var result = httpCallDetail.PostRequest(getConfig, request_token, attendance).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in SaveAttendanceDetails AttendanceId:" + attendance?.AttendanceId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Deletion is sent as a POST carrying the full object, not as an HTTP DELETE; the backend
        /// route must therefore accept a POST.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deleteattendancedetails")]
        public IHttpActionResult DeleteAttendanceDetails(PublicEmployerMaster attendance)
        {
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                // The null start value is always overwritten before it is returned.
                object result = null;
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                string request_token = "api/liability/deleteattendancedetails";

                result = httpCallDetail.PostRequest(getConfig, request_token, attendance).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in DeleteAttendanceDetails AttendanceId:" + attendance?.AttendanceId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The same query-string pattern applies here: an int parameter needs no escaping when
        /// concatenated into the URL.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateschemeattendancemapping")]
        public IHttpActionResult PopulateSchemeAttendanceMapping(int policyMasterId)
        {
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                string request_token = "api/liability/populateschemeattendancemapping";
                var result = httpCallDetail.GetRequest(getConfig, request_token + "?policyMasterId=" + policyMasterId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateSchemeAttendanceMapping policyMasterId:" + policyMasterId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveschemeattendancemapping")]
        public IHttpActionResult SaveSchemeAttendanceMapping(SchemeAttendanceMapping schemeAttendanceMapping)
        {
            // The outer try catches failures in the backend call; the inner try catches only the
            // mapping conversion.
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                // The service turns the posted mapping into the PublicEmployerMaster shape that
                // the backend expects; the raw mapping is never forwarded.
                var searchAttendance = new PublicEmployerLibilityService();
                PublicEmployerMaster attendanceMaster;
                try
                {
                    attendanceMaster = searchAttendance.CreatePublicEmployerLibility(schemeAttendanceMapping);
                }
                catch (Exception ex)
                {
                    logger.Error(": error in SaveSchemeAttendanceMapping conversion " + ex.Message);
                    return Ok("Saving Failed!!!");
                }
                string request_token = "api/liability/saveschemeattendancemapping";
                // Only the converted attendanceMaster is posted, so fields that the conversion
                // drops never reach the backend.
                var result = httpCallDetail.PostRequest(getConfig, request_token, attendanceMaster).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in SaveSchemeAttendanceMapping PolicyId:" + schemeAttendanceMapping?.PolicyId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion

        #region SumInsuredLevels
        /// <summary>
        /// Sum insured levels are stored as liability levels, and the save and delete actions both
        /// bind PublicEmployerMaster.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("getliabilitylevels")]
        public IHttpActionResult GetLiabilityLevels()
        {
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                string request_token = "api/liability/getliabilitylevels";
                var result = httpCallDetail.GetRequest(getConfig, request_token).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in GetLiabilityLevels " + ex.Message);
                return Ok("Please, try again");
            }
        }


        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveliabilitylevels")]
        public IHttpActionResult SaveLiabilityLevels(PublicEmployerMaster sumInsured)
        {
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                string request_token = "api/liability/saveliabilitylevels";
                var result = httpCallDetail.PostRequest(getConfig, request_token, sumInsured).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in SaveLiabilityLevels LiabilityLevelId:" + sumInsured?.LiabilityLevelId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The parameter is named attendance but carries a liability level; only LiabilityLevelId
        /// is read here.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deleteliabilitylevels")]
        public IHttpActionResult DeleteLiabilityLevels(PublicEmployerMaster attendance)
        {
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                object result = null;
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                string request_token = "api/liability/deleteliabilitylevels";
                result = httpCallDetail.PostRequest(getConfig, request_token, attendance).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in DeleteLiabilityLevels LiabilityLevelId:" + attendance?.LiabilityLevelId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateschemeliabilitylevelmapping")]
        public IHttpActionResult PopulateSchemeLiabilityLevelMapping(int policyMasterId)
        {
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                string request_token = "api/liability/populateschemeliabilitylevelmapping";
                var result = httpCallDetail.GetRequest(getConfig, request_token + "?policyMasterId=" + policyMasterId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateSchemeLiabilityLevelMapping policyMasterId:" + policyMasterId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The same two-stage handling as SaveSchemeAttendanceMapping applies: conversion failures
        /// give "Saving Failed!!!", backend failures give "Please, try again".
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveschemelevelmapping")]
        public IHttpActionResult SaveSchemeLevelMapping(SchemeLevelMapping schemeLevelMapping)
        {
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                var searchAttendance = new PublicEmployerLibilityService();
                PublicEmployerMaster attendanceMaster;
                try
                {
                    // The level-mapping converter is used here, not the attendance one, even
                    // though the variable names say attendance.
                    attendanceMaster = searchAttendance.CreatePublicEmployerLibilityLevel(schemeLevelMapping);
                }
                catch (Exception ex)
                {
                    logger.Error(": error in SaveSchemeLevelMapping conversion " + ex.Message);
                    return Ok("Saving Failed!!!");
                }
                string request_token = "api/liability/saveschemelevelmapping";
                var result = httpCallDetail.PostRequest(getConfig, request_token, attendanceMaster).Result;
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
        /// All three ids are required by Web API binding; if one is missing, the request does not
        /// reach this action.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatepremiumdata")]
        public IHttpActionResult PopulatePremiumData(int policyId, int coverGroupId, int liabilityTypeId)
        {
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                string request_token = "api/liability/populatepremiumdata";
                // For example, policyId 5, coverGroupId 2 and liabilityTypeId 1 forward
                // "api/liability/populatepremiumdata?policyId=5&coverGroupId=2&liabilityTypeId=1".
                var result = httpCallDetail.GetRequest(getConfig, request_token + "?policyId=" + policyId + "&coverGroupId=" + coverGroupId + "&liabilityTypeId=" + liabilityTypeId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulatePremiumData PolicyId:" + policyId + " coverGroupId:" + coverGroupId + " liabilityTypeId:" + liabilityTypeId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("getliabilitylevelsforsavingpremium")]
        public IHttpActionResult GetLiabilityLevelsForSavingPremium(int policyId, int coverGroupId, int liabilityTypeId)
        {
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                string request_token = "api/liability/getliabilitylevelsforsavingpremium";
                var result = httpCallDetail.GetRequest(getConfig, request_token + "?policyId=" + policyId + "&coverGroupId=" + coverGroupId + "&liabilityTypeId=" + liabilityTypeId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in GetLiabilityLevelsForSavingPremium PolicyId:" + policyId + " coverGroupId:" + coverGroupId + " liabilityTypeId:" + liabilityTypeId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savepremiumdata")]
        public IHttpActionResult SavePremiumData(PremiumData premiumData)
        {
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                string request_token = "api/liability/savepremiumdata";
                var result = httpCallDetail.PostRequest(getConfig, request_token, premiumData).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The log records only LiabilityTypeId; the policy and group for a failed save are
                // not recorded.
                logger.Error(": error in SavePremiumData LiabilityTypeId:" + premiumData?.LiabilityTypeId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateschemenames")]
        public IHttpActionResult PopulateSchemeNames()
        {
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                string request_token = "api/liability/populateschemenames";
                var result = httpCallDetail.GetRequest(getConfig, request_token).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateSchemeNames " + ex.Message);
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
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                // The forwarded path "populateassignedratingmatrixschemes" differs from this
                // action's own route, which has "to"; the backend is called on the shorter name.
                string request_token = "api/liability/populateassignedratingmatrixschemes";
                var result = httpCallDetail.GetRequest(getConfig, request_token + "?policyMasterId=" + policyMasterId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateAssignedRatingMatrixtoSchemes policyMasterId:" + policyMasterId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// This shares its action name with PriceRatingMasterController.PopulateGroupDetails, but
        /// it is routed under api/liability and reads its base URL from APIBaseURLLiability.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populategroupdetails")]
        public IHttpActionResult PopulateGroupDetails(int ratingMatrixId)
        {
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLLiability"];
                HttpClientHelper httpCallDetails = new HttpClientHelper();
                string request_token = "api/liability/populategroupdetails";
                var result = httpCallDetails.GetRequest(getConfig, request_token + "?ratingMatrixId=" + ratingMatrixId).Result;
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
