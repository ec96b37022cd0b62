/*
 * Forwards currency list, save and delete requests from administrators and internal users to a
 * separate currency service, whose base address comes from the APIBaseURLCurrency app setting.
 * Each action builds a fresh HttpClientHelper and sends the request to the same relative path it
 * was reached on. It then waits for the reply and returns it unchanged in a 200 response. Failures
 * are logged and answered with a 200 carrying the text "Please, try again", so callers must
 * inspect the body rather than the status code to tell success from failure.
 */
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using System;
using System.Configuration;
using System.Net.Http;
using System.Web.Http;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/currency")]
    public class CurrencyController : ApiController
    {
        private Log logger = new Log();

        /// <summary>
        /// Listing both roles in one Authorize attribute lets a user in either role through; anyone
        /// else is rejected before the action runs.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatecurrency")]
        public IHttpActionResult PopulateCurrency()
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLCurrency"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/currency/populatecurrency";
                // Reading Result holds this request thread until the downstream call completes,
                // and any error it raises lands in the catch below.
                object objUserDetails = clientManager.GetRequest(baseURL, apiURL).Result;

                return Ok(objUserDetails);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateCurrency " +ex.Message);
                return Ok("Please, try again");
            }

        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savecurrencydetails")]
        public IHttpActionResult SaveCurrencyDetails(CurrencyMaster currency)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLCurrency"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/currency/savecurrencydetails";
                object objCurrency = clientManager.PostRequest(baseURL, apiURL, currency).Result;

                return Ok(objCurrency);
            }
            catch (Exception ex)
            {
                // The ?. keeps this log line from throwing a second exception when the request
                // body was empty and currency arrived as null; the ID then prints as nothing.
                logger.Error(": error in SaveCurrencyDetails ID:"+ currency?.ID + " " +ex.Message);
                return Ok("Please, try again");
            }

        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deletecurrencydetails")]
        public IHttpActionResult DeleteCurrencyDetails(CurrencyMaster currencyMaster)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLCurrency"];
                object objCurrencyMaster = null;

                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/currency/deletecurrencydetails";
                objCurrencyMaster = clientManager.PostRequest(baseURL, apiURL, currencyMaster).Result;

                return Ok(objCurrencyMaster);

            }
            catch (Exception ex)
            {
                logger.Error(": error in DeleteCurrencyDetails ID:" + currencyMaster?.ID + " " +ex.Message);
                return Ok("Please, try again");
            }
            
           
        }

    }
}
