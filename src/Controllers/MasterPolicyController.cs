/*
 * Exposes the master policy admin endpoints as a pass-through layer. Each action reads a base
 * address from the APIBaseURLMasterPolicy app setting, rebuilds the relative path it was routed
 * on, appends any query parameters and forwards the call through HttpClientHelper. Whatever object
 * comes back is returned inside an Ok result. Lookups go out as GET requests, while saves, copies
 * and deletes go out as POST requests carrying the bound model body. The only state shared between
 * actions is the logger field, and no call order is required; every failure is logged and answered
 * with the same retry message.
 */
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using System;
using System.Configuration;
using System.Web.Http;

namespace HoleInOneAdminAPI.Controllers
{
    /// <summary>
    /// Combined with each action's Route, this prefix yields paths such as
    /// api/masterpolicy/populatepolicies, which is also the relative path each action forwards
    /// downstream. The reqAPI strings are separate literals, though, so renaming a route here does
    /// not change where the call is forwarded; both must be edited together.
    /// </summary>
    [RoutePrefix("api/masterpolicy")]
    public class MasterPolicyController : ApiController
    {
        /// <summary>
        /// Web API creates a controller instance per request, so this logger is not shared across
        /// requests. It is written to only from the catch blocks.
        /// </summary>
        Log logger = new Log();

