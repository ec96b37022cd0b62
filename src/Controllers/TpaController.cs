/*
 * Exposes authorized endpoints for TPA records, their contacts and their agreements, and answers
 * each one by relaying the call to another service whose base address comes from the
 * "APIBaseURLUser" app setting. Every action follows the same path: read that base URL, create a
 * fresh HttpClientHelper, append a fixed relative path (plus a tpaId query string for the two
 * lookups), block on the helper's task and return its result in a 200 response. Reads go out as
 * GETs, and saves and deletes go out as POSTs carrying the bound Tpa model. Any exception is
 * logged and turned into a 200 response carrying a retry message.
 */
namespace HoleInOneAdminAPI.Controllers
{
    using System;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Web.Http;
    using HoleInOneAdminAPI.Utils;
    using HoleInOneAdminAPI.Models;
    using System.Configuration;
    using Newtonsoft.Json;

    /// <summary>
    /// Attribute routes below are appended to this prefix, so "populatetpadetails" is served at
    /// "api/tpa/populatetpadetails". Each action forwards to the identical relative path on the
    /// downstream service, so renaming a route here does not change what is called downstream.
    /// </summary>
    [RoutePrefix("api/tpa")]
    public class TpaController : ApiController
    {
        /// <summary>
        /// Instance field used only by the catch blocks; nothing else is kept between calls, so
        /// each action is independent of the others.
        /// </summary>
        Log logger = new Log();

        #region TPA

        #region Populate TPA All Details

        /// <summary>
        /// Gets TPA basic details for administator
        /// </summary>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("populatetpadetails")]
        [HttpGet]
        public IHttpActionResult PopulateTpaDetails()
        {
            // The whole relay sits in one try, so a missing setting, a failed request or a failure
            // while waiting on the result all end in the same catch.
            try
            {
                // All six actions here share the "APIBaseURLUser" key, so moving the downstream
                // host means changing that one setting.
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/tpa/populatetpadetails";
                // Reading .Result blocks the request thread until the downstream call finishes. A
                // failure inside that task reaches the catch wrapped in an AggregateException, so
                // ex.Message there is the wrapper's message.
                var result = httpClientHelper.GetRequest(baseURL, apiURL).Result;
                // The helper's result is passed on unchanged as the 200 body; this action adds no
                // status or shape checks of its own.
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateTpaDetails " + ex.Message);
                // Failures are reported as HTTP 200 with a plain-text body, so clients must
                // recognise this string in the body rather than rely on the status code.
                return Ok("Please, try again");
            }
        }

        #endregion

        #region Save Tpa Details


        /// <summary>
        /// Save TPA details
        /// </summary>
        /// <param name="tpa"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("savetpadetails")]
        [HttpPost]
        public IHttpActionResult SaveTpaDetails(Tpa tpa)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/tpa/savetpadetails";
                // The model-bound Tpa is forwarded as the POST body as received; this layer does
                // no validation.
                var result = httpClientHelper.PostRequest(baseURL, apiURL, tpa).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The ?. short-circuits the whole chain, so with a null tpa the concatenation
                // receives null, which C# treats as empty, and the log reads "TpaId: " followed by
                // the exception message.
                logger.Error(": error in SaveTpaDetails TpaId:" + tpa?.TpaId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion
        #endregion
        #region Tpa Contact Details

        #region Populate Contacts

        /// <summary>
        /// Gets contact details
        /// </summary>
        /// <param name="tpaId"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("populatetpacontacts")]
        [HttpGet]
        public IHttpActionResult PopulateTpaContacts(int tpaId)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/tpa/populatetpacontacts";
                // The id is appended as a query string: tpaId 7 gives
                // "api/tpa/populatetpacontacts?tpaId=7" relative to the base URL.
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?tpaId=" + tpaId.ToString()).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateTpaContacts tpaId:" + tpaId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        #endregion
        #region Save Contacts Details

        /// <summary>
        /// Save tpa contact details
        /// </summary>
        /// <param name="tpa"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("savetpacontactdetails")]
        [HttpPost]
        public IHttpActionResult SaveTpaContactDetails(Tpa tpa)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/tpa/savetpacontactdetails";
                var result = httpClientHelper.PostRequest(baseURL, apiURL, tpa).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in SaveTpaContactDetails TpaId:" + tpa?.TpaId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        #endregion
        #region Delete Contact Details
        /// <summary>
        /// Delete tpa contact details
        /// </summary>
        /// <param name="tpa"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("deletetpacontactdetails")]
        [HttpPost]
        public IHttpActionResult DeleteTpaContactDetails(Tpa tpa)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/tpa/deletetpacontactdetails";
                // Deletion also goes out as a POST with the full Tpa body, not as an HTTP DELETE;
                // its catch logs ContactId rather than TpaId.
                var result = httpClientHelper.PostRequest(baseURL, apiURL, tpa).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in DeleteTpaContactDetails ContactId:" + tpa?.ContactId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        #endregion   
        #endregion 
        #region Tpa Agreement Details

        #region Populate Agreements

        /// <summary>
        /// gets agreement details
        /// </summary>
        /// <param name="tpaId"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("populatetpaagreements")]
        [HttpGet]
        public IHttpActionResult PopulateTpaAgreements(int tpaId)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/tpa/populatetpaagreements";
                // Uses the same query-string pattern as the contact lookup: tpaId 12 yields
                // "api/tpa/populatetpaagreements?tpaId=12".
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?tpaId=" + tpaId.ToString()).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateTpaAgreements tpaId:" + tpaId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        #endregion

        #region Save Agreements 
        /// <summary>
        /// save tpa agreement details
        /// </summary>
        /// <param name="tpa"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("savetpaagreementsdetails")]
        [HttpPost]
        public IHttpActionResult SaveTpaAgreementsDetails(Tpa tpa)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/tpa/savetpaagreementsdetails";
                var result = httpClientHelper.PostRequest(baseURL, apiURL, tpa).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in SaveTpaAgreementsDetails TpaId:" + tpa?.TpaId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion

        #region Delete Agreements
        /// <summary>
        /// delete agreement details
        /// </summary>
        /// <param name="tpa"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("deletetpaagreementsdetails")]
        [HttpPost]
        public IHttpActionResult DeleteTpaAgreementsDetails(Tpa tpa)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/tpa/deletetpaagreementsdetails";
                // Agreement deletes are POSTs of the whole Tpa model, and failures are logged
                // under its AgreementId.
                var result = httpClientHelper.PostRequest(baseURL, apiURL, tpa).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in DeleteTpaAgreementsDetails AgreementId:" + tpa?.AgreementId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion
        #endregion
    }
}
