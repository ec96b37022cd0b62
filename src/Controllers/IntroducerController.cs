/*
 * Forwards introducer listing, saving and deletion to the service at the APIBaseURLIntroducer
 * setting and returns its replies in 200 responses. Listing takes no input, saving posts the bound
 * Introducer body, and deletion sends only an id in the query string. Failures are logged with the
 * relevant id and answered with "Please, try again".
 */
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using System;
using System.Configuration;
using System.Web.Http;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/introducer")]
    public class IntroducerController : ApiController
    {
        private Log logger = new Log();

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateintroducerdetails")]
        public IHttpActionResult PopulateIntroducerDetails()
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLIntroducer"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/introducer/populateintroducerdetails";
                object objIntroducer = clientManager.GetRequest(baseURL, apiURL).Result;

                return Ok(objIntroducer);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateIntroducerDetails "+ex.Message);
                return Ok("Please, try again");
            }

        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveintroducerdetails")]
        public IHttpActionResult SaveIntroducerDetails(Introducer introducer)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLIntroducer"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/introducer/saveintroducerdetails";
                object objIntroducer = clientManager.PostRequest(baseURL, apiURL, introducer).Result;

                return Ok(objIntroducer);

            }
            catch(Exception ex)
            {
                // The log text uses the lower-case route name saveintroducerdetails rather than
                // the method name, so log searches must match that spelling.
                logger.Error(": error in saveintroducerdetails IntroducerId:"+introducer?.IntroducerId + " " +ex.Message);
                return Ok("Please, try again");
            }    

        }

        /// <summary>
        /// Deletion here is an HTTP GET with the id in the query, not a POST with a body as in the
        /// currency and entry controllers, so clients call it as
        /// deleteintroducerdetails?introducerId=N.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("deleteintroducerdetails")]
        public IHttpActionResult DeleteIntroducerDetails(int introducerId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLIntroducer"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/introducer/deleteintroducerdetails";
                // introducerId 9 becomes "api/introducer/deleteintroducerdetails?introducerId=9",
                // and the downstream delete is also requested with GET.
                object objIntroducer = clientManager.GetRequest(baseURL, apiURL + "?introducerId=" + introducerId).Result;

                return Ok(objIntroducer);
            }
            catch(Exception ex)
            {
                logger.Error(": error in DeleteIntroducerDetails introducerId:"+introducerId + " " +ex.Message);
                return Ok("Please, try again");
            }
            
        }

    }
}
