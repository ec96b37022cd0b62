/*
 * Relays reference-data (master) requests to a downstream service whose base address is the
 * APIBaseURLMasters app setting. GET actions forward a path under api/masters, a few of them
 * appending one integer query value, and POST actions forward the model-bound body. Five save
 * actions first overwrite CreatedOrUpdatedByUserId with the caller's userId claim, and the
 * document-library save builds its body from the raw HttpRequest through MastersService. Every
 * action waits synchronously on HttpClientHelper's task and returns the result through Ok. Any
 * exception is logged through the shared Log field and answered with "Please, try again", still
 * with status 200.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Security.Claims;
using System.Web;
using System.Web.Http;
using System.Web.Routing;
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Services;
using HoleInOneAdminAPI.Utils;
using Newtonsoft.Json;

namespace HoleInOneAdminAPI.Controllers
{
    /// <summary>
    /// Attribute routing joins api/masters with each Route value, so populatepolicydetails is
    /// served at api/masters/populatepolicydetails. The downstream path is a separate literal in
    /// each action. Most repeat the incoming route, but several insert or rename a segment, so an
    /// incoming route can be changed without touching the forwarded path and the other way round.
    /// Every action carries the same Authorize roles and the same try/catch shape.
    /// </summary>
    [RoutePrefix("api/masters")]
    public class MastersController : ApiController
    {
        /// <summary>
        /// One Log per controller instance; since Web API creates a controller for each request by
        /// default, this object lives only for that request. Every catch block writes through it
        /// with Error and a text that starts with ": error in" and ends with the exception's
        /// Message.
        /// </summary>
        Log logger = new Log();

        /// <summary>
        /// The caller must hold Administrator or Internal User. Web API splits Roles on commas and
        /// trims each entry, so the space inside Internal User stays part of that role name. A
        /// failed check answers 401 before this body runs, so the catch below never sees
        /// authorization failures.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatepolicydetails")]
        public IHttpActionResult PopulatePolicyDetails()
        {
            try
            {
                // AppSettings.Get returns null when APIBaseURLMasters is absent from
                // configuration. No check is made here, so that null reaches the helper, and if it
                // leads to an exception the catch below handles it.
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/populatepolicydetails";
                // Reading Result blocks this request thread until the GET completes. A faulted
                // task is rethrown as an AggregateException at this point, so a downstream or
                // network failure is handled by the catch block rather than escaping the action.
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                // Both the success path and the catch answer through Ok, so this action returns
                // status 200 in every case that reaches its body; the payload is the helper's
                // result, serialized by Web API's content negotiation.
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                // With an exception whose Message is "timeout", the logged text is ": error in
                // PopulatePolicyDetails timeout"; only the message is written, with no stack trace
                // or inner exception.
                this.logger.Error(": error in PopulatePolicyDetails " + ex.Message);
                // Clients can tell this failure apart from success only by the body, which is the
                // plain string "Please, try again" instead of the helper's result.
                return Ok("Please, try again");
            }
        }

        //ActArtist
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateactartistdetails")]
        public IHttpActionResult PopulateActArtistDetails()
        {
            // The incoming route is api/masters/populateactartistdetails, while the forwarded path
            // adds an artist segment, giving api/masters/artist/populateactartistdetails on the
            // downstream service.
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/artist/populateactartistdetails";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateActArtistDetails " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The POST body is bound to ActArtist and forwarded untouched; unlike the save actions
        /// that stamp CreatedOrUpdatedByUserId, no value on this model is taken from the caller's
        /// identity.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("actartist/saveActartistdetails")]
        public IHttpActionResult SaveActArtistDetails(ActArtist actArtist)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/actartist/saveActartistdetails";
                // ModelState is not consulted, so a body that is empty or fails to bind is
                // forwarded as whatever Web API bound, which for an empty body is null.
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, actArtist).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                // The ?. guard makes the id part null, written as nothing, when actArtist is null,
                // so building the message cannot itself throw. For ArtistId 12 and Message "x" the
                // text is ": error in SaveActArtistDetails ArtistId:12x", with no space before the
                // message.
                this.logger.Error(": error in SaveActArtistDetails ArtistId:" + actArtist?.ArtistId.ToString() + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Deletion travels as a POST carrying the full ActArtist, the same shape the save action
        /// sends; which field the delete is keyed on is decided by the downstream service, not
        /// here.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("actartist/deleteActartistdetails")]
        public IHttpActionResult DeleteActArtistDetails(ActArtist actArtist)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/actartist/deleteActartistdetails";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, actArtist).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                // Here a space separates the id from the message, so ArtistId 12 and Message "x"
                // log as ": error in DeleteActArtistDetails ArtistId:12 x".
                this.logger.Error(": error in DeleteActArtistDetails ArtistId:" + actArtist?.ArtistId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        //BusinessType
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateassuredbusinesstype")]
        public IHttpActionResult PopulateAssuredBusinessType()
        {
            // Served at api/masters/populateassuredbusinesstype but forwarded to
            // api/masters/business/populateassuredbusinesstype. The save and delete actions for
            // BusinessType use a businesstype segment instead, so the three downstream paths do
            // not share one prefix.
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/business/populateassuredbusinesstype";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateAssuredBusinessType " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// BusinessType is posted as bound; a null body still reaches PostRequest because nothing
        /// before the call dereferences businessType.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("businesstype/savebusinesstypedetails")]
        public IHttpActionResult SaveBusinessTypeDetails(BusinessType businessType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/businesstype/savebusinesstypedetails";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, businessType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                // BusinessTypeId is read through ?. so the catch works even when the body was
                // null; BusinessTypeId 5 with Message "x" logs as ": error in
                // SaveBusinessTypeDetails BusinessTypeId:5 x".
                this.logger.Error(": error in SaveBusinessTypeDetails BusinessTypeId:" + businessType?.BusinessTypeId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Same POST-as-delete pattern as the save action above, sent to
        /// businesstype/deletebusinesstypedetails with the bound BusinessType as body.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("businesstype/deletebusinesstypedetails")]
        public IHttpActionResult DeleteBusinessTypeDetails(BusinessType businessType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/businesstype/deletebusinesstypedetails";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, businessType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteBusinessTypeDetails BusinessTypeId:" + businessType?.BusinessTypeId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        //Disease Type
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatediseasetype")]
        public IHttpActionResult PopulateDiseaseType()
        {
            // A GET with no parameters, relayed to api/masters/diseasetype/populatediseasetype.
            // The incoming route lacks the diseasetype segment that the forwarded path and the
            // sibling save and delete routes carry.
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/diseasetype/populatediseasetype";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateDiseaseType " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The bound DiseaseType is sent as the POST body, and the helper's result, whatever the
        /// downstream service reports about the save, is returned with status 200.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("diseasetype/savediseasetypedetails")]
        public IHttpActionResult SaveDiseaseTypeDetails(DiseaseType diseaseType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/diseasetype/savediseasetypedetails";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, diseaseType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveDiseaseTypeDetails DiseaseTypeId:" + diseaseType?.DiseaseTypeId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// DiseaseType is posted to the delete endpoint unchanged; an empty body is forwarded as
        /// null because diseaseType is never dereferenced before PostRequest.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("diseasetype/deletediseasetypedetails")]
        public IHttpActionResult DeleteDiseaseTypeDetails(DiseaseType diseaseType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/diseasetype/deletediseasetypedetails";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, diseaseType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteBusinessTypeDetails DiseaseTypeId:" + diseaseType?.DiseaseTypeId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        //MajorEvent
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("majorevents/populatemajoreventdetails")]
        public IHttpActionResult PopulateMajorEventDetails()
        {
            // Unlike most populate routes, this one already carries the majorevents segment, so
            // the incoming and forwarded paths are identical:
            // api/masters/majorevents/populatemajoreventdetails.
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/majorevents/populatemajoreventdetails";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateMajorEventDetails " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// One of five save actions that overwrite CreatedOrUpdatedByUserId from the caller's token
        /// before forwarding. The value sent downstream is therefore the signed-in user's id,
        /// regardless of what the client put in that field.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("majorevents/savemajoreventdetails")]
        public IHttpActionResult SaveMajorEventDetails(MajorEvent majorEvent)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // The assignment must come before PostRequest so that the stamped id is serialized
                // into the body. It throws, and the catch answers "Please, try again", in four
                // cases: majorEvent is null, Identity is not a ClaimsIdentity, there is no userId
                // claim (FindFirst returns null), or the claim value is not an int. For example,
                // "abc" gives FormatException, while "42" sets 42.
                majorEvent.CreatedOrUpdatedByUserId = Convert.ToInt32(((ClaimsIdentity)User.Identity).FindFirst("userId").Value);
                var apiURL = "api/masters/majorevents/savemajoreventdetails";
                // By this point majorEvent is known to be non-null, because the stamping
                // assignment above dereferenced it.
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, majorEvent).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                // If the body was null, the stamping assignment threw NullReferenceException and
                // majorEvent?.MajorEventId yields nothing. The log then reads ": error in
                // SaveMajorEventDetails MajorEventId: " followed by that exception's message.
                this.logger.Error(": error in SaveMajorEventDetails MajorEventId:" + majorEvent?.MajorEventId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete does not stamp CreatedOrUpdatedByUserId, so the MajorEvent is forwarded exactly
        /// as bound, and a null body reaches PostRequest instead of failing in this method.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("majorevents/deletemajoreventdetails")]
        public IHttpActionResult DeleteMajorEventDetails(MajorEvent majorEvent)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/majorevents/deletemajoreventdetails";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, majorEvent).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteMajorEventDetails MajorEventId:" + majorEvent?.MajorEventId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        //ClaimReason
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("claimreason/populateclaimreason")]
        public IHttpActionResult PopulateClaimReason()
        {
            // Relays a parameterless GET to api/masters/claimreason/populateclaimreason, the same
            // path as the incoming route under this controller's prefix.
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/claimreason/populateclaimreason";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateClaimReason " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The parameter type is ClaimReasons, plural. It is posted whole to
        /// claimreason/saveclaimreason, and the log below identifies it by ClaimReasonId.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("claimreason/saveclaimreason")]
        public IHttpActionResult SaveClaimReason(ClaimReasons claimReason)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/claimreason/saveclaimreason";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, claimReason).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveClaimReason ClaimReasonId:" + claimReason?.ClaimReasonId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Deleting a claim reason posts the same ClaimReasons object used for saving;
        /// ClaimReasonId 9 with Message "x" would log ": error in DeleteClaimReason ClaimReasonId:9
        /// x".
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("claimreason/deleteclaimreason")]
        public IHttpActionResult DeleteClaimReason(ClaimReasons claimReason)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/claimreason/deleteclaimreason";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, claimReason).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteClaimReason ClaimReasonId:" + claimReason?.ClaimReasonId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        //LloydsCatastrophuCodes
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("lloydscatastrophecodes/populatelloydscatastrophecodes")]
        public IHttpActionResult PopulateLloydsCatastropheCodes()
        {
            // A GET relayed to api/masters/lloydscatastrophecodes/populatelloydscatastrophecodes,
            // matching the incoming route path after the prefix.
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/lloydscatastrophecodes/populatelloydscatastrophecodes";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateLloydsCatastropheCodes " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Saves a LloydCatastrophe by posting it as bound. The log labels its LloydCatastropheId
        /// as CatastropheCodesId, so search the logs for that label rather than for the property
        /// name.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("lloydscatastrophecodes/savelloydscatastrophecodes")]
        public IHttpActionResult SavelloydsCatastropheCodes(LloydCatastrophe lloydCatastrophe)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/lloydscatastrophecodes/savelloydscatastrophecodes";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, lloydCatastrophe).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SavelloydsCatastropheCodes CatastropheCodesId:" + lloydCatastrophe?.LloydCatastropheId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The parameter shares its name with its type. In expressions, C# simple-name lookup finds
        /// the parameter first, so LloydCatastrophe?.LloydCatastropheId below reads the bound
        /// object.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("lloydscatastrophecodes/deletecatastrophecodes")]
        public IHttpActionResult DeleteCatastropheCodes(LloydCatastrophe LloydCatastrophe)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // The incoming route ends in deletecatastrophecodes, while the path sent
                // downstream is deletelloydscatastrophecodes; only this literal decides where the
                // delete goes.
                var apiURL = "api/masters/lloydscatastrophecodes/deletelloydscatastrophecodes";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, LloydCatastrophe).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteCatastropheCodes CatastropheCodesId:" + LloydCatastrophe?.LloydCatastropheId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        //ClaimStatus
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("claimstatus/populateclaimstatus")]
        public IHttpActionResult PopulateClaimStatus()
        {
            // Parameterless GET relayed to api/masters/claimstatus/populateclaimstatus, with the
            // helper's result returned unexamined.
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/claimstatus/populateclaimstatus";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateClaimStatus " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Takes a ClaimsStatus body and posts it unchanged to claimstatus/saveclaimstatus. With
        /// ClaimStatusId 3 and Message "x", the catch logs ": error in saveclaimstatus
        /// ClaimStatusId:3 x".
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("claimstatus/saveclaimstatus")]
        public IHttpActionResult SaveClaimStatus(ClaimsStatus claimStatus)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/claimstatus/saveclaimstatus";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, claimStatus).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in saveclaimstatus ClaimStatusId:" + claimStatus?.ClaimStatusId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound ClaimsStatus to claimstatus/deleteclaimstatus. The body is not checked
        /// here, so how a missing ClaimStatusId is treated is left to the downstream service.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("claimstatus/deleteclaimstatus")]
        public IHttpActionResult DeleteClaimStatus(ClaimsStatus claimStatus)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/claimstatus/deleteclaimstatus";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, claimStatus).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteClaimStatus ClaimStatusId:" + claimStatus?.ClaimStatusId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to api/masters/productcode/populateproductcode; the helper's result is
        /// passed straight into Ok without inspection.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("productcode/populateproductcode")]
        public IHttpActionResult PopulateProductCode()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/productcode/populateproductcode";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateProductCode " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Product codes use OtherMasterSingleField, the shared shape that many of the simpler
        /// masters below also bind to. The model type alone does not tell those masters apart; the
        /// forwarded path does.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("productcode/saveproductcode")]
        public IHttpActionResult SaveProductCode(OtherMasterSingleField productCode)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/productcode/saveproductcode";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, productCode).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveProductCode Id:" + productCode?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete posts the same OtherMasterSingleField that the save action takes; Id 4 with
        /// Message "x" logs ": error in DeleteProductCode Id:4 x".
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("productcode/deleteproductcode")]
        public IHttpActionResult DeleteProductCode(OtherMasterSingleField productCode)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/productcode/deleteproductcode";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, productCode).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteProductCode Id:" + productCode?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        //claimEntryType
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("claimentrytype/populateclaimentrytype")]
        public IHttpActionResult PopulateClaimEntryType()
        {
            // Parameterless GET; the incoming and forwarded paths are both
            // claimentrytype/populateclaimentrytype under api/masters.
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/claimentrytype/populateclaimentrytype";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateClaimEntryType " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound OtherMasterSingleField to claimentrytype/saveclaimentrytype without
        /// setting CreatedOrUpdatedByUserId, so that field goes downstream as the client sent it or
        /// at its default.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("claimentrytype/saveclaimentrytype")]
        public IHttpActionResult SaveClaimEntryType(OtherMasterSingleField claimEntryType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/claimentrytype/saveclaimentrytype";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, claimEntryType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveClaimEntryType Id:" + claimEntryType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart of the action above. A null claimEntryType is forwarded as null, and
        /// if the call fails, the log shows an empty Id.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("claimentrytype/deleteclaimentrytype")]
        public IHttpActionResult DeleteClaimEntryType(OtherMasterSingleField claimEntryType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/claimentrytype/deleteclaimentrytype";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, claimEntryType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteClaimEntryType Id:" + claimEntryType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        //Division
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("division/populatedivisiondetails")]
        public IHttpActionResult PopulateDivisionDetails()
        {
            // Relays to api/masters/division/populatedivisiondetails, identical to the incoming
            // route beneath the controller prefix.
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/division/populatedivisiondetails";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateDivisionDetails " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Division records share the OtherMasterSingleField shape. The object is posted as bound
        /// to division/savedivisiondetails, and the helper's result is returned with 200.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("division/savedivisiondetails")]
        public IHttpActionResult SaveDivisionDetails(OtherMasterSingleField division)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/division/savedivisiondetails";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, division).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveDivisionDetails Id:" + division?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete for divisions is posted rather than sent as an HTTP DELETE, so the caller
        /// supplies the whole object in the body.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("division/deletedivisiondetails")]
        public IHttpActionResult DeleteDivisionDetails(OtherMasterSingleField division)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/division/deletedivisiondetails";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, division).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteDivisionDetails Id:" + division?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        //CoverHolder
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("coverholder/populatecoverholder")]
        public IHttpActionResult PopulateCoverHolder()
        {
            // A GET relayed to api/masters/coverholder/populatecoverholder with no query values.
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/coverholder/populatecoverholder";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateCoverHolder " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// CoverHolder has its own model type rather than OtherMasterSingleField. It is posted
        /// unchanged and logged by CoverholderID; for example, CoverholderID 21 and Message "x"
        /// give ": error in SaveCoverHolder CoverholderID:21 x".
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("coverholder/savecoverholder")]
        public IHttpActionResult SaveCoverHolder(CoverHolder coverHolder)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/coverholder/savecoverholder";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, coverHolder).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveCoverHolder CoverholderID:" + coverHolder?.CoverholderID.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound CoverHolder to coverholder/deletecoverholder; nothing is read from the
        /// caller's identity.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("coverholder/deletecoverholder")]
        public IHttpActionResult DeleteCoverHolder(CoverHolder coverHolder)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/coverholder/deletecoverholder";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, coverHolder).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteCoverHolder CoverholderID:" + coverHolder?.CoverholderID.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The incoming route has no segment besides populateusclassification, while save and
        /// delete below use usclassification/...; the forwarded GET path matches the incoming one.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateusclassification")]
        public IHttpActionResult PopulateUSClassification()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/populateusclassification";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateUSClassification " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the OtherMasterSingleField as bound to usclassification/saveusclassification; the
        /// helper's result is returned as-is.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("usclassification/saveusclassification")]
        public IHttpActionResult SaveUsClassification(OtherMasterSingleField usClassification)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/usclassification/saveusclassification";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, usClassification).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveUsClassification Id:" + usClassification?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart, sent to usclassification/deleteusclassification with the same body
        /// shape as the save.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("usclassification/deleteusclassification")]
        public IHttpActionResult DeleteUsClassification(OtherMasterSingleField usClassification)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/usclassification/deleteusclassification";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, usClassification).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteUsClassification Id:" + usClassification?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        // CancellationReason
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("cancellationreason/populatecancellationreason")]
        public IHttpActionResult PopulateCancellationReason()
        {
            // Parameterless GET to api/masters/cancellationreason/populatecancellationreason.
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/cancellationreason/populatecancellationreason";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateCancellationReason " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Cancellation reasons bind to OtherMasterSingleField and are posted without any user
        /// stamping.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("cancellationreason/savecancellationreason")]
        public IHttpActionResult SaveCancellationReason(OtherMasterSingleField cancellationReason)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/cancellationreason/savecancellationreason";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, cancellationReason).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveCancellationReason Id:" + cancellationReason?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound object to cancellationreason/deletecancellationreason. The catch reads
        /// the Id through ?., so a null body does not raise a second exception while logging.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("cancellationreason/deletecancellationreason")]
        public IHttpActionResult DeleteCancellationReason(OtherMasterSingleField cancellationReason)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/cancellationreason/deletecancellationreason";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, cancellationReason).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteCancellationReason Id:" + cancellationReason?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        //ClassOfBusiness
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("classofbusiness/populateclassofbusiness")]
        public IHttpActionResult PopulateClassOfBusiness()
        {
            // A GET relayed to api/masters/classofbusiness/populateclassofbusiness.
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/classofbusiness/populateclassofbusiness";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateClassOfBusiness " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound class-of-business record. Status 200 is returned whether the downstream
        /// save succeeded or the catch ran.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("classofbusiness/saveclassofbusiness")]
        public IHttpActionResult SaveClassOfBusiness(OtherMasterSingleField classOfBusiness)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/classofbusiness/saveclassofbusiness";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, classOfBusiness).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveClassOfBusiness Id:" + classOfBusiness?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart for class of business, forwarded to
        /// classofbusiness/deleteclassofbusiness.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("classofbusiness/deleteclassofbusiness")]
        public IHttpActionResult DeleteClassOfBusiness(OtherMasterSingleField classOfBusiness)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/classofbusiness/deleteclassofbusiness";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, classOfBusiness).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteClassOfBusiness Id:" + classOfBusiness?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Risk categories are fetched with a parameterless GET to
        /// riskcategory/populateriskcategory.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("riskcategory/populateriskcategory")]
        public IHttpActionResult PopulateRiskCategory()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/riskcategory/populateriskcategory";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateRiskCategory " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posted as bound to riskcategory/saveriskcategory; Id 8 with Message "x" logs ": error in
        /// SaveRiskCategory Id:8 x".
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("riskcategory/saveriskcategory")]
        public IHttpActionResult SaveRiskCategory(OtherMasterSingleField riskCategory)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/riskcategory/saveriskcategory";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, riskCategory).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveRiskCategory Id:" + riskCategory?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to riskcategory/deleteriskcategory with the same body shape.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("riskcategory/deleteriskcategory")]
        public IHttpActionResult DeleteRiskCategory(OtherMasterSingleField riskCategory)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/riskcategory/deleteriskcategory";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, riskCategory).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteRiskCategory Id:" + riskCategory?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET to leadsource/populateleadsource under the same configured base address as every
        /// other action here.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("leadsource/populateleadsource")]
        public IHttpActionResult PopulateLeadSource()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/leadsource/populateleadsource";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateLeadSource " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Lead sources use OtherMasterSingleField and are posted without stamping
        /// CreatedOrUpdatedByUserId.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("leadsource/saveleadsource")]
        public IHttpActionResult SaveLeadSource(OtherMasterSingleField leadSource)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/leadsource/saveleadsource";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, leadSource).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveLeadSource Id:" + leadSource?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to leadsource/deleteleadsource.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("leadsource/deleteleadsource")]
        public IHttpActionResult DeleteLeadSource(OtherMasterSingleField leadSource)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/leadsource/deleteleadsource";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, leadSource).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteLeadSource Id:" + leadSource?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        //RiskCode
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("risk/populatelloydsriskcode")]
        public IHttpActionResult PopulateLlyodsRiskCode()
        {
            // The incoming and forwarded paths are both risk/populatelloydsriskcode. The save and
            // delete for these codes, further down, use risk/saveriskcodedetails and
            // risk/deleteriskcode.
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/risk/populatelloydsriskcode";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateLlyodsRiskCode " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// This route ends in populatenationalmourningtypes, plural. It is a separate endpoint from
        /// the singular route in the next action, and each forwards to its own downstream path, so
        /// a client must pick the one whose result it expects.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("national/populatenationalmourningtypes")]
        public IHttpActionResult PopulateNationalMourningTypes()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/national/populatenationalmourningtypes";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateNationalMourningType " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Singular counterpart of the action above, forwarded to
        /// national/populatenationalmourningtype.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("national/populatenationalmourningtype")]
        public IHttpActionResult PopulateNationalMourningType()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/national/populatenationalmourningtype";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateNationalMourningType " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Plural cyber route, forwarded to cyber/populatecybertypes; it and the singular route
        /// below are distinct downstream endpoints.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("cyber/populatecybertypes")]
        public IHttpActionResult PopulateCyberTypes()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/cyber/populatecybertypes";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateCyberType " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Singular cyber route, forwarded to cyber/populatecybertype.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("cyber/populatecybertype")]
        public IHttpActionResult PopulateCyberType()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/cyber/populatecybertype";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateCyberType " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Parameterless GET to sign/populatesigns; this controller has no save or delete action on
        /// the sign segment.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("sign/populatesigns")]
        public IHttpActionResult PopulateSigns()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/sign/populatesigns";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateSigns " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Second of the save actions that stamp the caller's id. Here apiURL is assigned before
        /// the stamp, but only the stamp has to precede PostRequest, since that call is where
        /// riskCode is serialized.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("risk/saveriskcodedetails")]
        public IHttpActionResult SaveRiskCodeDetails(OtherMasterSingleField riskCode)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/risk/saveriskcodedetails";
                // FindFirst("userId") returns the first claim of that type. If the claim is
                // absent, reading .Value on null throws and the catch runs. A claim value "42"
                // becomes 42 through Convert.ToInt32, while "4.2" or an empty string raises
                // FormatException.
                riskCode.CreatedOrUpdatedByUserId = Convert.ToInt32(((ClaimsIdentity)User.Identity).FindFirst("userId").Value);
                // Reaching this call means riskCode was non-null, since the stamp above
                // dereferenced it.
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, riskCode).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                // When riskCode is null, the stamp throws NullReferenceException and riskCode?.Id
                // adds nothing, so the log reads ": error in SaveRiskCodeDetails Id: " plus that
                // message.
                this.logger.Error(": error in SaveRiskCodeDetails Id:" + riskCode?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// National mourning types are saved without stamping the caller's id, unlike risk codes
        /// just above, so CreatedOrUpdatedByUserId is left as posted.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("national/savenationalmourningtypedetails")]
        public IHttpActionResult SaveNationalMourningTypeDetails(OtherMasterSingleField nationalMourningType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/national/savenationalmourningtypedetails";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, nationalMourningType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveNationalMourningTypeDetails Id:" + nationalMourningType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound cyber type unchanged to cyber/savecybertypedetails.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("cyber/savecybertypedetails")]
        public IHttpActionResult SaveCyberTypeDetails(OtherMasterSingleField cyberType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/cyber/savecybertypedetails";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, cyberType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveCyberTypeDetails Id:" + cyberType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }        

        /// <summary>
        /// The incoming route risk/deleteriskcode is forwarded under the same path. The body has
        /// the same OtherMasterSingleField shape that SaveRiskCodeDetails takes, but no user id is
        /// stamped here.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("risk/deleteriskcode")]
        public IHttpActionResult DeleteRiskCodeDetails(OtherMasterSingleField riskCode)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/risk/deleteriskcode";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, riskCode).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteRiskCodeDetails Id:" + riskCode?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound object to national/deletenationalmourningtype.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("national/deletenationalmourningtype")]
        public IHttpActionResult DeleteNationalMourningType(OtherMasterSingleField nationalMourningType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/national/deletenationalmourningtype";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, nationalMourningType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteNationalMourningType Id:" + nationalMourningType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound object to cyber/deletecybertype; the log identifies the record by Id.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("cyber/deletecybertype")]
        public IHttpActionResult DeleteCyberType(OtherMasterSingleField cyberType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/cyber/deletecybertype";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, cyberType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteCyberType Id:" + cyberType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Shorter route style: applicationsource/populate, forwarded unchanged. Declaring the
        /// helper with var here is equivalent to the explicit type used in other actions.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("applicationsource/populate")]
        public IHttpActionResult PopulateApplicationSourceDetails()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                var httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/applicationsource/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateApplicationSourceDetails " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Stamps CreatedOrUpdatedByUserId from the userId claim before posting, like
        /// SaveMajorEventDetails. A missing claim or a null body ends in the catch, with no request
        /// sent downstream.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("applicationsource/save")]
        public IHttpActionResult SaveApplicationSourceDetails(OtherMasterSingleField applicationSource)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                var httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/applicationsource/save";
                // This runs before PostRequest so that the id is in the serialized body. For a
                // token whose userId claim is "17", the posted record carries
                // CreatedOrUpdatedByUserId 17, whatever the client supplied.
                applicationSource.CreatedOrUpdatedByUserId = Convert.ToInt32(((ClaimsIdentity)User.Identity).FindFirst("userId").Value);
                // applicationSource is non-null here, because the stamp above would have thrown
                // otherwise.
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, applicationSource).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveApplicationSourceDetails Id:" + applicationSource?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete for application sources forwards the object as bound, without the user stamp that
        /// the save applies.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("applicationsource/delete")]
        public IHttpActionResult DeleteApplicationSourceDetails(OtherMasterSingleField applicationSource)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                var httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/applicationsource/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, applicationSource).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteApplicationSourceDetails Id:" + applicationSource?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to paymenttype/populate with no query values.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("paymenttype/populate")]
        public IHttpActionResult PopulatePaymentTypeDetails()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                var httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/paymenttype/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulatePaymentTypeDetails " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Payment types are also stamped with the caller's id before posting, and the assignment
        /// overwrites any value the client sent.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("paymenttype/save")]
        public IHttpActionResult SavePaymentTypeDetails(OtherMasterSingleField paymentType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                var httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/paymenttype/save";
                // Throws InvalidCastException if User.Identity is not a ClaimsIdentity, and
                // NullReferenceException if the claim is missing. Both reach the catch, and no
                // POST is made because the call below never runs.
                paymentType.CreatedOrUpdatedByUserId = Convert.ToInt32(((ClaimsIdentity)User.Identity).FindFirst("userId").Value);
                // The body sent here always carries the stamped id, since this call is reached
                // only after the assignment succeeded.
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, paymentType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SavePaymentTypeDetails Id:" + paymentType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart, forwarded to paymenttype/delete without stamping.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("paymenttype/delete")]
        public IHttpActionResult DeletePaymentTypeDetails(OtherMasterSingleField paymentType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                var httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/paymenttype/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, paymentType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeletePaymentTypeDetails Id:" + paymentType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to nonrenewalreason/populate.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("nonrenewalreason/populate")]
        public IHttpActionResult PopulateNonRenewalReasonDetails()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                var httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/nonrenewalreason/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateNonRenewalReasonDetails " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Last of the five stamping save actions: whenever the call is reached, the record posted
        /// to nonrenewalreason/save carries the signed-in user's id.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("nonrenewalreason/save")]
        public IHttpActionResult SaveNonRenewalReasonDetails(OtherMasterSingleField nonRenewalReason)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                var httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/nonrenewalreason/save";
                // Convert.ToInt32 accepts only values within Int32 range. A claim such as
                // "3000000000" overflows and raises OverflowException, which the catch logs along
                // with the record's Id.
                nonRenewalReason.CreatedOrUpdatedByUserId = Convert.ToInt32(((ClaimsIdentity)User.Identity).FindFirst("userId").Value);
                // nonRenewalReason is known non-null here, because the stamp above dereferenced
                // it.
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, nonRenewalReason).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveNonRenewalReasonDetails Id:" + nonRenewalReason?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart for non-renewal reasons, posted unchanged.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("nonrenewalreason/delete")]
        public IHttpActionResult DeleteNonRenewalReasonDetails(OtherMasterSingleField nonRenewalReason)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                var httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/nonrenewalreason/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, nonRenewalReason).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteNonRenewalReasonDetails Id:" + nonRenewalReason?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to policyfee/populate.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("policyfee/populate")]
        public IHttpActionResult PopulatePolicyFeeDetails()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                var httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/policyfee/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulatePolicyFeeDetails " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Policy fees are posted as bound to policyfee/save. Nothing here validates the record, so
        /// any checks rest with the downstream service.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("policyfee/save")]
        public IHttpActionResult SavePolicyFeeDetails(OtherMasterSingleField policyFee)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                var httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/policyfee/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, policyFee).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SavePolicyFeeDetails Id:" + policyFee?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to policyfee/delete.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("policyfee/delete")]
        public IHttpActionResult DeletePolicyFeeDetails(OtherMasterSingleField policyFee)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                var httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/policyfee/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, policyFee).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeletePolicyFeeDetails Id:" + policyFee?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The incoming route additionalpaymentdesc/populate is forwarded unchanged.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("additionalpaymentdesc/populate")]
        public IHttpActionResult PopulateAdditionalPaymentDescription()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                var httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/additionalpaymentdesc/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateAdditionalPaymentDescription " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Additional payment descriptions use OtherMasterSingleField and are posted to
        /// additionalpaymentdesc/save.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("additionalpaymentdesc/save")]
        public IHttpActionResult SaveAdditionalPaymentDescription(OtherMasterSingleField paymentDesc)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                var httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/additionalpaymentdesc/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, paymentDesc).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveAdditionalPaymentDescription Id:" + paymentDesc?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart. A failed call is logged with the record's Id and answered with 200
        /// and "Please, try again".
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("additionalpaymentdesc/delete")]
        public IHttpActionResult DeleteAdditionalPaymentDescription(OtherMasterSingleField paymentDesc)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                var httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/additionalpaymentdesc/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, paymentDesc).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteAdditionalPaymentDescription Id:" + paymentDesc?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The route keeps camel case, equipmentType/populate, and the forwarded path uses the same
        /// casing. Web API route matching is case-insensitive, so clients may call the incoming
        /// route in lower case, while the downstream path is sent exactly as written.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("equipmentType/populate")]
        public IHttpActionResult PopulateEquipmentType()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/equipmentType/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateEquipmentType " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound equipment type to equipmentType/save, casing included.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("equipmentType/save")]
        public IHttpActionResult SaveEquipmentType(OtherMasterSingleField equipmentType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/equipmentType/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, equipmentType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveEquipmentType Id:" + equipmentType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to equipmentType/delete.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("equipmentType/delete")]
        public IHttpActionResult DeleteEquipmentType(OtherMasterSingleField equipmentType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/equipmentType/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, equipmentType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteEquipmentType Id:" + equipmentType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to witnesstype/populate.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("witnesstype/populate")]
        public IHttpActionResult PopulateWitnessType()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/witnesstype/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateWitnessType " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Witness types are saved by posting the bound OtherMasterSingleField unchanged.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("witnesstype/save")]
        public IHttpActionResult SaveWitnessType(OtherMasterSingleField witnessType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/witnesstype/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, witnessType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveWitnessType Id:" + witnessType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to witnesstype/delete.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("witnesstype/delete")]
        public IHttpActionResult DeleteWitnessType(OtherMasterSingleField witnessType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/witnesstype/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, witnessType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteWitnessType Id:" + witnessType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to witnessduty/populate.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("witnessduty/populate")]
        public IHttpActionResult PopulateWitnessDuty()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/witnessduty/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateWitnessDuty " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound witness duty to witnessduty/save; Id 2 with Message "x" logs ": error in
        /// SaveWitnessDuty Id:2 x".
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("witnessduty/save")]
        public IHttpActionResult SaveWitnessDuty(OtherMasterSingleField witnessDuty)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/witnessduty/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, witnessDuty).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveWitnessDuty Id:" + witnessDuty?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to witnessduty/delete.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("witnessduty/delete")]
        public IHttpActionResult DeleteWitnessDuty(OtherMasterSingleField witnessDuty)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/witnessduty/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, witnessDuty).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteWitnessDuty Id:" + witnessDuty?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to policybasis/populate.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("policybasis/populate")]
        public IHttpActionResult PopulatePolicyBasis()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/policybasis/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulatePolicyBasis " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound policy basis to policybasis/save without user stamping.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("policybasis/save")]
        public IHttpActionResult SavePolicyBasis(OtherMasterSingleField policyBasis)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/policybasis/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, policyBasis).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SavePolicyBasis Id:" + policyBasis?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to policybasis/delete.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("policybasis/delete")]
        public IHttpActionResult DeletePolicyBasis(OtherMasterSingleField policyBasis)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/policybasis/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, policyBasis).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeletePolicyBasis Id:" + policyBasis?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to contracttype/populate.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("contracttype/populate")]
        public IHttpActionResult PopulateContractType()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/contracttype/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateContractType " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Contract types are posted as bound to contracttype/save.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("contracttype/save")]
        public IHttpActionResult SaveContractType(OtherMasterSingleField contractType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/contracttype/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, contractType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveContractType Id:" + contractType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to contracttype/delete.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("contracttype/delete")]
        public IHttpActionResult DeleteContractType(OtherMasterSingleField contractType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/contracttype/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, contractType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteContractType Id:" + contractType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// First GET in this controller that takes input: Web API binds ratingMatrixId from the
        /// query string as an int, and the action appends it to the forwarded path.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populategroupdetails")]
        public IHttpActionResult PopulateGroupDetails(int ratingMatrixId)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/populategroupdetails";
                // For ratingMatrixId 7, the concatenation yields
                // api/masters/populategroupdetails?ratingMatrixId=7. An int needs no URL escaping,
                // and a negative value such as -1 passes through as ?ratingMatrixId=-1.
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL + "?ratingMatrixId=" + ratingMatrixId).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateGroupDetails " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Takes coverGroupId from the query string and forwards it the same way as the group
        /// lookup above.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatepropertydetails")]
        public IHttpActionResult PopulatePropertyDetails(int coverGroupId)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/populatepropertydetails";
                // For coverGroupId 12, the forwarded path is
                // api/masters/populatepropertydetails?coverGroupId=12.
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL + "?coverGroupId=" + coverGroupId).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                // coverGroupId is an int and always has a value once the action runs, so it is
                // logged without ?.; 12 with Message "x" gives ": error in PopulatePropertyDetails
                // coverGroupId:12 x".
                this.logger.Error(": error in PopulatePropertyDetails coverGroupId:" + coverGroupId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts a PropertyMaster to savepropertymaster; the log identifies it by CoverGroupId
        /// rather than by an id of its own.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savepropertymaster")]
        public IHttpActionResult SavePropertyMaster(PropertyMaster propertyMaster)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/savepropertymaster";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, propertyMaster).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SavePropertyMaster coverGroupId:" + propertyMaster?.CoverGroupId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to riskfactor/populate.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("riskfactor/populate")]
        public IHttpActionResult PopulateRiskFactor()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/riskfactor/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateRiskFactor " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Risk factors are posted as bound to riskfactor/save.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("riskfactor/save")]
        public IHttpActionResult SaveRiskFactor(OtherMasterSingleField riskFactor)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/riskfactor/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, riskFactor).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveRiskFactor Id:" + riskFactor?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to riskfactor/delete.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("riskfactor/delete")]
        public IHttpActionResult DeleteRiskFactor(OtherMasterSingleField riskFactor)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/riskfactor/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, riskFactor).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteRiskFactor Id:" + riskFactor?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to benefit/populate.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("benefit/populate")]
        public IHttpActionResult PopulateBenefit()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/benefit/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateBenefit " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound benefit to benefit/save; a null body reaches the helper as null.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("benefit/save")]
        public IHttpActionResult SaveBenefit(OtherMasterSingleField benefit)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/benefit/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, benefit).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveBenefit Id:" + benefit?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to benefit/delete.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("benefit/delete")]
        public IHttpActionResult DeleteBenefit(OtherMasterSingleField benefit)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/benefit/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, benefit).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteBenefit Id:" + benefit?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to distributionchannel/populate.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("distributionchannel/populate")]
        public IHttpActionResult PopulateDistributionChannel()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/distributionchannel/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateDistributionChannel " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Distribution channels use OtherMasterSingleField and go unchanged to
        /// distributionchannel/save.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("distributionchannel/save")]
        public IHttpActionResult SaveDistributionChannel(OtherMasterSingleField distributionChannel)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/distributionchannel/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, distributionChannel).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveDistributionChannel Id:" + distributionChannel?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to distributionchannel/delete.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("distributionchannel/delete")]
        public IHttpActionResult DeleteDistributionChannel(OtherMasterSingleField distributionChannel)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/distributionchannel/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, distributionChannel).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteDistributionChannel Id:" + distributionChannel?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to transactiontype/populate.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("transactiontype/populate")]
        public IHttpActionResult PopulateTransactionType()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/transactiontype/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateTransactionType " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound transaction type to transactiontype/save.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("transactiontype/save")]
        public IHttpActionResult SaveTransactionType(OtherMasterSingleField transactionType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/transactiontype/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, transactionType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveTransactionType Id:" + transactionType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to transactiontype/delete.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("transactiontype/delete")]
        public IHttpActionResult DeleteTransactionType(OtherMasterSingleField transactionType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/transactiontype/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, transactionType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteTransactionType Id:" + transactionType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to excessdedbasis/populate.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("excessdedbasis/populate")]
        public IHttpActionResult PopulateExcessDedBasis()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/excessdedbasis/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateExcessDedBasis " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound record to excessdedbasis/save; Id 6 with Message "x" logs ": error in
        /// SaveExcessDedBasis Id:6 x".
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("excessdedbasis/save")]
        public IHttpActionResult SaveExcessDedBasis(OtherMasterSingleField excessDedBasis)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/excessdedbasis/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, excessDedBasis).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveExcessDedBasis Id:" + excessDedBasis?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to excessdedbasis/delete.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("excessdedbasis/delete")]
        public IHttpActionResult DeleteExcessDedBasis(OtherMasterSingleField excessDedBasis)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/excessdedbasis/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, excessDedBasis).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteExcessDedBasis Id:" + excessDedBasis?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }


        /// <summary>
        /// A GET relayed to apraproducttype/populate.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("apraproducttype/populate")]
        public IHttpActionResult PopulateAPRAProductType()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/apraproducttype/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateAPRAProductType " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound record unchanged to apraproducttype/save.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("apraproducttype/save")]
        public IHttpActionResult SaveAPRAProductType(OtherMasterSingleField apraProductType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/apraproducttype/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, apraProductType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveAPRAProductType Id:" + apraProductType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to apraproducttype/delete.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("apraproducttype/delete")]
        public IHttpActionResult DeleteAPRAProductType(OtherMasterSingleField apraProductType)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/apraproducttype/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, apraProductType).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteAPRAProductType Id:" + apraProductType?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Cover types are filtered by levelId, which Web API binds from the query string and the
        /// action appends to the forwarded path.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("covertype/populate")]
        public IHttpActionResult PopulateCoverType(int levelId)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/covertype/populate";
                // levelId 2 yields api/masters/covertype/populate?levelId=2, and levelId 0 is sent
                // as ?levelId=0 rather than being dropped.
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL + "?levelId=" + levelId).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateCoverType " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound cover type to covertype/save; no levelId is appended to this POST path.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("covertype/save")]
        public IHttpActionResult SaveCoverType(OtherMasterSingleField covertype)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/covertype/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, covertype).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveCoverType Id:" + covertype?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to covertype/delete.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("covertype/delete")]
        public IHttpActionResult DeleteCoverType(OtherMasterSingleField covertype)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/covertype/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, covertype).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteCoverType Id:" + covertype?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to insuredfcastatus/populate.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("insuredfcastatus/populate")]
        public IHttpActionResult PopulateInsuredFCAStatus()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/insuredfcastatus/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateInsuredFCAStatus " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound status to insuredfcastatus/save.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("insuredfcastatus/save")]
        public IHttpActionResult SaveInsuredFCAStatus(OtherMasterSingleField insuredFCAStatus)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/insuredfcastatus/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, insuredFCAStatus).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveInsuredFCAStatus Id:" + insuredFCAStatus?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to insuredfcastatus/delete.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("insuredfcastatus/delete")]
        public IHttpActionResult DeleteInsuredFCAStatus(OtherMasterSingleField insuredFCAStatus)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/insuredfcastatus/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, insuredFCAStatus).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteInsuredFCAStatus Id:" + insuredFCAStatus?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to ancillaryprizes/populate.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("ancillaryprizes/populate")]
        public IHttpActionResult PopulateAncillaryPrizes()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/ancillaryprizes/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateAncillaryPrizes " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Ancillary prizes have their own AncillaryPrize model and are logged by AncillaryPrizeId
        /// under the label Id.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("ancillaryprizes/save")]
        public IHttpActionResult SaveAncillaryPrize(AncillaryPrize ancillaryPrize)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/ancillaryprizes/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, ancillaryPrize).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveAncillaryPrize Id:" + ancillaryPrize?.AncillaryPrizeId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart, posting the same AncillaryPrize shape to ancillaryprizes/delete.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("ancillaryprizes/delete")]
        public IHttpActionResult DeleteAncillaryPrize(AncillaryPrize ancillaryPrize)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/ancillaryprizes/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, ancillaryPrize).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteAncillaryPrize Id:" + ancillaryPrize?.AncillaryPrizeId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to signpackage/populate.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("signpackage/populate")]
        public IHttpActionResult PopulateSignPackage()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/signpackage/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateSignPackage " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// SignPackage is posted unchanged. CreatedOrUpdatedByUserId is not stamped here, and the
        /// log uses that field as its identifier, so the logged value is whatever the client sent.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("signpackage/save")]
        public IHttpActionResult SaveSignPackage(SignPackage signPackage)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/signpackage/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, signPackage).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveSignPackage CreatedOrUpdatedByUserId:" + signPackage?.CreatedOrUpdatedByUserId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart whose log also records CreatedOrUpdatedByUserId; for example, 42 with
        /// Message "x" gives ": error in DeleteSignPackage CreatedOrUpdatedByUserId:42 x".
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("signpackage/delete")]
        public IHttpActionResult DeleteSignPackage(SignPackage signPackage)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/signpackage/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, signPackage).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteSignPackage CreatedOrUpdatedByUserId:" + signPackage?.CreatedOrUpdatedByUserId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The incoming route populatedocumentlibrary is forwarded to documentlibrary/populate, a
        /// different path shape.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatedocumentlibrary")]
        public IHttpActionResult PopulateDocumentLibrary()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/documentlibrary/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateDocumentLibrary " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Named Get rather than Populate but works the same way: documentLibraryId from the query
        /// string is appended to documentlibrary/populatedocumentuploads.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("getdatadocumentuploads")]
        public IHttpActionResult GetDataDocumentUploads(int documentLibraryId)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/documentlibrary/populatedocumentuploads";
                // For documentLibraryId 31, the forwarded path is
                // api/masters/documentlibrary/populatedocumentuploads?documentLibraryId=31.
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL + "?documentLibraryId=" + documentLibraryId).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in GetDataDocumentUploads documentLibraryId:" + documentLibraryId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }

        }

        /// <summary>
        /// Takes no bound parameter; the payload is built from the raw ASP.NET request. Outside an
        /// ASP.NET host HttpContext.Current is null, so the next statement throws into the catch.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savedocumentlibrary")]
        public IHttpActionResult SaveDocumentLibrary()
        {
            try
            {
                // Reading the request directly leaves the body to MastersService rather than to
                // Web API model binding.
                HttpRequest request = HttpContext.Current.Request;
                var mastersService = new MastersService();
                // ExtractDocumentLibraryData turns the current request into the object that is
                // then posted. If it throws, nothing is sent downstream, and the catch logs only
                // the message, with no id.
                var documentLibraryData = mastersService.ExtractDocumentLibraryData(request);

                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/documentlibrary/save";
                // documentLibraryData is whatever the service returned, and the helper posts it
                // the same way as any bound model.
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, documentLibraryData).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in SaveDocumentLibrary " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Deletes a document library entry by posting the bound DocumentLibraryData; unlike the
        /// save above, this action uses normal model binding.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deletedocumentlibrarydetails")]
        public IHttpActionResult DeleteDocumentLibraryDetails(DocumentLibraryData documentLibraryData)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                // Declared dynamic, so the Ok call below is bound at run time, and its type
                // argument comes from the runtime type of the helper's result rather than from a
                // compile-time type.
                dynamic responseObject = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/documentlibrary/delete";
                responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, documentLibraryData).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                // The ?. keeps the log from throwing on a null body; id 31 with Message "x" gives
                // ": error in DeleteDocumentLibraryDetails documentLibraryId:31 x".
                this.logger.Error(": error in DeleteDocumentLibraryDetails documentLibraryId:" + documentLibraryData?.DocumentLibraryId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Takes the rows as a list of OccupationCSVModel bound from the body and forwards the
        /// whole list in one POST. An empty list is sent as-is, and the rows are neither counted
        /// nor checked here.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("occupationcode/uploadcsv")]
        public IHttpActionResult UploadOccupationCodeCSV(List<OccupationCSVModel> occupationCSVModel)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                // Declared dynamic, so the type passed to Ok is resolved at run time.
                dynamic responseObject = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/occupationcode/uploadcsv";
                responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, occupationCSVModel).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in UploadOccupationCodeCSV " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// A GET relayed to occupationcode/populate with no query values.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("occupationcode/populate")]
        public IHttpActionResult PopulateOccupationCode()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/occupationcode/populate";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateOccupationCode " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// occupationId from the query string selects one occupation's details and is appended as
        /// ?occupationId=; for example, 88 gives
        /// api/masters/occupationcode/populateinfo?occupationId=88.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("occupationcode/populateinfo")]
        public IHttpActionResult PopulateOccupationInformation(int occupationId)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/occupationcode/populateinfo";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL + "?occupationId=" + occupationId).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateOccupationCode " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Saving takes the full OccupationCode model, while the delete below takes
        /// OtherMasterSingleField, so the two endpoints expect different body shapes.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("occupationcode/save")]
        public IHttpActionResult SaveOccupationCode(OccupationCode occupationCode)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/occupationcode/save";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, occupationCode).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                // The record is identified in the log by StaticValueId, written under the label
                // Id.
                this.logger.Error(": error in SaveOccupationCode Id:" + occupationCode?.StaticValueId.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Deleting posts an OtherMasterSingleField to occupationcode/delete, and the log keys it
        /// by Id.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("occupationcode/delete")]
        public IHttpActionResult DeleteOccupationCode(OtherMasterSingleField occupationCode)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/occupationcode/delete";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, occupationCode).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteOccupationCode Id:" + occupationCode?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The route and the forwarded path both use the segment businesstream, so callers must
        /// match that exact spelling.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("businesstream/populatebusinesstream")]
        public IHttpActionResult PopulateBusinesStream()
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/businesstream/populatebusinesstream";
                var responseObject = httpClientHelper.GetRequest(apiBaseURL, apiURL).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in PopulateBusinesStream " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Posts the bound OtherMasterSingleField to businesstream/savebusinesstream; Id 10 with
        /// Message "x" logs ": error in savebusinesstream Id:10 x".
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("businesstream/savebusinesstream")]
        public IHttpActionResult SaveBusinesStream(OtherMasterSingleField businesStream)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/businesstream/savebusinesstream";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, businesStream).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in savebusinesstream Id:" + businesStream?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Delete counterpart posting to businesstream/deletebusinesstream, with the same body
        /// shape as the save.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("businesstream/deletebusinesstream")]
        public IHttpActionResult DeleteBusinesStream(OtherMasterSingleField businesStream)
        {
            try
            {
                var apiBaseURL = ConfigurationManager.AppSettings.Get("APIBaseURLMasters");
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                var apiURL = "api/masters/businesstream/deletebusinesstream";
                var responseObject = httpClientHelper.PostRequest(apiBaseURL, apiURL, businesStream).Result;
                return Ok(responseObject);
            }
            catch (Exception ex)
            {
                this.logger.Error(": error in DeleteBusinesStream Id:" + businesStream?.Id.ToString() + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
    }
}
