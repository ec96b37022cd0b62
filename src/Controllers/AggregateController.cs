/*
 * Proxies aggregate-limit and aggregation operations to the backend named by the
 * APIBaseURLAggregate app setting, for the Administrator and Internal User roles only. Reads go
 * out as GET requests with their int ids in the query string. Writes, deletes and the CSV upload
 * post the bound model or list unchanged. Every action waits synchronously on HttpClientHelper and
 * returns the backend result with 200. On any exception it logs the message and returns 200 with
 * "Please, try again", so callers must inspect the body to detect failure.
 */
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Http;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/aggregate")]
    public class AggregateController : ApiController
    {
        /// <summary>
        /// Web API creates a controller per request by default, so this Log instance is not shared
        /// between requests.
        /// </summary>
        private Log logger = new Log();
        /// <summary>
        /// Sends no parameters; whatever object GetRequest yields is serialized unchanged into the
        /// 200 body.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateaggregatelimit")]
        public IHttpActionResult PopulateAggregateLimit()
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLAggregate"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/aggregate/populateaggregatelimit";
                var result = httpClientHelper.GetRequest(apiBaseUri, actionUrl).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateAggregateLimit " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        /// <summary>
        /// declarationId is a non-optional int, so Web API selects this action only when the query
        /// string supplies a value that parses as an int.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateaggregatedetails")]
        public IHttpActionResult PopulateAggregateDetails(int declarationId)
        {
            object result = null;
            try
            {
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLAggregate"];
                string actionUrl = "api/aggregate/populateaggregatedetails";
                // With declarationId 7 the request path is
                // "api/aggregate/populateaggregatedetails?declarationId=7". Being an int, the
                // value needs no escaping.
                result = httpClientHelper.GetRequest(apiBaseUri, actionUrl + "?declarationId=" + declarationId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateAggregateDetails declarationId:" + declarationId + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("copyaggregatedetails")]
        public IHttpActionResult CopyAggregateDetails(int aggregateId, int declarationId)
        {
            object result = null;
            try
            {
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLAggregate"];
                string actionUrl = "api/aggregate/copyaggregatedetails";
                // The two ids are joined with &, so aggregateId 3 and declarationId 9 give
                // "api/aggregate/copyaggregatedetails?aggregateId=3&declarationId=9". The copy is
                // carried out by the backend even though the verb here is GET.
                result = httpClientHelper.GetRequest(apiBaseUri, actionUrl + "?aggregateId=" + aggregateId + "&declarationId=" + declarationId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in CopyAggregateDetails aggregateId:" + aggregateId + " declarationId:" + declarationId + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("copyentryunderwriter")]
        public IHttpActionResult CopyEntryUnderwriter(int declarationId)
        {
            object result = null;
            try
            {
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLAggregate"];
                string actionUrl = "api/aggregate/copyentryunderwriter";
                // Same GET-with-declarationId shape as PopulateAggregateDetails; only the backend
                // action name differs.
                result = httpClientHelper.GetRequest(apiBaseUri, actionUrl + "?declarationId=" + declarationId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in CopyEntryUnderwriter declarationId:" + declarationId + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("refreshaggregatelimit")]
        public IHttpActionResult RefreshAggregateLimit()
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLAggregate"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/aggregate/refreshaggregatelimit";
                // Like PopulateAggregateLimit this sends no parameters, so the backend alone
                // decides what is refreshed and returned.
                var result = httpClientHelper.GetRequest(apiBaseUri, actionUrl).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in RefreshAggregateLimit " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("getdefaultaggregatelimit")]
        public IHttpActionResult GetDefaultAggregateLimit()
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLAggregate"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/aggregate/getdefaultaggregatelimit";
                var result = httpClientHelper.GetRequest(apiBaseUri, actionUrl).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in GetDefaultAggregateLimit " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveaggregatelimitdetails")]
        public IHttpActionResult SaveAggregateLimitDetails(AggregateLimitDetail aggregateLimitDetail)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLAggregate"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // The public route is saveaggregatelimitdetails, but the backend action is
                // saveaggregatelimit. Renaming either side must keep this mapping.
                string actionUrl = "api/aggregate/saveaggregatelimit";
                result = httpClientHelper.PostRequest(apiBaseUri, actionUrl, aggregateLimitDetail).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The null-conditional keeps logging working when the body did not bind. The null
                // model itself was still passed to PostRequest above.
                this.logger.Error(": error in SaveAggregateLimitDetails AggregateLimitID:" + aggregateLimitDetail?.AggregateLimitID + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveaggregationdetails")]
        public IHttpActionResult SaveAggregationDetails(AggregationDetail aggregationDetail)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLAggregate"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/aggregate/saveaggregationdetails";
                result = httpClientHelper.PostRequest(apiBaseUri, actionUrl, aggregationDetail).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // Three identifiers are logged so that a failed save can be matched to its
                // declaration and event.
                this.logger.Error(": error in SaveAggregationDetails AgregationId:" + aggregationDetail?.AgregationId + " DeclarationId:" + aggregationDetail?.DeclarationId + " EventId:" + aggregationDetail?.EventId + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deleteaggregatelimitdetail")]
        public IHttpActionResult DeleteAggregateLimitDetail(AggregateLimitDetail aggregateLimitDetail)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLAggregate"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // The route is the singular deleteaggregatelimitdetail, while the backend action
                // is the plural deleteaggregatelimitdetails.
                string actionUrl = "api/aggregate/deleteaggregatelimitdetails";
                result = httpClientHelper.PostRequest(apiBaseUri, actionUrl, aggregateLimitDetail).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteAggregateLimitDetail AggregateLimitID:" + aggregateLimitDetail?.AggregateLimitID + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deleteaggregation")]
        public IHttpActionResult DeleteAggregation(AggregationDetail aggregationDetail)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLAggregate"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/aggregate/deleteaggregation";
                result = httpClientHelper.PostRequest(apiBaseUri, actionUrl, aggregationDetail).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteAggregation AgregationId:" + aggregationDetail?.AgregationId + " " + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        /// <summary>
        /// The whole list goes to the backend in one request, and an empty list is forwarded as-is.
        /// The catch logs no ids from the list.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deleteallaggregation")]
        public IHttpActionResult DeleteAllAggregation(List<AggregationDetail> aggregationDetail)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLAggregate"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/aggregate/deleteallaggregation";
                result = httpClientHelper.PostRequest(apiBaseUri, actionUrl, aggregationDetail).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteAggregation AgregationId:" + ex.Message);
                return base.Ok("Please, try again");
            }
        }

        /// <summary>
        /// The rows arrive already parsed as JSON-bound AggregationDetailsCSVModel objects rather
        /// than as a file. No CSV parsing happens here; the list is posted to the backend's
        /// uploadcsv action unchanged.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("uploadcsv")]
        public IHttpActionResult UploadAggregationDetailsCSV(List<AggregationDetailsCSVModel> aggregationDetailsCSVModel)
        {
            try
            {
                string apiBaseUri = ConfigurationManager.AppSettings["APIBaseURLAggregate"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string actionUrl = "api/aggregate/uploadcsv";
                result = httpClientHelper.PostRequest(apiBaseUri, actionUrl, aggregationDetailsCSVModel).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in UploadAggregateCSV " + ex.Message);
                return base.Ok("Please, try again");
            }
        }
    }
}
