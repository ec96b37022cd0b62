/*
 * Exposes authorized endpoints for underwriters, their references and allocations, and the
 * aggregate, claim and claim-entry reference allocations. Each call is relayed to a service whose
 * base address is the "APIBaseURLUnderwriter" app setting. Every action reads that setting,
 * creates a fresh HttpClientHelper and builds a relative path, sometimes with an extra
 * "aggregate", "claim" or "claimentry" segment and a query string of ids. It then blocks on the
 * helper's GET or POST task and returns the result in a 200 response. Actions share only the
 * logger; any exception is logged with the key id and turned into a 200 carrying a retry message.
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

    /// <summary>
    /// Local routes hang off "api/underwriter", but several actions forward to a downstream path
    /// with an extra segment, so the local URL and the relayed URL are not always the same string.
    /// </summary>
    [RoutePrefix("api/underwriter")]
    public class UnderwriterController : ApiController
    {
        /// <summary>
        /// Used only in the catch blocks to record the failing action, the relevant id and the
        /// exception message.
        /// </summary>
        Log logger = new Log();

        #region Underwriter information
        #region Populate underwriter information

        #region Populate underwriter contact details

        /// <summary>
        ///Populate underwriter details information
        /// </summary>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("populateunderwriterinformation")]
        [HttpGet]
        public IHttpActionResult PopulateUnderwriterInformation()
        {
            // The relay runs inside one try, so any failure, including one from reading the
            // setting or waiting on the task, ends in the catch below.
            try
            {
                // Every action in this controller reads "APIBaseURLUnderwriter", which is a
                // different key from the one the TPA controller reads, so the two can point at
                // different hosts.
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                // A new HttpClientHelper is created per call in every action; none is kept on the
                // controller, so actions share no client state through this class.
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/underwriter/populateunderwriterinformation";
                // Blocking on .Result holds the request thread until the downstream call
                // completes; a failure inside the task arrives at the catch as an
                // AggregateException.
                var result = httpClientHelper.GetRequest(baseURL, apiURL).Result;
                // The helper's result becomes the 200 body as returned; no status or content check
                // happens at this layer.
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateUnderwriterInformation " + ex.Message);
                // Errors still return HTTP 200 with this text as the body, so clients have to
                // check the body to tell a failure from data.
                return Ok("Please, try again");
            }
        }
        #endregion
        #region Populate Aggregate references
        /// <summary>
        /// Gets asggregate underwriter reference details
        /// </summary>
        /// <param name="aggregationId"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("populateaggregateunderwriterreferences")]
        [HttpGet]
        public IHttpActionResult PopulateAggregateUnderwriterReferences(int aggregationId)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // Here the downstream path gains an "aggregate" segment: a call to local
                // "api/underwriter/populateaggregateunderwriterreferences" goes to
                // "api/underwriter/aggregate/populateaggregateunderwriterreferences" downstream.
                var apiURL = "api/underwriter/aggregate/populateaggregateunderwriterreferences";
                // With aggregationId 5 the relayed path ends "?aggregationId=5"; the int is
                // written with ToString, so no escaping is needed.
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?aggregationId=" + aggregationId.ToString()).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The aggregationId is an int, so it always has a value to log, unlike the
                // model-bound actions where ?. guards a null body.
                logger.Error(": error in PopulateAggregateUnderwriterReferences aggregationId:" + aggregationId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion
        #region Populate Claim References 
        /// <summary>
        /// Populate claim references
        /// </summary>
        /// <param name="claimId"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("populateclaimunderwriterreferences")]
        [HttpGet]
        public IHttpActionResult PopulateClaimUnderwriterReferences(int claimId)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // Claim-based lookups go to the "claim" sub-path downstream, while the local route
                // has no such segment.
                var apiURL = "api/underwriter/claim/populateclaimunderwriterreferences";
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?claimId=" + claimId.ToString()).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // Like the other int inputs, claimId is always present in this log line.
                logger.Error(": error in PopulateClaimUnderwriterReferences claimId:" + claimId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion
        #region Populate Underwriter References
        /// <summary>
        /// Populate aggregate multiple underwriter reference details
        /// </summary>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("populateunderwriterreferences")]
        [HttpGet]
        public IHttpActionResult PopulateUnderwriterReferences()
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // Takes no parameters and forwards to the aggregate sub-path, so the downstream
                // service decides which references are returned.
                var apiURL = "api/underwriter/aggregate/populateunderwriterreferences";
                var result = httpClientHelper.GetRequest(baseURL, apiURL).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateUnderwriterReferences " + ex.Message);
                return Ok("Please, try again");
            }

        }

        #endregion

        #region Populate Risk Types
        /// <summary>
        /// Populate Risk Types
        /// </summary>
        /// <param name="declarationId"></param>
        /// <param name="isFromAggregate"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("populaterisktypes")]
        [HttpGet]
        public IHttpActionResult PopulateRiskTypes(int declarationId,bool isFromAggregate)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // Risk types are fetched from the aggregate sub-path even though the local route,
                // like the others, sits directly under api/underwriter.
                var apiURL = "api/underwriter/aggregate/populaterisktypes";
                // Two query parameters are joined with "&", and bool.ToString writes "True" or
                // "False". So declarationId 42 with isFromAggregate true relays
                // "api/underwriter/aggregate/populaterisktypes?declarationId=42&isFromAggregate=True".
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?declarationId=" + declarationId.ToString()+ "&isFromAggregate="+isFromAggregate.ToString()).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // Both inputs are logged, so a failed call can be matched to the exact declaration
                // and flag that were requested.
                logger.Error(": error in PopulateRiskTypes declarationId:" + declarationId.ToString() + " isFromAggregate:" + isFromAggregate.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        #endregion

        #region Populate TPA underwriter Allocation

        /// <summary>
        ///Populate underwriter Allocation information
        /// </summary>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("populateunderwriterallocation")]
        [HttpGet]
        public IHttpActionResult PopulateUnderwriterAllocation(int entryId)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/underwriter/populateunderwriterallocation";
                // Unlike the aggregate and claim lookups, this one forwards to the same path as
                // its local route; with entryId 3 the relayed path ends "?entryId=3".
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?entryId=" + entryId.ToString()).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateUnderwriterAllocation entryId:" + entryId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion
        #endregion

        #region Save underwriter information 
        #region Save underwriter information details

        /// <summary>
        /// Save underwriter information details
        /// </summary>
        /// <param name="underwriterDetails"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("saveunderwriterinformation")]
        [HttpPost]
        public IHttpActionResult SaveUnderwriterInformation(UserAccess underwriterDetails)
        {
            try
            {
                // SaveUnderwriterInformation and DeleteUnderWriterInformation both bind the
                // UserAccess model; the save posts all of it, while the delete sends only its
                // UnderWriterId.
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/underwriter/saveunderwriterinformation";
                // The UserAccess body is posted as bound; this layer neither validates it nor
                // fills in any field.
                var result = httpClientHelper.PostRequest(baseURL, apiURL, underwriterDetails).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // With a null body the ?. yields null, which concatenation treats as empty, so the
                // log shows "UnderWriterId: " followed by the exception message.
                logger.Error(": error in SaveUnderwriterInformation UnderWriterId:" + underwriterDetails?.UnderWriterId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion
        #endregion

        #region underwriter Allocation details
        #region Save underwriter Allocation details

        /// <summary>
        /// Save underwriter allocation details
        /// </summary>
        /// <param name="underwriterAllocation"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("saveunderwriterallocationdetails")]
        [HttpPost]
        public IHttpActionResult SaveUnderwriterAllocationDetails(UnderwriterAllocation underwriterAllocation)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/underwriter/saveunderwriterallocationdetails";
                // The allocation model is forwarded unchanged as the POST body.
                var result = httpClientHelper.PostRequest(baseURL, apiURL, underwriterAllocation).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The allocation id is logged through ?., so a null model still produces a log
                // line instead of a second exception inside the catch.
                logger.Error(": error in SaveUnderwriterAllocationDetails UnderwriterAllocationId:" + underwriterAllocation?.UnderwriterAllocationId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion
        #region Save Underwriter References

        #region Clear all underwriter references
        /// <summary>
        /// Clears all underwriter references of an allocation
        /// </summary>
        /// <param name="underwriterAllocation"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("clearallunderwriterreferences")]
        [HttpPost]
        public IHttpActionResult ClearAllUnderwriterReferences(UnderwriterAllocation underwriterAllocation)
        {
            // This action and the next one share the name ClearAllUnderwriterReferences. C# allows
            // this because the parameter types differ, and each has its own route attribute, so
            // requests reach one or the other by URL, not by body shape.
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/underwriter/clearallunderwriterreferences";
                // Posts the whole UnderwriterAllocation to the clear endpoint; which references
                // get cleared is decided downstream from that body.
                var result = httpClientHelper.PostRequest(baseURL, apiURL, underwriterAllocation).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in ClearAllUnderwriterReferences UnderwriterAllocationId:" + underwriterAllocation?.UnderwriterAllocationId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion
        #region Clear  underrwriter reference details

        /// <summary>
        /// Clears underwriter reference details
        /// </summary>
        /// <param name="aggregateUnderwriterReferenceDetails"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("clearallaggregateunderwriterreference")]
        [HttpPost]
        public IHttpActionResult ClearAllUnderwriterReferences(AggregateUnderwriterReferenceDetails aggregateUnderwriterReferenceDetails)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // This overload relays to "clearallaggregateunderwriterreference" at the top level
                // of the downstream path, without the "aggregate" segment that the save action
                // below uses.
                var apiURL = "api/underwriter/clearallaggregateunderwriterreference";
                var result = httpClientHelper.PostRequest(baseURL, apiURL, aggregateUnderwriterReferenceDetails).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The value written after the label is the model's DeclarationId, read through ?.
                // so that a null body still logs.
                logger.Error(": error in ClearAllUnderwriterReferences UnderwriterAllocationId:" + aggregateUnderwriterReferenceDetails?.DeclarationId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion
        #region Save underrwriter reference details
        /// <summary>
        /// Save underrwriter reference details
        /// </summary>
        /// <param name="aggregateUnderwriterReferenceDetails"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("saveaggregateunderwriterreferencedetails")]
        [HttpPost]
        public IHttpActionResult SaveAggregateUnderwriterReferenceDetails(AggregateUnderwriterReferenceDetails aggregateUnderwriterReferenceDetails)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // Aggregate reference saves use the "aggregate" sub-path downstream, the same
                // sub-path as the aggregate reference lookup earlier in this controller.
                var apiURL = "api/underwriter/aggregate/saveaggregateunderwriterreferencedetails";
                var result = httpClientHelper.PostRequest(baseURL, apiURL, aggregateUnderwriterReferenceDetails).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // Failures are logged by AggregateUnderwriterAllocationId, while the clear
                // overload above logs the DeclarationId of the same model type.
                logger.Error(": error in SaveAggregateUnderwriterReferenceDetails AggregateUnderwriterAllocationId:" + aggregateUnderwriterReferenceDetails?.AggregateUnderwriterAllocationId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        #endregion
        #region Save underwriter reference against claim based

        /// <summary>
        /// Save underrwriter reference against claim basis
        /// </summary>
        /// <param name="claimUnderwriterReferenceDetail"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("saveclaimunderwriterreferencedetails")]
        [HttpPost]
        public IHttpActionResult SaveClaimUnderwriterReferenceDetails(ClaimUnderwriterReferenceDetail claimUnderwriterReferenceDetail)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // Claim-level reference details go to the "claim" sub-path downstream, paired with
                // the claim lookup earlier in this controller.
                var apiURL = "api/underwriter/claim/saveclaimunderwriterreferencedetails";
                var result = httpClientHelper.PostRequest(baseURL, apiURL, claimUnderwriterReferenceDetail).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The claim reference save logs UnderwriterReferenceId, read through ?. so that a
                // null body still yields a line.
                logger.Error(": error in SaveClaimUnderwriterReferenceDetails UnderwriterReferenceId:" + claimUnderwriterReferenceDetail?.UnderwriterReferenceId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion


        #endregion

        #region Delete Underwriter Details
        /// <summary>
        /// deltes underwriter info
        /// </summary>
        /// <param name="underwriterDetails"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("deleteunderwriterinformation")]
        [HttpPost]
        public IHttpActionResult DeleteUnderWriterInformation(UserAccess underwriterDetails)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // This is the only action here whose incoming verb and relayed verb differ: it
                // receives a POST and sends a GET.
                var apiURL = "api/underwriter/deleteunderwriterinformation";
                // The incoming body is reduced to its UnderWriterId and relayed as a query string,
                // so id 9 gives "api/underwriter/deleteunderwriterinformation?underWriterId=9".
                // The id is read without ?., so a null body throws a NullReferenceException here,
                // which the catch logs like any other failure.
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?underWriterId=" + underwriterDetails.UnderWriterId.ToString()).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The catch uses ?. for the same id, so logging a null body does not throw again;
                // the id part of the line is then empty.
                logger.Error(": error in DeleteUnderWriterInformation UnderWriterId:" + underwriterDetails?.UnderWriterId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }

        }
        #endregion
        #endregion

        #region Underwriter Reference
        #region Populate underwriter reference
        /// <summary>
        /// Populate asggregate  underwriter reference
        /// </summary>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("populateunderwriterreference"), HttpGet]
        public IHttpActionResult PopulateUnderwriterReference(int underWriterId)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/underwriter/populateunderwriterreference";
                // The local route and the relayed path match, so underWriterId 4 gives
                // "api/underwriter/populateunderwriterreference?underWriterId=4".
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?underWriterId=" + underWriterId.ToString()).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateUnderwriterReference underWriterId:" + underWriterId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }

        }
        #endregion
        #region Save Underwriter Reference

        #region Save  underwriter reference details
        /// <summary>
        /// Saves underwriter reference details (Aggregate level and claim level)
        /// </summary>
        /// <param name="underwriterReference"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("createupdateunderwriterreference")]
        [HttpPost]
        public IHttpActionResult CreateUpdateUnderwriterReference(Underwriter underwriterReference)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/underwriter/createupdateunderwriterreference";
                // One POST serves both creating and updating; this layer does not branch, so which
                // one happens is decided downstream from the Underwriter model.
                var result = httpClientHelper.PostRequest(baseURL, apiURL, underwriterReference).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // Logs the UnderwriterReferenceId through ?., which leaves it blank in the log
                // when the body is null.
                logger.Error(": error in CreateUpdateUnderwriterReference UnderwriterReferenceId:" + underwriterReference?.UnderwriterReferenceId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion
        #region Delete underwriter reference details
        /// <summary>
        /// Deletes underwriter reference details (Aggregate level and claim level)
        /// </summary>
        /// <param name="underwriterReferenceId"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("deleteunderwriterrefrence")]
        [HttpGet]
        public IHttpActionResult DeleteUnderwriterRefrence(int underwriterReferenceId)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/underwriter/deleteunderwriterrefrence";
                // Deletion is relayed as a GET with the id in the query string, so the reference
                // is removed by a request with no body. The spelling "refrence" appears in both
                // the local route and the downstream path, so clients and the downstream service
                // match on that exact string.
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?underwriterReferenceId=" + underwriterReferenceId.ToString()).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in DeleteUnderwriterRefrence underwriterReferenceId:" + underwriterReferenceId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion
        #region Populate underwriter percentage

        /// <summary>
        /// Populate underwriter percentage
        /// </summary>
        /// <param name="underwriterReferenceId"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("populateunderwriterpercentage")]
        [HttpGet]
        public IHttpActionResult PopulateUnderwriterPercentage(int underwriterReferenceId)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/underwriter/populateunderwriterpercentage";
                // Relays the reference id as a query string, as the delete above does, but reads
                // data instead of removing it.
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?underwriterReferenceId=" + underwriterReferenceId.ToString()).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The log line carries only the method name and the exception message.
                logger.Error(": error in PopulateUnderwriterPercentage " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion
        #endregion
        #endregion

        #region Claim Entry Multiple Underwriter Reference 
        #region Populate claim entry risk types

        /// <summary>
        /// Populate claim entry risk types
        /// </summary>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("populateclaimentryrisktypes")]
        [HttpGet]
        public IHttpActionResult PopulateClaimEntryRiskTypes()
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // Claim-entry lookups use the "claimentry" sub-path downstream and take no
                // parameters here.
                var apiURL = "api/underwriter/claimentry/populateclaimentryrisktypes";
                var result = httpClientHelper.GetRequest(baseURL, apiURL).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // There is no id to log because the action takes no input.
                logger.Error(": error in PopulateClaimEntryRiskTypes: "+ ex.Message);
                return Ok("Please, try again");
            }

        }
        #endregion
        #region  Populate claim entry underwriter references

        /// <summary>
        /// Populate claim entry multiple underwriter references
        /// </summary>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("populateclaimentryunderwriterreferences")]
        [HttpGet]
        public IHttpActionResult PopulateClaimEntryUnderwriterrRferences(int claimEntryId)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/underwriter/claimentry/populateclaimentryunderwriterreferences";
                // The method name is spelled PopulateClaimEntryUnderwriterrRferences, but routing
                // uses the attribute, so clients call "populateclaimentryunderwriterreferences".
                // With claimEntryId 8 the relayed path ends "?claimEntryId=8".
                var result = httpClientHelper.GetRequest(baseURL, apiURL + "?claimEntryId=" + claimEntryId.ToString()).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateClaimEntryUnderwriterrRferences claimEntryId:" + claimEntryId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion

        #region Clear Claim Entry Multiple Underwriter Reference

        /// <summary>
        /// Clears claim entry multiple underwriter references
        /// </summary>
        /// <param name="claimUnderwriterReferenceDetail"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("clearallclaimentryunderwriterreferences")]
        [HttpPost]
        public IHttpActionResult ClearAllClaimEntryUnderwriterReferences(ClaimUnderwriterReferenceDetail claimUnderwriterReferenceDetail)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/underwriter/claimentry/clearallclaimentryunderwriterreferences";
                // Clearing posts the full ClaimUnderwriterReferenceDetail to the claimentry
                // sub-path; the claim-level save and the claim-entry save use the same model type.
                var result = httpClientHelper.PostRequest(baseURL, apiURL, claimUnderwriterReferenceDetail).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in ClearAllClaimEntryUnderwriterReferences ClaimEntryUnderwriterAllocationId:" + claimUnderwriterReferenceDetail?.ClaimEntryUnderwriterAllocationId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion

        #region Save Claim Entry Multiple Underwriter Reference

        #region  Save claim entry multiple underwriter details

        /// <summary>
        /// Save claim entry multiple underwriter allocation details
        /// </summary>
        /// <param name="claimUnderwriterReferenceDetail"></param>
        /// <returns></returns>
        [Authorize(Roles = "Administrator,Internal User")]
        [Route("saveclaimentryunderwriterallocationdetails")]
        [HttpPost]
        public IHttpActionResult SaveClaimEntryUnderwriterAllocationDetails(ClaimUnderwriterReferenceDetail claimUnderwriterReferenceDetail)
        {
            try
            {
                var baseURL = ConfigurationManager.AppSettings["APIBaseURLUnderwriter"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/underwriter/claimentry/saveclaimentryunderwriterallocationdetails";
                // Saves claim-entry allocations through the same model used for clearing them,
                // sent to a sibling path under the claimentry sub-path.
                var result = httpClientHelper.PostRequest(baseURL, apiURL, claimUnderwriterReferenceDetail).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // Logs ClaimEntryUnderwriterAllocationId through ?., as in the clear action, so a
                // null body leaves the id blank in the log.
                logger.Error(": error in SaveClaimEntryUnderwriterAllocationDetails ClaimEntryUnderwriterAllocationId:" + claimUnderwriterReferenceDetail?.ClaimEntryUnderwriterAllocationId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion
        #endregion

        #endregion
        #endregion
    }
}
