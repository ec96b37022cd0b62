/*
 * Relays static category lookups to a downstream service whose base address comes from the
 * APIBaseURLStaticCategory setting. Both GET actions build a query string from their inputs and
 * block on HttpClientHelper. Each returns the reply in a 200 response, or a logged retry message
 * on any exception.
 */
using System;
using System.Web.Http;
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using System.Configuration;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/staticcategory")]
    public class StaticCategoryController : ApiController
    {
        Log logger = new Log();

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatestaticcategoryvalues")]
        public IHttpActionResult PopulateStaticCategoryValues(int categoryId)
        {
            // The result is declared before the try block but is only read inside it; the catch
            // path never uses it.
            object result = null;
            try
            {
                var objHttpClientHelper = new HttpClientHelper();
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLStaticCategory"];
                string apiUrl = "api/staticcategory/populatestaticcategoryvalues";
                // categoryId is written in decimal, for example categoryId 3 becomes
                // ?categoryId=3.
                result = objHttpClientHelper.GetRequest(apiBaseUrl, apiUrl + "?categoryId="+ categoryId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateStaticCategoryValues " + ex.Message);
                return Ok("Please, try again");
            }

        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatewitnesscontact")]
        public IHttpActionResult PopulateWitnessContact(string witnessInvoiceBrokerId, string witnessBrokerId)
        {
            object result = null;
            try
            {
                var objHttpClientHelper = new HttpClientHelper();
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLStaticCategory"];
                string apiUrl = "api/staticcategory/populatewitnesscontact";
                // Both ids are strings added as received. Null becomes an empty value, so a null
                // broker id yields witnessBrokerId= with nothing after it.
                result = objHttpClientHelper.GetRequest(apiBaseUrl, apiUrl + "?witnessInvoiceBrokerId=" + witnessInvoiceBrokerId + "&witnessBrokerId=" + witnessBrokerId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateWitnessContact witnessInvoiceBrokerId:" + witnessInvoiceBrokerId + " witnessBrokerId:" + witnessBrokerId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
    }
}
