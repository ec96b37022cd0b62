/*
 * Exposes authenticated location endpoints, each of which relays one call to a separate location
 * service and returns that service's result unchanged. Every action reads the service base address
 * from the APIBaseURLLocation app setting and builds a fresh HttpClientHelper. It then issues a
 * GET or POST to a relative path and blocks on the returned task's Result before wrapping the
 * value in Ok. POST actions forward the bound request body as the payload, and several GET actions
 * append a policyId query parameter. Failures are logged through the shared Log field and answered
 * with a 200 response carrying a retry message instead of an error status.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Http;
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using Newtonsoft.Json;

namespace HoleinOneAdminAPI.Controllers
{
    [RoutePrefix("api/location")]
    public class LocationController : ApiController
    {
        /// <summary>
        /// One Log instance per controller object, written to by every catch block below. Web API
        /// normally creates a controller per request, so one request's logger is not shared with
        /// the next.
        /// </summary>
        Log logger = new Log();

        /// <summary>
        /// Two roles listed with a comma admit a caller holding either of them. Callers who are not
        /// authenticated, or who hold neither role, are rejected before the method body runs. The
        /// same rule guards every action in this controller.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateallcountries")]
        public IHttpActionResult PopulateAllCountries()
        {
            try
            {
                // The setting is read on every call, so a changed value applies from the next
                // request. The base address is passed to the helper separately from the relative
                // route path.
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                String url = "api/location/populateallcountries";

                // Result blocks the request thread until the downstream call completes. A failure
                // inside the task surfaces as an AggregateException, so the logged Message is that
                // wrapper's text and not necessarily the inner cause.
                var result = httpClientHelper.GetRequest(baseUrl, url).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                // Any failure, whether configuration, network or downstream, becomes a logged line
                // plus a 200 response whose body is the plain string below. Clients must therefore
                // inspect the body, not the status code, to detect a failed call; every action
                // here follows this pattern.
                logger.Error(": error in PopulateAllCountries " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatevenuedetails")]
        public IHttpActionResult PopulateVenueDetails()
        {
            try
            {
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                Object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // Unlike the other actions, the forwarded path adds a venue segment. The local
                // route populatevenuedetails therefore maps to
                // api/location/venue/populatevenuedetails downstream.
                var url = "api/location/venue/populatevenuedetails";
                result = httpClientHelper.GetRequest(baseUrl, url).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateVenueDetails " + ex.Message);
                return Ok("Please, try again");
            }
        }


        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savevenuedetails")]
        public IHttpActionResult SaveVenueDetails(VenueDetail venueDetail)
        {
            try
            {
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                Object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var url = "api/location/savevenuedetails";
                // The model bound from the request body is forwarded as-is, with no validation or
                // ModelState check in this layer. A request with no body reaches PostRequest with
                // a null payload.
                result = httpClientHelper.PostRequest(baseUrl, url, venueDetail).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                // With a null body, the null-conditional chain yields null, which string
                // concatenation treats as empty. The line then reads ": error in SaveVenueDetails
                // VenueId: " followed directly by the exception message.
                logger.Error(": error in SaveVenueDetails VenueId:" + venueDetail?.VenueId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savevenuecode")]
        public IHttpActionResult SaveVenueCode(VenueDetail VenueDetail)
        {
            try
            {
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                Object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var url = "api/location/savevenuecode";
                result = httpClientHelper.PostRequest(baseUrl, url, VenueDetail).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                // Entries from this action carry the SaveVenueDetails label with a venueCode
                // field, so they are told apart from the save action's entries by that field
                // rather than by the label.
                logger.Error(": error in SaveVenueDetails venueCode:" + VenueDetail?.VenueCode.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deletevenuedetailbycode")]
        public IHttpActionResult DeleteVenueDetailByCode(VenueDetail venueDetail)
        {
            try
            {
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                Object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var url = "api/location/deletevenuedetailbycode";
                result = httpClientHelper.PostRequest(baseUrl, url, venueDetail).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                logger.Error(": error in DeleteVenueDetail VenueCode:" + venueDetail?.VenueCode.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deletevenuedetail")]
        public IHttpActionResult DeleteVenueDetail(VenueDetail venueDetail)
        {
            try
            {
                // This follows the same relay sequence as DeleteVenueDetailByCode but uses a
                // different downstream path. Only the route name and the logged field separate the
                // two delete actions here.
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                Object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var url = "api/location/deletevenuedetail";
                result = httpClientHelper.PostRequest(baseUrl, url, venueDetail).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                logger.Error(": error in DeleteVenueDetail VenueId:" + venueDetail?.VenueId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }


        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savecountrydetails")]
        public IHttpActionResult SaveCountryDetails(CountryMasterModel country)
        {
            try
            {
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                Object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var url = "api/location/savecountrydetails";
                result = httpClientHelper.PostRequest(baseUrl, url, country).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                logger.Error(": error in SaveCountryDetails CountryId:" + country?.CountryId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deletecountrydetails")]
        public IHttpActionResult DeleteCountryDetails(CountryMasterModel country)
        {
            try
            {
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                Object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var url = "api/location/deletecountrydetails";
                result = httpClientHelper.PostRequest(baseUrl, url, country).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                logger.Error(": error in DeleteCountryDetails CountryId:" + country?.CountryId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateschemecountrymapping")]
        public IHttpActionResult PopulateSchemeCountryMapping(int policyId)
        {
            try
            {
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var url = "api/location/populateschemecountrymapping";

                // The integer is concatenated without encoding, which an int never needs. For
                // example, policyId 42 forwards
                // api/location/populateschemecountrymapping?policyId=42.
                var result = httpClientHelper.GetRequest(baseUrl, url + "?policyId=" + policyId.ToString()).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateSchemeCountryMapping policyId:" + policyId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveschemecountrymapping")]
        public IHttpActionResult SaveSchemeCountryMapping(SchemeCountryMapping schemeCountryMapping)
        {
            try
            {
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                Object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var url = "api/location/saveschemecountrymapping";
                result = httpClientHelper.PostRequest(baseUrl, url, schemeCountryMapping).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                // PolicyId is read from the posted mapping only for the log line. With a null
                // body, the id text is empty.
                logger.Error(": error in SaveSchemeCountryMapping policyId:" + schemeCountryMapping?.PolicyId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateinsuredcountrydetails")]
        public IHttpActionResult PopulateInsuredCountryDetails()
        {
            try
            {
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                Object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var url = "api/location/populateinsuredcountrydetails";
                // No policyId is sent, unlike PopulateEventLocationCountry, which appends one to
                // its downstream path.
                result = httpClientHelper.GetRequest(baseUrl, url).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateInsuredCountryDetails " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateeventlocationcountrydetails")]
        public IHttpActionResult PopulateEventLocationCountryDetails()
        {
            try
            {
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                Object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var url = "api/location/populateeventlocationcountrydetails";
                // This is the parameterless counterpart to PopulateEventLocationCountry. The
                // request goes downstream without any query string.
                result = httpClientHelper.GetRequest(baseUrl, url).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateEventLocationCountryDetails " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateratingmapping")]
        public IHttpActionResult PopulateRatingMapping(int policyId)
        {
            try
            {
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var url = "api/location/populateratingmapping";

                // This builds the query the same way as the scheme-country mapping: policyId 7
                // forwards api/location/populateratingmapping?policyId=7.
                var result = httpClientHelper.GetRequest(baseUrl, url + "?policyId=" + policyId.ToString()).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateRatingMapping policyId:" + policyId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateratingmappingdropdown")]
        public IHttpActionResult PopulateRatingMappingDropdown(int policyId)
        {
            try
            {
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var url = "api/location/populateratingmappingdropdown";
                // This uses the same policyId query as PopulateRatingMapping but targets the
                // dropdown route, so the two can return different shapes for one policy.
                var result = httpClientHelper.GetRequest(baseUrl, url + "?policyId=" + policyId.ToString()).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateRatingMappingDropdown policyId:" + policyId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateeventlocationcountry")]
        public IHttpActionResult PopulateEventLocationCountry(int policyId)
        {
            try
            {
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var url = "api/location/populateeventlocationcountry";
                // The integer policyId is appended to the downstream path, and the same value is
                // echoed in the failure log.
                var result = httpClientHelper.GetRequest(baseUrl, url + "?policyId=" + policyId.ToString()).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateEventLocationCountry policyId:" + policyId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveinsuredcountry")]
        public IHttpActionResult SaveInsuredCountry(InsuredCountry insuredCountry)
        {
            try
            {
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var url = "api/location/saveinsuredcountry";
                var result = httpClientHelper.PostRequest(baseUrl, url, insuredCountry).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                // The log carries no identifier from insuredCountry, so a failure here cannot be
                // tied to a record from the log alone.
                logger.Error(": error in SaveInsuredCountry " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveeventlocationcountry")]
        public IHttpActionResult SaveEventLocationCountry(EventLocationCountry eventLocationCountry)
        {
            try
            {
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var url = "api/location/saveeventlocationcountry";
                var result = httpClientHelper.PostRequest(baseUrl, url, eventLocationCountry).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                // As with SaveInsuredCountry, only the exception message is logged, with nothing
                // from the posted model.
                logger.Error(": error in SaveEventLocationCountry " + ex.Message);
                return Ok("Please, try again");
            }
        }


        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveratingmapping")]
        public IHttpActionResult SaveRatingMapping(RatingMapping ratingMapping)
        {
            try
            {
                string baseUrl = ConfigurationManager.AppSettings["APIBaseURLLocation"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var url = "api/location/saveratingmapping";
                var result = httpClientHelper.PostRequest(baseUrl, url, ratingMapping).Result;
                return Ok(result);

            }
            catch (Exception ex)
            {
                // The failure log keys on the posted mapping's PolicyId, matching the policyId
                // that the rating-mapping GET actions take.
                logger.Error(": error in SaveRatingMapping PolicyId:" + ratingMapping?.PolicyId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
    }
}
