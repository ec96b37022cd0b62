/*
 * Relays support service calls to a downstream service configured by APIBaseURLSupport, using the
 * same blocking HttpClientHelper pattern and the same 200 retry message on failure. One action
 * differs: SaveLogoFile handles a multipart upload itself. It writes the file into the folder
 * named by DocumentUploadPath and returns the stored path, without calling any service.
 */
using System;
using System.IO;
using System.Security.Claims;
using System.Web;
using System.Web.Http;
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using System.Configuration;
using System.Net.Http;

namespace HoleInOneAdminAPI.Controllers
{
    [RoutePrefix("api/support")]
    public class SupportController : ApiController
    {
        Log logger = new Log();

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populatesupportservices")]
        public IHttpActionResult PopulateSupportServices(int declarationId)
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLSupport"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/support/populatesupportservices";
                var result = objHttpClientHelper.GetRequest(apiBaseUrl, apiUrl + "?declarationId=" + declarationId).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateSupportServices " + ex.Message);
                return Ok("Please, try again");
            }
        }
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("getsignpackageversion")]
        public IHttpActionResult GetSignPackageVersion()
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLSupport"];
                var objHttpClientHelper = new HttpClientHelper();
                // The client route is getsignpackageversion but the downstream path is
                // populatesignpackageversion, so renaming either side breaks the mapping.
                string apiUrl = "api/support/populatesignpackageversion";
                var result = objHttpClientHelper.GetRequest(apiBaseUrl, apiUrl).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                logger.Error(": error in GetSignPackageVersion " + ex.Message);
                return Ok("Please, try again");
            }

        }
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savesupportservicedetails")]
        public IHttpActionResult SaveSupportServiceDetails(SupportService supportService)
        {
            try
            {
                string apiBaseUrl = ConfigurationManager.AppSettings["APIBaseURLSupport"];
                var objHttpClientHelper = new HttpClientHelper();
                string apiUrl = "api/support/savesupportservicedetails";
                var result = objHttpClientHelper.PostRequest(apiBaseUrl, apiUrl, supportService).Result;
                return Ok(result);
            }
            catch (Exception ex)
            {
                // The null-conditional operator keeps logging working when no model was bound; the
                // id and message are joined without a separator.
                logger.Error(": error in SaveSupportServiceDetails SupportServicesId:" + supportService?.SupportServicesId + ex.Message);
                return Ok("Please, try again");
            }
        }
        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("savelogofile")]
        public IHttpActionResult SaveLogoFile()
        {
            try
            {
                // The upload must use the form field name logo. If it is missing, Files returns
                // null, the next line throws, and the caller gets the retry message.
                HttpPostedFile postedFile = HttpContext.Current.Request.Files["logo"];
                // GetFileName drops any directory part the client sent, so only the bare name such
                // as logo.png is kept.
                var fileName = Path.GetFileName(postedFile.FileName);
                if (!Directory.Exists(ConfigurationManager.AppSettings["DocumentUploadPath"]))
                {
                    Directory.CreateDirectory(ConfigurationManager.AppSettings["DocumentUploadPath"]);
                }
                // The setting is joined to the name with plain concatenation, so it must end with
                // a path separator. For example, a setting of C:\Uploads\ and logo.png gives
                // C:\Uploads\logo.png.
                string filePath = ConfigurationManager.AppSettings["DocumentUploadPath"] + fileName;
                // An existing file is never overwritten; the string False is returned instead, and
                // the caller must rename and upload again.
                if (File.Exists(filePath))
                {

                    return Ok("False");
                }
                postedFile.SaveAs(filePath);

                // On success the full server path is returned as the response body.
                return Ok(filePath);
            }
            catch (Exception ex)
            {
                logger.Error(": error in SaveLogoFile " + ex.Message);
                return Ok("Please, try again");
            }
        }
    }
}
