using System;
using System.Configuration;
using System.Web.Http;
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;

namespace HoleInOneAdminAPI.Controllers
{
    /// <summary>
    /// Proxies quotation listing and underwriter assignment to the backend at APIBaseURLQuotations.
    /// </summary>
    [RoutePrefix("api/quotation")]
    public class QuotationController : ApiController
    {
        Log logger = new Log();

        /// <summary>
        /// Only roles in the Authorize list may reach these actions; since the roles are a literal
        /// string, any renamed role must be changed in every attribute.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatereferredquotes")]
        public IHttpActionResult PopulateReferredQuotes()
        {
            // A backend failure and an empty result cannot be told apart by status, because both
            // return 200; only the body string differs.
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLQuotations"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                string request_token = "api/quotation/populatereferredquotes";
                var result = httpCallDetail.GetRequest(getConfig, request_token).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateReferredQuotes " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatelivequotes")]
        public IHttpActionResult PopulateLiveQuotes()
        {
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLQuotations"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                string request_token = "api/quotation/populatelivequotes";
                var result = httpCallDetail.GetRequest(getConfig, request_token).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateLiveQuotes " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateunderwriters")]
        public IHttpActionResult PopulateUnderWriters()
        {
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLQuotations"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                string request_token = "api/quotation/populateunderwriters";
                var result = httpCallDetail.GetRequest(getConfig, request_token).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateUnderWriters " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The posted quotation is forwarded as it arrives; this controller performs no validation.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveassignquotationdetails")]
        public IHttpActionResult SaveAssignQuotationDetails(Quotation quotation)
        {
            try
            {
                string getConfig = ConfigurationManager.AppSettings["APIBaseURLQuotations"];
                HttpClientHelper httpCallDetail = new HttpClientHelper();
                string request_token = "api/quotation/saveassignquotationdetails";
                var result = httpCallDetail.PostRequest(getConfig, request_token, quotation).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // No separator is written between QuotationId and the message, so the id runs
                // straight into the exception text.
                logger.Error(": error in SaveAssignQuotationDetails QuotationId:" + quotation?.QuotationId + ex.Message);
                return Ok("Please, try again");
            }
        }
    }
}