        #region Policy Details
        /// <summary>
        /// Listing both roles in one Roles string admits a caller in either role. The same pair
        /// guards every action in this controller, so a change to who may call must be made on each
        /// attribute.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatepolicies")]
        public IHttpActionResult PopulatePolicies()
        {
            object retObj = null;
            try
            {
                // A fresh helper is created on each call rather than held in a field, so no helper
                // state carries over between actions.
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                // The setting is read on every call, so a changed configuration value is picked up
                // by later requests. A missing key yields null, which is passed to the helper as
                // is.
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                // The downstream path matches this action's own route, so the helper combines the
                // configured base address with the same relative path the client called.
                string reqAPI = "api/masterpolicy/populatepolicies";
                // .Result waits for the helper's task to finish before answering. If the task
                // faults, the exception is raised here wrapped in an AggregateException, which the
                // catch below still takes because it catches Exception.
                retObj = _httpClientHelper.GetRequest(baseURL, reqAPI).Result;
                // The downstream object becomes the response body unchanged; this layer neither
                // inspects nor reshapes it.
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, not the stack trace; the action name in
                // the text lets entries be matched to this endpoint.
                logger.Error(": error in PopulatePolicies " + ex.Message);
                // Failures still answer with HTTP 200 and a plain string body, so a client cannot
                // tell success from failure by status code and must check whether the body is this
                // message instead of the expected data. Every action below follows the same
                // pattern.
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatedeclarations")]
        public IHttpActionResult PopulateDeclarations(int policyId)
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/populatedeclarations";
                // The id is appended as a query string: for policyId 7 the helper receives
                // api/masterpolicy/populatedeclarations?policyId=7. An int needs no escaping, so
                // the value is forwarded exactly as bound.
                retObj = _httpClientHelper.GetRequest(baseURL, reqAPI + "?policyId=" + policyId).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                // Putting the id in the message ties each logged failure to the request that
                // caused it.
                logger.Error(": error in PopulateDeclarations policyId:" + policyId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Same shape as the declarations lookup, keyed by declarationId instead of policyId.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatedeclarationinsuredcompany")]
        public IHttpActionResult PopulateDeclarationInsuredCompany(int declarationId)
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/populatedeclarationinsuredcompany";
                // For declarationId 12 this forwards
                // api/masterpolicy/populatedeclarationinsuredcompany?declarationId=12.
                retObj = _httpClientHelper.GetRequest(baseURL, reqAPI + "?declarationId=" + declarationId).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateDeclarationInsuredCompany declarationId:" + declarationId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatestaticvalue")]
        public IHttpActionResult PopulateStaticValue(string staticCategoryType)
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/populatestaticvalue";
                // The string is appended as given. A null value concatenates as empty, giving a
                // path that ends in staticCategoryType= with nothing after the equals sign.
                retObj = _httpClientHelper.GetRequest(baseURL, reqAPI + "?staticCategoryType=" + staticCategoryType).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateStaticValue staticCategoryType:" + staticCategoryType + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateusertype")]
        public IHttpActionResult PopulateUserType(int quotationId)
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/populateusertype";
                // Nothing here checks the id's range, so 0 or a negative quotationId reaches the
                // downstream API unchanged. The same holds for every int parameter in this
                // controller.
                retObj = _httpClientHelper.GetRequest(baseURL, reqAPI + "?quotationId=" + quotationId).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                // The logged label reads apiPopulateUserType, which still contains the method
                // name, so searches for PopulateUserType find these entries.
                logger.Error(": error in apiPopulateUserType quotationId:" + quotationId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion

        #region General Details
        /// <summary>
        /// The General Details lookups take no parameters. Each forwards only its fixed path and
        /// returns whatever the downstream API sends.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateclassofbusiness")]
        public IHttpActionResult PopulateClassofBusiness()
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/populateclassofbusiness";
                retObj = _httpClientHelper.GetRequest(baseURL, reqAPI).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateClassofBusiness " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Forwarded with no query string. The route attribute and the reqAPI literal must stay the
        /// same path for client and downstream to line up.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatenonrenewalreasons")]
        public IHttpActionResult PopulateNonRenewalReasons()
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/populatenonrenewalreasons";
                retObj = _httpClientHelper.GetRequest(baseURL, reqAPI).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateNonRenewalReasons " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Nothing in this action filters by the caller's role beyond the Authorize check; the
        /// content comes entirely from the downstream service.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateconsultantlist")]
        public IHttpActionResult PopulateConsultantList()
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/populateconsultantlist";
                retObj = _httpClientHelper.GetRequest(baseURL, reqAPI).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateConsultantList " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Same parameterless pass-through; on failure the logged text names this action so entries
        /// can be told apart.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatecoverholder")]
        public IHttpActionResult PopulateCoverHolder()
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/populatecoverholder";
                retObj = _httpClientHelper.GetRequest(baseURL, reqAPI).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateCoverHolder " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateadvertisementdetails")]
        public IHttpActionResult PopulateAdvertisementDetails()
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/populateadvertisementdetails";
                retObj = _httpClientHelper.GetRequest(baseURL, reqAPI).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateAdvertisementDetails " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// The last parameterless lookup in this region, with the same forwarding and failure
        /// handling as the ones above.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateapplicationsource")]
        public IHttpActionResult PopulateApplicationSource()
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/populateapplicationsource";
                retObj = _httpClientHelper.GetRequest(baseURL, reqAPI).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateApplicationSource " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Model binding fills policy from the request body. If no body was bound, policy is
        /// forwarded as null, which is why the log line reads its id through the null-conditional
        /// operator.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savepolicydetails")]
        public IHttpActionResult SavePolicyDetails(Policy policy)
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/savepolicydetails";
                // PostRequest sends the bound model as the request body. The reply object is
                // passed back unchanged, as in the GET actions.
                retObj = _httpClientHelper.PostRequest(baseURL, reqAPI, policy).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                // The null-conditional keeps the log call from throwing a second exception inside
                // the catch when no policy was bound; the id then appears empty in the message.
                logger.Error(": error in SavePolicyDetails MasterPolicyId:" + policy?.MasterPolicyId + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Copy has the same shape and body type as save. Which record is copied, and what comes
        /// back, are decided downstream.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("copypolicydetails")]
        public IHttpActionResult CopyPolicyDetails(Policy policy)
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/copypolicydetails";
                retObj = _httpClientHelper.PostRequest(baseURL, reqAPI, policy).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in CopyPolicyDetails MasterPolicyId:" + policy?.MasterPolicyId + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Deletion is sent as a POST carrying the whole Policy body, not as an HTTP DELETE.
        /// Clients must post the model to this route.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deletepolicydetails")]
        public IHttpActionResult DeletePolicyDetails(Policy policy)
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/deletepolicydetails";
                retObj = _httpClientHelper.PostRequest(baseURL, reqAPI, policy).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in DeletePolicyDetails MasterPolicyId:" + policy?.MasterPolicyId + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion

        #region Declaration Details
        /// <summary>
        /// Declaration saves follow the policy save pattern with a Declaration body, and the log
        /// keys on DeclarationId.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savedeclarationdetails")]
        public IHttpActionResult SaveDeclarationDetails(Declaration declaration)
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/savedeclarationdetails";
                retObj = _httpClientHelper.PostRequest(baseURL, reqAPI, declaration).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in SaveDeclarationDetails DeclarationId:" + declaration?.DeclarationId + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// As with policies, a declaration is deleted by posting its body to this route.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deletedeclarationdetails")]
        public IHttpActionResult DeleteDeclarationDetails(Declaration declaration)
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/deletedeclarationdetails";
                retObj = _httpClientHelper.PostRequest(baseURL, reqAPI, declaration).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in DeleteDeclarationDetails DeclarationId:" + declaration?.DeclarationId + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion

        #region Payments
        /// <summary>
        /// The Payments lookups are keyed on masterPolicyId. For id 5 this one forwards
        /// api/masterpolicy/populatehistoryamounts?masterPolicyId=5.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatehistoryamounts")]
        public IHttpActionResult PopulateHistoryAmounts(int masterPolicyId)
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/populatehistoryamounts";
                retObj = _httpClientHelper.GetRequest(baseURL, reqAPI + "?masterPolicyId=" + masterPolicyId).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateHistoryAmounts masterPolicyId:" + masterPolicyId + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Identical to the history lookup except for the forwarded path.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateoutstandingamounts")]
        public IHttpActionResult PopulateOutstandingAmounts(int masterPolicyId)
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/populateoutstandingamounts";
                retObj = _httpClientHelper.GetRequest(baseURL, reqAPI + "?masterPolicyId=" + masterPolicyId).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateOutstandingAmounts masterPolicyId:" + masterPolicyId + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// One action covers both create and update. The choice between them is left to the
        /// downstream API, which receives the full Payment body.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("createupdatepaymentdetails")]
        public IHttpActionResult CreateUpdatePaymentDetails(Payment payment)
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/createupdatepaymentdetails";
                retObj = _httpClientHelper.PostRequest(baseURL, reqAPI, payment).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in CreateUpdatePaymentDetails PaymentId:" + payment?.PaymentId + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Payment removal is a POST with the Payment body, like the other deletes.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deletepayment")]
        public IHttpActionResult DeletePayment(Payment payment)
        {
            object retObj = null;
            try
            {
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                string reqAPI = "api/masterpolicy/deletepayment";
                retObj = _httpClientHelper.PostRequest(baseURL, reqAPI, payment).Result;
                return Ok(retObj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in DeletePayment PaymentId:" + payment?.PaymentId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Returns the helper's result directly instead of through a retObj local; the behaviour
        /// matches the other parameterless lookups.
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatecurrency")]
        public IHttpActionResult PopulateCurrency()
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string reqAPI = "api/masterpolicy/populatecurrency";
                object obj = _httpClientHelper.GetRequest(baseURL, reqAPI).Result;
                return Ok(obj);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateCurrency " + ex.Message);
                return Ok("Please, try again");
            }
        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("getamountoutstanding")]
        public IHttpActionResult GetAmountOutstanding(int entryId, int declarationId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLMasterPolicy"];
                HttpClientHelper _httpClientHelper = new HttpClientHelper();
                string reqAPI = "api/masterpolicy/getamountoutstanding";
                // The only action with two query parameters, joined by an ampersand. entryId 3 and
                // declarationId 9 are forwarded as
                // api/masterpolicy/getamountoutstanding?entryId=3&declarationId=9.
                object obj = _httpClientHelper.GetRequest(baseURL, reqAPI + "?entryId=" + entryId + "&declarationId=" + declarationId).Result;
                return Ok(obj);
            }
            catch (Exception ex)
            {
                // Both ids are logged, so a failure can be traced to the exact pair requested.
                logger.Error(": error in GetAmountOutstanding entryId:" + entryId + " declarationId:" + declarationId + " " + ex.Message);
                return Ok("Please, try again");
            }
        }
        #endregion
    }
}
