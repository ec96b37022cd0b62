/*
 * Relays entry lookups, saves and deletes to the entry service named by the APIBaseURLEntry
 * setting, passing replies back as they arrive. The two GET actions take a declaration id from the
 * query string and append it to the downstream path. The two POST actions forward the bound
 * EntryDetail body as is. Every action returns 200, with the text "Please, try again" after a
 * logged failure.
 */
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using System;
using System.Configuration;
using System.Web.Http;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/entry")]
    public class EntryController : ApiController
    {
        private Log logger = new Log();

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateentries")]
        public IHttpActionResult PopulateEntries(int declarationId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLEntry"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/entry/populateentries";
                // The id is an int, so it needs no escaping when appended; for declarationId 42
                // the relative path becomes "api/entry/populateentries?declarationId=42".
                object objUserDetails = clientManager.GetRequest(baseURL, apiURL + "?declarationId=" + declarationId).Result;

                return Ok(objUserDetails);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateEntries declarationId:"+declarationId+" " +ex.Message);
                return Ok("Please, try again");
            }
            
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveentrydetails")]
        public IHttpActionResult SaveEntryDetails(EntryDetail entryDetail)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLEntry"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/entry/saveentrydetails";
                object objEntrieDetails = clientManager.PostRequest(baseURL, apiURL, entryDetail).Result;

                return Ok(objEntrieDetails);
            }
            catch(Exception ex)
            {
                // entryDetail?.EntryId yields null when no body was bound, which concatenation
                // prints as an empty string, so building the message does not throw on a missing
                // payload.
                logger.Error(": error in SaveEntryDetails EntryId:"+entryDetail?.EntryId + " " +ex.Message);
                return Ok("Please, try again");
            }
            
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateentryid")]
        public IHttpActionResult PopulateEntryId(int declarationId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLEntry"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/entry/populateentryid";
                // Same declaration id query as PopulateEntries, but sent to the populateentryid
                // path, so the two differ only in which downstream operation answers.
                object objUserDetails = clientManager.GetRequest(baseURL, apiURL + "?declarationId=" + declarationId).Result;

                return Ok(objUserDetails);
            }
            catch(Exception ex)
            {
                logger.Error(": error in PopulateEntryId declarationId:"+declarationId+" " +ex.Message);
                return Ok("Please, try again");
            }
            
        }

        /// <summary>
        /// Deletion goes over POST and forwards the whole EntryDetail object rather than just its
        /// EntryId.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deleteentrydetails")]
        public IHttpActionResult DeleteEntryDetails(EntryDetail entryDetail)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLEntry"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/entry/deleteentrydetails";
                object objEntrieDetails = clientManager.PostRequest(baseURL, apiURL, entryDetail).Result;

                return Ok(objEntrieDetails);

            }
            catch(Exception ex)
            {
                logger.Error(": error in DeleteEntryDetails EntryId:"+entryDetail?.EntryId + " " +ex.Message);
                return Ok("Please, try again");
            }
            
        }

    }
}
