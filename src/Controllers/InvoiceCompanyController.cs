/*
 * Relays invoice company listing, saving and deletion to the service at the APIBaseURLInvoice
 * setting. Every action reaches the service through a new HttpClientHelper, blocks for the reply
 * and returns it in a 200. Deletion uses GET with the id in the query string, while saving posts
 * the InvoiceCompany body. Errors are logged and turned into a 200 carrying "Please, try again".
 */
using HoleInOneAdminAPI.Models;
using HoleInOneAdminAPI.Utils;
using System;
using System.Configuration;
using System.Web.Http;

namespace HoleInOneAdminAPI.Controllers
{
    /// <summary>
    /// The prefix is api/invoice, not api/invoicecompany, so every route in this controller is
    /// reached under /api/invoice/ despite the class name.
    /// </summary>
    [RoutePrefix("api/invoice")]
    public class InvoiceCompanyController : ApiController
    {
        private Log logger = new Log();

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("populateinvoicecompanydetails")]
        public IHttpActionResult PopulateInvoiceCompanyDetails()
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLInvoice"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/invoice/populateinvoicecompanydetails";

                // Reading Result waits here for the invoice service to answer before the action
                // can return.
                object objInvoiceCompany = clientManager.GetRequest(baseURL, apiURL).Result;
                return Ok(objInvoiceCompany);

            }
            catch (Exception ex)
            {
                logger.Error(": error in PopulateInvoiceCompanyDetails "+ex.Message);
                return Ok("Please, try again");
            }

        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpPost]
        [Route("saveinvoicecompanydetails")]
        public IHttpActionResult SaveInvoiceCompanyDetails(InvoiceCompany invoiceCompanyDetails)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLInvoice"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/invoice/saveinvoicecompanydetails";

                object objInvoiceCompany = clientManager.PostRequest(baseURL, apiURL, invoiceCompanyDetails).Result;
                return Ok(objInvoiceCompany);

            }
            catch(Exception ex)
            {
                // With ?. the whole chain short-circuits: a null body skips InvoiceId.ToString()
                // and yields null, which concatenates as an empty string instead of throwing.
                logger.Error(": error in SaveInvoiceCompanyDetails InvoiceId:"+invoiceCompanyDetails?.InvoiceId.ToString() + " " +ex.Message);
                return Ok("Please, try again");
            }

        }

        [Authorize(Roles = "Administrator,Internal User")]
        [HttpGet]
        [Route("deleteinvoicecompanydetails")]
        public IHttpActionResult DeleteInvoiceCompanyDetails(int invoiceId)
        {
            try
            {
                string baseURL = ConfigurationManager.AppSettings["APIBaseURLInvoice"];
                HttpClientHelper clientManager = new HttpClientHelper();
                string apiURL = "api/invoice/deleteinvoicecompanydetails";

                // invoiceId 15 gives "api/invoice/deleteinvoicecompanydetails?invoiceId=15", sent
                // as a GET to the invoice service.
                object objInvoiceCompany = clientManager.GetRequest(baseURL, apiURL + "?invoiceId=" + invoiceId).Result;
                return Ok(objInvoiceCompany);
            }
            catch (Exception ex)
            {
                logger.Error(": error in DeleteInvoiceCompanyDetails invoiceId:"+invoiceId + " " +ex.Message);
                return Ok("Please, try again");
            }

        }

    }
}
