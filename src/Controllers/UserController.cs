/*
 * Serves the user endpoints of the admin API. Token signs a user in with a forms-authentication
 * bearer token and mails an OTP, which ValidateOTP and ResendOTP then check or resend through the
 * authentication service. Most other actions relay the call to a second user API whose base
 * address comes from the APIBaseURLUser app setting: each builds a relative path with a query
 * string, or passes the bound body, blocks on the HttpClientHelper task and returns the outcome
 * inside 200 OK. Except in Token, each action catches its own failures, logs them through the
 * shared logger and answers 200 with "Please, try again", or null for the byte-array exports, so
 * callers must read the body rather than the status code.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Configuration;
using System.Security.Claims;
using System.Web.Http;
using System.Web.Security;
using HoleInOneAdminAPI.Utils;

namespace HoleinOneAdminAPI.Controllers
{
    /// <summary>
    /// Every route below is relative to api/user. The "~/" on Token's route escapes this prefix, so
    /// that action answers at /token.
    /// </summary>
    [RoutePrefix("api/user")]
    public class UserController : ApiController
    {
        /// <summary>
        /// Created along with each controller instance and used only for Debug and Error entries;
        /// no action keeps any other state on the controller.
        /// </summary>
        HoleInOneAdminAPI.Models.Log logger = new HoleInOneAdminAPI.Models.Log();

        /// <summary>
        /// Signs a user in with the form fields grant_type=password, username and password: answers
        /// a bearer token carrying the user's name, UserID and role, and mails the user an OTP.
        /// </summary>
        [HttpPost]
        [Route("~/token")]
        public IHttpActionResult Token(FormDataCollection form)
        {
            // A new service instance is created per call, so nothing about the sign-in is kept
            // between requests.
            HoleInOneAdminAPI.Services.AuthenticationService userMgt = new HoleInOneAdminAPI.Services.AuthenticationService();
            // Only the username and password fields are read here. A null form, such as a request
            // with no body, skips validation and leaves user null, which leads to the
            // invalid_grant answer below.
            HoleInOneAdminAPI.Models.UserAccess user = form == null ? null : userMgt.ValidateUser(form.Get("username"), form.Get("password"));
            // Unknown users and a missing form get the same response, so a caller can't tell which
            // check failed.
            if (user == null)
            {
                // Answers 400 with an OAuth-style body, {"error":"invalid_grant"}, instead of the
                // "Please, try again" text the other actions use.
                return Content(HttpStatusCode.BadRequest, new { error = "invalid_grant" });
            }
            // The same span sets both the ticket expiry and expires_in below, so the token's real
            // lifetime and the lifetime reported to the client always agree.
            TimeSpan lifetime = FormsAuthentication.Timeout;
            // Version 1 ticket, not persistent, issued now and expiring now plus the timeout. The
            // user data packs the ID and role with a pipe, e.g. UserID 42 and RoleName
            // "Administrator" give "42|Administrator", so any reader must split on the first '|'.
            var ticket = new FormsAuthenticationTicket(1, user.UserName, DateTime.Now, DateTime.Now.Add(lifetime), false, user.UserID + "|" + user.RoleName);
            // The OTP is mailed before the token is returned, and this method has no try/catch, so
            // an exception from ValidateUser or SendOTP escapes to Web API's own error handling
            // instead of becoming a friendly message.
            userMgt.SendOTP(user.Email);
            // The log entry is the email followed by a shared constant suffix, so it records that
            // an OTP went to this address without recording the OTP itself.
            logger.Debug(user.Email + Constants.OTP_GENERATED);
            // FormsAuthentication.Encrypt turns the ticket into a hex string protected by the
            // application's machine-key settings. expires_in is whole seconds, e.g. a 30-minute
            // timeout gives 1800.
            return Ok(new { access_token = FormsAuthentication.Encrypt(ticket), token_type = "bearer", expires_in = (int)lifetime.TotalSeconds });
        }

        /// <summary>
        /// Validate OTP 
        /// </summary>
        /// <param name="otp">One time password entered by the user</param>
        /// <param name="email">Email address of the user</param>
        /// <returns>This method will return the OTP validation result</returns>
        [HttpGet]
        [Route("validateotp")]
        public IHttpActionResult ValidateOTP(int otp, string email)
        {
            // The try covers decoding as well, so a null email, which makes Uri.UnescapeDataString
            // throw ArgumentNullException, ends in the friendly reply and not a 500.
            try
            {
                string decodedEmail = Uri.UnescapeDataString(email);
                decodedEmail = decodedEmail.Trim();
                HoleInOneAdminAPI.Services.AuthenticationService userMgt = new HoleInOneAdminAPI.Services.AuthenticationService();
                // The int returned by the service is passed back unchanged; its meaning is defined
                // by AuthenticationService.ValidateOTP and not interpreted here.
                int validateOtpResult = userMgt.ValidateOTP(otp,decodedEmail);
                return Ok(validateOtpResult);
            }
            catch (Exception e)
            {
                logger.Error(": error in validateotp " + e.Message);
                // A failure still returns 200, so a client must tell an int body (the validation
                // result) from this string body (an error).
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Resend OTP to Registered Admin Email
        /// </summary>
        /// <param name="email">Email address of the user</param>
        /// <returns>This method resend OTP to user's email address</returns>
        [HttpGet]
        [Route("resendotp")]
        public IHttpActionResult ResendOTP(string email)
        {
            try
            {

                // Same decode-then-trim steps as ValidateOTP, so an address that validates there
                // resolves to the same user when resending.
                string decodedEmail = Uri.UnescapeDataString(email);
                decodedEmail = decodedEmail.Trim();
                HoleInOneAdminAPI.Services.AuthenticationService userMgt = new HoleInOneAdminAPI.Services.AuthenticationService();
                // The service's string reply is relayed as the body without being inspected.
                string resendOtpResult = userMgt.ResendOTP(decodedEmail);
                return Ok(resendOtpResult);
            }
            catch (Exception e)
            {
                logger.Error(": error in validateotp " + e.Message);
                // As in ValidateOTP, errors come back as 200 with text, so clients must check the
                // body type.
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Populates the web user details
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatewebuserdetails")]
        public IHttpActionResult PopulateWebUserDetails(Boolean isApproved, string webUserRole)
        {
            try
            {
                // The base address is read from configuration on every call, so a changed setting
                // takes effect without touching this code; all relays in this class share this one
                // key.
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/populatewebuserdetails";
                // Query values are concatenated as given. A bool prints as "True" or "False", so
                // isApproved=true with webUserRole "X" requests
                // "api/user/populatewebuserdetails?isApproved=True&webUserRole=X". .Result blocks
                // until the upstream call finishes, and a failure surfaces as an
                // AggregateException whose own Message is generic.
                var result = httpClientHelper.GetRequest(baseURL, endUrl + "?isApproved=" + isApproved + "&webUserRole=" + webUserRole).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                // Both inputs go into the log line, so a failing combination can be replayed
                // against the upstream API.
                logger.Error(": error in PopulateWebUserDetails isApproved:" + isApproved + " webUserRole:" + webUserRole + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Populates the web user details by id
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatewebuserdetailbyid")]
        public IHttpActionResult PopulateWebUserDetailById(int companyId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/populatewebuserdetailbyid";
                // An int appends as plain decimal digits, e.g. companyId 15 gives "?companyId=15".
                var result = httpClientHelper.GetRequest(baseURL, endUrl + "?companyId=" + companyId).Result;
                // Whatever object the helper returns is handed to Ok, and Web API's formatter
                // decides how it is written out.
                return Ok(result);
            }
            catch (Exception e)
            {
                logger.Error(": error in PopulateWebUserDetailById :" + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Populates the company contact details
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateusercontacts")]
        public IHttpActionResult PopulateUserContacts(int companyId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/populateusercontacts";
                // Same companyId query as PopulateWebUserDetailById, sent to the contacts path of
                // the upstream API.
                var result = httpClientHelper.GetRequest(baseURL, endUrl + "?companyId=" + companyId).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                logger.Error(": error in PopulateUserContacts companyId:" + companyId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Populates the user contact details using contact id
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateusercontactsbyid")]
        public IHttpActionResult PopulateUserContactsById(int contactId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/populateusercontactsbyid";
                // Looks up a single contact by its own ID rather than by company.
                var result = httpClientHelper.GetRequest(baseURL, endUrl + "?contactId=" + contactId).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                logger.Error(": error in PopulateUserContactsById contactId:" + contactId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Populates the broker policy details
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatebrokerpolicies")]
        public IHttpActionResult PopulateBrokerPolicies(int companyId, int underwriterId, int underwriterReferenceId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/populatebrokerpolicies";
                // The three IDs are sent in a fixed order, e.g. 3, 7 and 12 give
                // "?companyId=3&underwriterId=7&underwriterReferenceId=12". Web API needs all
                // three in the incoming request, since none of the int parameters has a default.
                var result = httpClientHelper.GetRequest(baseURL, endUrl + "?companyId=" + companyId + "&underwriterId=" + underwriterId + "&underwriterReferenceId=" + underwriterReferenceId).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                logger.Error(": error in PopulateBrokerPolicies companyId:" + companyId + " underwriterId:" + underwriterId + " underwriterReferenceId:" + underwriterReferenceId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Populate broker claim
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatebrokerclaims")]
        public IHttpActionResult PopulateUserClaims(int companyId, int underwriterId, int underwriterReferenceId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/populatebrokerclaims";
                // The C# method is named PopulateUserClaims while both its route and the upstream
                // path say brokerclaims; clients address it by the route, so renaming the method
                // alone changes no URL.
                var result = httpClientHelper.GetRequest(baseURL, endUrl + "?companyId=" + companyId + "&underwriterId=" + underwriterId + "&underwriterReferenceId=" + underwriterReferenceId).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                logger.Error(": error in PopulateUserClaims companyId:" + companyId + " underwriterId:" + underwriterId + " underwriterReferenceId:" + underwriterReferenceId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Populates the director customer policy details
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatedirectcustomerpolicies")]
        public IHttpActionResult PopulateDirectCustomerPolicies(int companyId, int underwriterId, int underwriterReferenceId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/populatedirectcustomerpolicies";
                // Uses the same three-ID query as the broker variants, sent to the direct-customer
                // policies path.
                var result = httpClientHelper.GetRequest(baseURL, endUrl + "?companyId=" + companyId + "&underwriterId=" + underwriterId + "&underwriterReferenceId=" + underwriterReferenceId).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                logger.Error(": error in PopulateDirectCustomerPolicies companyId:" + companyId + " underwriterId:" + underwriterId + " underwriterReferenceId:" + underwriterReferenceId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Populates the director customer claim details
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatedirectcustomerclaims")]
        public IHttpActionResult PopulateDirectCustomerClaims(int companyId, int underwriterId, int underwriterReferenceId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/populatedirectcustomerclaims";
                // Direct-customer counterpart of populatebrokerclaims, with the same parameters.
                var result = httpClientHelper.GetRequest(baseURL, endUrl + "?companyId=" + companyId + "&underwriterId=" + underwriterId + "&underwriterReferenceId=" + underwriterReferenceId).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                logger.Error(": error in PopulateDirectCustomerClaims companyId:" + companyId + " underwriterId:" + underwriterId + " underwriterReferenceId:" + underwriterReferenceId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Save the company details
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savedetails")]
        public IHttpActionResult SaveDetails(Models.User user)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/savedetails";
                // The bound User model is posted as it arrived. If the request had no body, user
                // is null and is passed on to PostRequest as is.
                var result = httpClientHelper.PostRequest(baseURL, endUrl, user).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                // The null-conditional keeps the log call from throwing when user is null, so the
                // catch can still return its reply.
                logger.Error(": error in SaveDetails CompanyId:" + user?.CompanyId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Saves the direct customer details
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savedirectcustomerdetails")]
        public IHttpActionResult SaveDirectCustomerDetails(Models.User user)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/savedirectcustomerdetails";
                // Same User body as SaveDetails, sent to the direct-customer save path upstream.
                var result = httpClientHelper.PostRequest(baseURL, endUrl, user).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                logger.Error(": error in SaveDirectCustomerDetails CompanyId:" + user?.CompanyId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Deletes the company details
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deletedetails")]
        public IHttpActionResult DeleteDetails(Models.User user)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/deletedetails";
                // A deletion is sent as a POST carrying the whole User model; which fields
                // identify the record is decided upstream.
                var result = httpClientHelper.PostRequest(baseURL, endUrl, user).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                logger.Error(": error in DeleteDetails CompanyId:" + user?.CompanyId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Saves the company contact details
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savecontactdetails")]
        public IHttpActionResult SaveContactDetails(Models.User user)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/savecontactdetails";
                // Same pattern as SaveDetails, aimed at the contact-details path.
                var result = httpClientHelper.PostRequest(baseURL, endUrl, user).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                logger.Error(": error in SaveContactDetails CompanyId:" + user?.CompanyId + " " + e.Message);
                return Ok("Please, try again");
            }
        }
        /// <summary>
        /// Deletes the company contact details
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("deletecontactdetails")]
        public IHttpActionResult DeleteContactDetails(Models.User user)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/deletecontactdetails";
                // Deletes a contact through a POST body, matching DeleteDetails.
                var result = httpClientHelper.PostRequest(baseURL, endUrl, user).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                logger.Error(": error in DeleteContactDetails CompanyId:" + user?.CompanyId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Export all contact details
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("exportallcontacts")]
        public byte[] ExportAllContacts(int roleId)
        {
            try
            {
                // A roleId of zero or less returns null without any upstream call, so only
                // positive role IDs reach the export.
                if (roleId > 0)
                {
                    string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                    HttpClientHelper httpClientHelper = new HttpClientHelper();
                    string endUrl = "api/user/exportallcontacts";
                    // ExportData yields raw bytes. Because the action returns byte[] and not
                    // IHttpActionResult, Web API's formatter writes them out; with the JSON
                    // formatter that is a base64 string.
                    var result = httpClientHelper.ExportData(baseURL, endUrl + "?roleId=" + roleId).Result;
                    return result;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                logger.Error(": error in ExportAllContacts roleId:" + roleId + " " + e.Message);
                // On failure the export returns null instead of the text reply, since the return
                // type is byte[].
                return null;
            }
        }

        /// <summary>
        /// Export contacts
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("exportcontacts")]
        public byte[] ExportContacts(int companyId, int roleId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/exportcontacts";
                // Unlike ExportAllContacts, there is no guard on roleId, so zero or negative
                // values are forwarded upstream.
                var result = httpClientHelper.ExportData(baseURL, endUrl + "?companyId=" + companyId + "&roleId=" + roleId).Result;
                return result;
            }
            catch (Exception e)
            {
                logger.Error(": error in ExportContacts roleId:" + roleId + " companyId:" + companyId + " " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Blacklists the direct customer
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("blacklistdirectcustomer")]
        public IHttpActionResult BlackListDirectCustomer(Models.User user)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/blacklistdirectcustomer";
                // result starts as null and is always overwritten before use; an exception from
                // PostRequest skips straight to the catch.
                result = httpClientHelper.PostRequest(baseURL, endUrl, user).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                logger.Error(": error in BlackListDirectCustomer CompanyId:" + user?.CompanyId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Returns the active internal user
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("getactiveinternaluserid")]
        public IHttpActionResult GetActiveInternalUserId()
        {
            try
            {
                int userId = 0;
                // Casts the principal's identity to ClaimsIdentity and reads its first "userId"
                // claim. If that claim is absent, FindFirst returns null and .Value throws; if the
                // value isn't numeric, Convert.ToInt32 throws FormatException. Both cases end in
                // the catch below.
                userId = Convert.ToInt32(((ClaimsIdentity)User.Identity).FindFirst("userId").Value);
                // This is the only action in the class that answers from the caller's own identity
                // instead of calling the user API.
                return Ok(userId);
            }
            catch (Exception e)
            {
                logger.Error(": error in GetActiveInternalUserId " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Populates the internal users' details
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateinternalusers")]
        public IHttpActionResult PopulateInternalUsers()
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/populateinternalusers";
                // The path carries no query string; the upstream API decides which internal users
                // to return.
                result = httpClientHelper.GetRequest(baseURL, endUrl).Result;
                return Ok(result);                
            }
            catch (Exception e)
            {
                logger.Error(": error in PopulateInternalUsers " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Populate the internal users' assigned roles
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateinternalroles")]
        public IHttpActionResult PopulateInternalRoles()
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                // The upstream path is populateroledetails, not this action's own
                // populateinternalroles route, so a rename on either side must update this string.
                string endUrl = "api/user/populateroledetails";
                result = httpClientHelper.GetRequest(baseURL, endUrl).Result;
                return Ok(result);
                
            }
            catch (Exception e)
            {
                logger.Error(": error in PopulateInternalRoles " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Populates the underwriter names
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateunderwriterdetails")]
        public IHttpActionResult PopulateUnderwriterDetails()
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/populateunderwriterdetails";
                // Takes no parameters and relays the upstream list unchanged.
                result = httpClientHelper.GetRequest(baseURL, endUrl).Result;
                return Ok(result);

            }
            catch (Exception e)
            {
                logger.Error(": error in PopulateUnderwriterDetails " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Retuns the underwriter references
        /// </summary>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateunderwriterreference")]
        public IHttpActionResult PopulateUnderwriterReference(int underwriterId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/populateunderwriterreference";
                // underwriterId is appended as digits, e.g. 7 gives "?underwriterId=7".
                result = httpClientHelper.GetRequest(baseURL, endUrl + "?underwriterId=" + underwriterId).Result;
                return Ok(result);

            }
            catch (Exception e)
            {
                logger.Error(": error in PopulateUnderwriterReference underwriterId:" + underwriterId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Saves the internal users
        /// </summary>
        /// <see cref="HoleInOneAdminAPI.Models.InternalUser"/>
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveinternalusers")]
        public IHttpActionResult SaveInternalUsers(HoleInOneAdminAPI.Models.InternalUser internalUser)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/saveinternalusers";
                // The InternalUser model is posted unchanged, and the same model type is used for
                // deletion below.
                result = httpClientHelper.PostRequest(baseURL, endUrl, internalUser).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                logger.Error(": error in SaveInternalUsers UserId:" + internalUser?.UserId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Deletes the internal users
        /// </summary>
        [Authorize(Roles = "Administrator")]
        [HttpPost]
        [Route("deleteinternalusers")]
        public IHttpActionResult DeleteInternalUsers(HoleInOneAdminAPI.Models.InternalUser internalUser)
        {
            try
            {
                // Only the Administrator role may call this action, while saving internal users
                // also admits Internal User.
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/deleteinternalusers";
                result = httpClientHelper.PostRequest(baseURL, endUrl, internalUser).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                logger.Error(": error in DeleteInternalUsers UserId:" + internalUser?.UserId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Saves the change password details
        /// </summary>
        /// <see cref="HoleInOneAdminAPI.Models.ChangePassword"/>
        [Authorize(Roles = "Administrator")]
        [HttpPost]
        [Route("savechangepassword")]
        public IHttpActionResult SaveChangePassword(HoleInOneAdminAPI.Models.ChangePassword changePassword)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/savechangepassword";
                result = httpClientHelper.PostRequest(baseURL, endUrl, changePassword).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                // Only the user name is logged; the rest of the ChangePassword model stays out of
                // the log.
                logger.Error(": error in SaveChangePassword UserName:" + changePassword?.UserName + " " + e.Message);
                return Ok("Please, try again");
            }
        }


        /// <summary>
        /// Populate Admin form using the role id
        /// </summary>
        [Authorize(Roles = "Administrator")]
        [HttpGet]
        [Route("populateassignedroles")]
        public IHttpActionResult PopulateAssignedRoles(int roleId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/populateassignedroles";
                // Limited to Administrator, like the other role-administration actions that
                // follow.
                result = httpClientHelper.GetRequest(baseURL, endUrl + "?roleId=" + roleId).Result;
                return Ok(result);


            }
            catch (Exception e)
            {
                logger.Error(": error in PopulateAssignedRoles roleId:" + roleId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Populate the admin form with role
        /// </summary>
        [Authorize(Roles = "Administrator")]
        [HttpGet]
        [Route("populateuserrole")]
        public IHttpActionResult PopulateUserRole(int roleId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/populateuserrole";
                // Sends the same roleId query as PopulateAssignedRoles, but to the
                // populateuserrole path.
                result = httpClientHelper.GetRequest(baseURL, endUrl + "?roleId=" + roleId).Result;
                return Ok(result);

            }
            catch (Exception e)
            {
                logger.Error(": error in PopulateUserRole roleId:" + roleId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Updates the acces administration
        /// </summary>
        /// <see cref="HoleInOneAdminAPI.Models.AccessAdministrationList"/>
        [Authorize(Roles = "Administrator")]
        [HttpPost]
        [Route("updateaccessadministration")]
        public IHttpActionResult UpdateAccessAdministration(HoleInOneAdminAPI.Models.AccessAdministrationList accessAdministrationList)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/updateaccessadministration";
                // The whole AccessAdministrationList is posted in a single request; the log below
                // records its RoleId only.
                result = httpClientHelper.PostRequest(baseURL, endUrl, accessAdministrationList).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                logger.Error(": error in UpdateAccessAdministration RoleId:" + accessAdministrationList?.RoleId + " " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Validates the reset password link
        /// </summary>
        [HttpGet]
        [Route("validateresetpasswordlink")]
        public IHttpActionResult ValidateResetPasswordLink(string userGUID)
        {
            try
            {
                // This action has no [Authorize] attribute of its own, unlike the data relays
                // above.
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/validateresetpasswordlink";
                // The GUID string is appended exactly as received, e.g. "?userGUID=" followed by
                // the value from the reset link.
                result = httpClientHelper.GetRequest(baseURL, endUrl + "?userGUID=" + userGUID).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                // The GUID is left out of this log line, unlike the IDs logged by the other
                // actions.
                logger.Error(": error in ValidateResetPasswordLink " + e.Message);
                return Ok("Please, try again");
            }
        }

        /// <summary>
        /// Resets the admin password
        /// </summary>
        /// <see cref="HoleInOneAdminAPI.Models.ChangePassword"/>
        [HttpPost]
        [Route("resetpassword")]
        public IHttpActionResult ResetPassword(HoleInOneAdminAPI.Models.ChangePassword changePassword)
        {
            try
            {
                // Like ValidateResetPasswordLink, this carries no [Authorize] attribute. It reuses
                // the ChangePassword model that SaveChangePassword also posts, but sends it to a
                // separate upstream path.
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLUser"];
                object result = null;
                HttpClientHelper httpClientHelper = new HttpClientHelper();
                string endUrl = "api/user/resetpassword";
                result = httpClientHelper.PostRequest(baseURL, endUrl, changePassword).Result;
                return Ok(result);
            }
            catch (Exception e)
            {
                // Failures get the same 200 text reply as the other relays, so clients must check
                // the body to know whether the reset went through.
                logger.Error(": error in resetpassword " + e.Message);
                return Ok("Please, try again");
            }
        }
    }
}
