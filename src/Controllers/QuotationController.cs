/*
 * Serves the admin quotation screens by relaying requests to a back-end found through the
 * APIBaseURLQuotations app setting. Three GET actions fetch referred quotes, live quotes and
 * underwriters with no parameters, and one POST forwards a Quotation to save its assignment. Every
 * action uses its own route as the downstream path, waits on HttpClientHelper and returns the
 * result inside a 200 response. On any exception it logs the message and replies 200 with "Please,
 * try again".
 */
using System;
using System.Configuration;
using System.Web.Http;
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/quotation")]
    public class QuotationController : ApiController
    {
        /// <summary>
        /// Written to only from the catch blocks below.
        /// </summary>
        Log logger = new Log();

        /// <summary>
        /// Takes no query values; the base URL is read from configuration on each request, so a
        /// changed app setting applies to later calls.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatereferredquotes")]
        public IHttpActionResult PopulateReferredQuotes()
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLQuotations"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/quotation/populatereferredquotes";
                var result = httpClientHelper.GetRequest(baseURL, apiURL).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateReferredQuotes " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Same flow as PopulateReferredQuotes; only the downstream path differs.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatelivequotes")]
        public IHttpActionResult PopulateLiveQuotes()
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLQuotations"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/quotation/populatelivequotes";
                var result = httpClientHelper.GetRequest(baseURL, apiURL).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateLiveQuotes " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The response object from HttpClientHelper is passed through untouched, with no mapping
        /// or filtering in this layer.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateunderwriters")]
        public IHttpActionResult PopulateUnderWriters()
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLQuotations"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/quotation/populateunderwriters";
                var result = httpClientHelper.GetRequest(baseURL, apiURL).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateUnderWriters " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The whole bound Quotation is posted. This layer reads only QuotationId, and only when
        /// logging a failure, where ?. covers a body that did not bind.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveassignquotationdetails")]
        public IHttpActionResult SaveAssignQuotationDetails(Quotation quotation)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLQuotations"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiURL = "api/quotation/saveassignquotationdetails";
                var result = httpClientHelper.PostRequest(baseURL, apiURL, quotation).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // No separator is written between QuotationId and the message, so the id runs
                // straight into the exception text.
                logger.Error(": error in SaveAssignQuotationDetails QuotationId:" + quotation?.QuotationId + ex.Message);
                // The reply has status 200 even after an exception, so a caller can tell a failure
                // only by this text.
                return Ok("Please, try again");
            }
        }
    }
}
