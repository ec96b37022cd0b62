/*
 * Relays event administration calls to the event service found under the APIBaseURLEvent setting.
 * These cover lists of major events and event types, scheme-to-event mappings, rating matrix
 * mappings and cover groups, plus saves and deletes of events and event groups. GET actions turn
 * their int parameters into a query string on the downstream path, while POST actions forward
 * their bound DTO body unchanged. Each action opens its own HttpClientHelper, blocks on the reply
 * and hands it back in a 200 response. On any exception the error and the identifying values are
 * logged, and a 200 with "Please, try again" is returned instead.
 */
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using System;
using System.Configuration;
using System.Web.Http;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/event")]
    public class EventController : ApiController
    {
        /// <summary>
        /// Web API creates a controller instance per request by default, so this Log object is not
        /// shared between requests.
        /// </summary>
        private Log logger = new Log();

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatemajoreventdetails")]
        public IHttpActionResult PopulateMajorEventDetails()
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLEvent"];
                HttpClientHelper clientManager = new HttpClientHelper();
                // Unlike the other actions, the downstream path adds a "major" segment, so this
                // action is reached at api/event/populatemajoreventdetails but calls
                // api/event/major/populatemajoreventdetails on the event service.
                string apiURL = "api/event/major/populatemajoreventdetails";
                object objEvent = clientManager.GetRequest(baseURL, apiURL).Result;

                return Ok(objEvent);

            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateMajorEventDetails " +ex.Message);
                return Ok("Please, try again");
            }
            
           
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateeventtypedetails")]
        public IHttpActionResult PopulateEventTypeDetails()
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLEvent"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/event/populateeventtypedetails";
                object objEvent = clientManager.GetRequest(baseURL, apiURL).Result;

                return Ok(objEvent);

            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateEventTypeDetails " +ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateschemeeventmapping")]
        public IHttpActionResult PopulateSchemeEventMapping(int policyMasterId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLEvent"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/event/populateschemeeventmapping";
                // policyMasterId 7 produces
                // "api/event/populateschemeeventmapping?policyMasterId=7"; the id goes unchecked,
                // so zero or negative values are passed on for the event service to handle.
                object objEvent = clientManager.GetRequest(baseURL, apiURL +"?policyMasterId=" +policyMasterId).Result;

                return Ok(objEvent);

            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateSchemeEventMapping policyMasterId:"+policyMasterId +" " +ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveeventdetails")]
        public IHttpActionResult SaveEventDetails(Event eventMaster)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLEvent"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/event/saveeventdetails";
                // The reply is passed back without inspection, so the caller sees whatever the
                // event service returned for the save.
                object savedEvent = clientManager.PostRequest(baseURL, apiURL, eventMaster).Result;
                return Ok(savedEvent);
            }
            catch (Exception ex)
            {
                // The ?. guard means a missing body logs an empty eventListId instead of throwing
                // inside the catch block.
                logger.Error(": error in SaveEventDetails eventListId:"+eventMaster?.eventListId + " " +ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deleteeventlist")]
        public IHttpActionResult DeleteEventList(Event eventMaster)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLEvent"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/event/deleteeventlist";
                object objEvent = clientManager.PostRequest(baseURL, apiURL, eventMaster).Result;

                return Ok(objEvent);
            }
            catch(Exception ex)
            {
                logger.Error(": error in DeleteEventList eventListId:"+eventMaster?.eventListId + " " +ex.Message);
                return Ok("Please, try again");
            }
            
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveschemeeventmapping")]
        public IHttpActionResult SaveSchemeEventMapping(SchemeEventMappingDTO schemeEventMapping)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLEvent"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/event/saveschemeeventmapping";
                // SchemeEventMappingDTO is forwarded whole; PolicyMasterId is the only field
                // echoed into the failure log, which ties a failed save back to its policy.
                object savedSchemeEvents = clientManager.PostRequest(baseURL, apiURL, schemeEventMapping).Result;

                return Ok(savedSchemeEvents);
            }
            catch(Exception ex)
            {
                logger.Error(": error in SaveSchemeEventMapping PolicyMasterId:"+schemeEventMapping?.PolicyMasterId + " " +ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveeventgroupdetails")]
        public IHttpActionResult SaveEventGroupDetails(EventMasterDTO eventMasterDTO)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLEvent"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/event/saveeventgroupdetails";
                object savedEvents = clientManager.PostRequest(baseURL, apiURL, eventMasterDTO).Result;

                return Ok(savedEvents);

            }
            catch (Exception ex)
            {
                // Event group saves are logged by RatingMatrixId, the only field of EventMasterDTO
                // this action reads itself.
                logger.Error(": error in SaveEventGroupDetails RatingMatrixId:"+eventMasterDTO?.RatingMatrixId + " " +ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateratingratrixrventrappings")]
        public IHttpActionResult PopulateRatingMatrixEventMappings(int policyMasterId, int eventTableId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLEvent"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/event/populateratingratrixrventrappings";
                // Two ids are joined with &: policyMasterId 3 and eventTableId 5 give
                // "api/event/populateratingratrixrventrappings?policyMasterId=3&eventTableId=5".
                object objRatingEvent = clientManager.GetRequest(baseURL, apiURL + "?policyMasterId=" + policyMasterId + "&eventTableId=" + eventTableId).Result;

                return Ok(objRatingEvent);
            }
            catch (Exception ex)
            {
                // Both ids are logged so a failed lookup can be matched to the exact pair that was
                // requested.
                logger.Error(": error in PopulateRatingMatrixEventMappings policyMasterId:"+policyMasterId + " eventTableId:"+eventTableId + " " +ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateassignedratingmatrixtoschemes")]
        public IHttpActionResult PopulateAssignedRatingMatrixtoSchemes(int policyID)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLEvent"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/event/populateassignedratingmatrixtoschemes";
                // This action names its query parameter policyID, unlike the policyMasterId used
                // by the other policy-scoped actions, and the downstream call repeats that same
                // name.
                object objAssignedRatingMatrix = clientManager.GetRequest(baseURL, apiURL + "?policyID=" + policyID).Result;

                return Ok(objAssignedRatingMatrix);

            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateAssignedRatingMatrixtoSchemes policyID:"+policyID + " " +ex.Message);
                return Ok("Please, try again");
            }
           
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatecovergroupdetails")]
        public IHttpActionResult PopulateCoverGroupDetails(int ratingMatrixId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLEvent"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/event/populatecovergroupdetails";
                // ratingMatrixId 12 yields "api/event/populatecovergroupdetails?ratingMatrixId=12"
                // against the event service base address.
                object objCoverGroup = clientManager.GetRequest(baseURL, apiURL + "?ratingMatrixId=" + ratingMatrixId).Result;

                return Ok(objCoverGroup);

            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateCoverGroupDetails ratingMatrixId:"+ratingMatrixId + " " +ex.Message);
                return Ok("Please, try again");
            }
          
        }

    }
}
