/*
 * Holds fixed text as compile-time constants: a handful of short status messages, then a long run
 * of relative route strings grouped by the area their path names, such as user, location, invoice,
 * underwriter, masters, claims and aggregates. Nothing here runs or keeps state, and callers read
 * each value through the type name. A const value is copied into any assembly that references it
 * when that assembly is built, so a changed value reaches other assemblies only after they are
 * rebuilt. Names and values do not always line up, so the string itself, not the constant's name,
 * decides which path is meant.
 */
using System.Web;

namespace HoleInOneAdminAPI.Utils
{
    /// <summary>
    /// Plain class that only carries const fields. It has no instance members, so an instance would
    /// hold nothing, and every member is read as Constants.NAME.
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// Has no closing full stop, so any text added after it needs its own separator and
        /// punctuation.
        /// </summary>
        public const string TRY_AGAIN = "Please, try again";
        /// <summary>
        /// The success and failure messages end in their own exclamation marks, so anything
        /// appended would follow them directly, with no space between.
        /// </summary>
        public const string ADD_SUCCESS = "Record added successfully!!!";
        public const string SAVE_FAILED = "Saving Failed!!!";
        /// <summary>
        /// Fixed address value kept beside the messages. Anything comparing against it gets an
        /// exact string match, so a change here changes that match for every reader once they are
        /// rebuilt.
        /// </summary>
        public const string TEST_EMAIL = "test.user@mail.example";
        /// <summary>
        /// Starts with a space so it can be appended after another word without running into it.
        /// For example, "123456" + OTP_GENERATED gives "123456 OTP is generated". Dropping the
        /// space would give "123456OTP is generated".
        /// </summary>
        public const string OTP_GENERATED = " OTP is generated";
        /// <summary>
        /// Also starts with a space for the same kind of joining. It is a longer sentence than
        /// OTP_GENERATED and has no closing full stop.
        /// </summary>
        public const string OTP_REGENERATED = " OTP is regenerated and sent on registred email address";

        /// <summary>
        /// Every route below starts with "api/" and has neither a leading nor a trailing slash.
        /// Under standard relative URI resolution, a base path "/admin/" plus
        /// "api/user/savedetails" gives "/admin/api/user/savedetails". A base path "/admin" without
        /// the trailing slash gives "/api/user/savedetails", and a value starting with "/" would
        /// discard the base path entirely.
        /// </summary>
        public const string USER_API_POPULATEWEBUSERDETAILS = "api/user/populatewebuserdetails";
        /// <summary>
        /// Singular "detail" plus "byid" makes this a separate route from populatewebuserdetails
        /// above, so the two values cannot be swapped.
        /// </summary>
        public const string USER_API_POPULATEWEBUSERDETAILBYID = "api/user/populatewebuserdetailbyid";
        public const string USER_API_POPULATEUSERCONTACTS = "api/user/populateusercontacts";
        public const string USER_API_POPULATEUSERCONTACTSBYID = "api/user/populateusercontactsbyid";
        /// <summary>
        /// Broker and direct-customer policies and claims are four distinct routes. Each pair
        /// differs only in the "broker" or "directcustomer" part of the final segment.
        /// </summary>
        public const string USER_API_POPULATEBROKERPOLICIES = "api/user/populatebrokerpolicies";
        public const string USER_API_POPULATEBROKERCLAIMS = "api/user/populatebrokerclaims";
        public const string USER_API_POPULATEDIRECTCUSTOMERPOLICIES = "api/user/populatedirectcustomerpolicies";
        public const string USER_API_POPULATEDIRECTCUSTOMERCLAIMS = "api/user/populatedirectcustomerclaims";
        public const string USER_API_POPULATEINTERNALUSERS = "api/user/populateinternalusers";
        /// <summary>
        /// The name says INTERNALROLES but the value ends in populateroledetails. Anything
        /// searching for the route text must use the value.
        /// </summary>
        public const string USER_API_POPULATEINTERNALROLES = "api/user/populateroledetails";
                
        /// <summary>
        /// These two underwriter routes sit under the user segment. The final segment
        /// populateunderwriterreference also appears under api/underwriter and api/schememaster,
        /// and those are three different values.
        /// </summary>
        public const string USER_API_POPULATEUNDERWRITERDETAILS = "api/user/populateunderwriterdetails";
        public const string USER_API_POPULATEUNDERWRITERREFERENCE = "api/user/populateunderwriterreference";

        /// <summary>
        /// The generic delete and the contact delete are separate routes. Only the second carries
        /// "contact" in its final segment.
        /// </summary>
        public const string USER_API_DELETEDETAILS = "api/user/deletedetails";
        public const string USER_API_DELETECONTACTDETAILS = "api/user/deletecontactdetails";
        
        public const string USER_API_SAVECONTACTDETAILS = "api/user/savecontactdetails";
        /// <summary>
        /// Generic savedetails and savedirectcustomerdetails differ, so each save kind points at
        /// its own path.
        /// </summary>
        public const string USER_API_SAVEDETAILS = "api/user/savedetails";
        public const string USER_API_SAVEDIRECTCUSTOMERDETAILS = "api/user/savedirectcustomerdetails";
        /// <summary>
        /// One route for blacklisting direct customers, kept apart from savedirectcustomerdetails
        /// above.
        /// </summary>
        public const string USER_API_BLACKLISTDIRECTCUSTOMER = "api/user/blacklistdirectcustomer";
        public const string USER_API_SAVEINTERNALUSERS = "api/user/saveinternalusers";
        /// <summary>
        /// Internal users have their own save and delete routes, separate from the generic
        /// savedetails and deletedetails values.
        /// </summary>
        public const string USER_API_DELETEINTERNALUSERS = "api/user/deleteinternalusers";
        /// <summary>
        /// Two export routes: exportallcontacts and exportcontacts differ only by the word "all" in
        /// the final segment.
        /// </summary>
        public const string USER_API_EXPORTALLCONTACTS = "api/user/exportallcontacts";
        public const string USER_API_EXPORTCONTACTS = "api/user/exportcontacts";
        public const string USER_API_POPULATEROLEBASEDACCESSROUTES = "api/user/populaterolebasedaccessroutes";
        /// <summary>
        /// The name mixes upper and lower case, but the value is all lower case.
        /// </summary>
        public const string USER_API_SAVEChangePassword = "api/user/savechangepassword";

        /// <summary>
        /// Location routes. The venue populate value adds a "venue" segment, while the venue save
        /// and delete values sit directly under api/location.
        /// </summary>
        public const string LOCATION_API_POPULATEALLCOUNTRIES = "api/location/populateallcountries";
        public const string LOCATION_API_POPULATEVENUEDETAILS = "api/location/venue/populatevenuedetails";
        public const string LOCATION_API_SAVEVENUEDETAILS = "api/location/savevenuedetails";
        public const string LOCATION_API_SAVEVENUECODE = "api/location/savevenuecode";
        public const string LOCATION_API_DELETEVENUEDETAIL = "api/location/deletevenuedetail";
        /// <summary>
        /// Deleting a venue has two forms: the plain deletevenuedetail and deletevenuedetailbycode,
        /// which differ only in their final segment.
        /// </summary>
        public const string LOCATION_API_DELETEVENUEDETAILBYCODE = "api/location/deletevenuedetailbycode";
        public const string LOCATION_API_SAVE_COUNTRYDETAILS = "api/location/savecountrydetails";
        public const string LOCATION_API_DELETE_COUNTRYDETAILS = "api/location/deletecountrydetails";
        /// <summary>
        /// Scheme-country mapping, insured-country and event-location-country each have their own
        /// populate and save routes. populateeventlocationcountrydetails and
        /// populateeventlocationcountry are two distinct values.
        /// </summary>
        public const string LOCATION_API_POPULATE_SCHEMECOUNTRYMAPPING = "api/location/populateschemecountrymapping";
        public const string LOCATION_API_POPULATE_INSUREDCOUNTRY_DETAILS = "api/location/populateinsuredcountrydetails";
        public const string LOCATION_API_POPULATE_EVENTLOCATIONCOUNTRY_DETAILS = "api/location/populateeventlocationcountrydetails";
        public const string LOCATION_API_SAVE_SCHEMECOUNTRYMAPPING = "api/location/saveschemecountrymapping";
        /// <summary>
        /// The rating mapping list and its dropdown variant are separate routes, told apart only by
        /// the trailing "dropdown".
        /// </summary>
        public const string LOCATION_API_POPULATE_RATINGMAPPING = "api/location/populateratingmapping";
        public const string LOCATION_API_POPULATE_RATINGMAPPING_DROPDOWN = "api/location/populateratingmappingdropdown";
        public const string LOCATION_API_POPULATE_EVENTLOCATIONCOUNTRY = "api/location/populateeventlocationcountry";
        public const string LOCATION_API_SAVEINSUREDCOUNTRY = "api/location/saveinsuredcountry";
        public const string LOCATION_API_SAVE_EVENTLOCATIONCOUNTRY = "api/location/saveeventlocationcountry";
        public const string LOCATION_API_SAVE_RATINGMAPPING = "api/location/saveratingmapping";

        /// <summary>
        /// Invoice company routes: populate, save and delete, all under api/invoice.
        /// </summary>
        public const string INVOICE_API_POPULATEINVOICECOMPANYDETAILS = "api/invoice/populateinvoicecompanydetails";
        public const string INVOICE_API_SAVEINVOICECOMPANYDETAILS = "api/invoice/saveinvoicecompanydetails";
        public const string INVOICE_API_DELETEINVOICECOMPANYDETAILS = "api/invoice/deleteinvoicecompanydetails";

        /// <summary>
        /// These carry the INVOICE_API_ prefix, but their values sit under api/introducer, not
        /// api/invoice.
        /// </summary>
        public const string INVOICE_API_POPULATEINTRODUCERDETAILS = "api/introducer/populateintroducerdetails";
        public const string INVOICE_API_SAVEINTRODUCERDETAILS = "api/introducer/saveintroducerdetails";
        public const string INVOICE_API_DELETEINTRODUCERDETAILS = "api/introducer/deleteintroducerdetails";

        // TPA
        public const string USER_API_POPULATETPADETAILS = "api/tpa/populatetpadetails";
        /// <summary>
        /// The TPA group reuses the USER_API_ prefix, yet every value in it sits under api/tpa.
        /// This name also omits the SAVE that its value ends with.
        /// </summary>
        public const string USER_API_TPADETAILS = "api/tpa/savetpadetails";
        public const string USER_API_POPULATETPACONTACTS = "api/tpa/populatetpacontacts";
        public const string USER_API_SAVETPACONTACTDETAILS = "api/tpa/savetpacontactdetails";
        public const string USER_API_DELETETPACONTACTDETAILS = "api/tpa/deletetpacontactdetails";
        public const string USER_API_POPULATETPAAGREEMENTS = "api/tpa/populatetpaagreements";
        public const string USER_API_SAVETPAAGREEMENTSDETAILS = "api/tpa/savetpaagreementsdetails";
        public const string USER_API_DELETETPAAGREEMENTSDETAILS = "api/tpa/deletetpaagreementsdetails";


        /// <summary>
        /// Master-policy routes. Some names here drop the API_ part, such as
        /// MASTER_POLICY_POPULATECONSULTANTLIST, while all of their values keep the
        /// api/masterpolicy prefix.
        /// </summary>
        public const string MASTER_POLICY_API_POPULATEPOLICIES = "api/masterpolicy/populatepolicies";
        public const string MASTER_POLICY_API_POPULATESTATICVALUE = "api/masterpolicy/populatestaticvalue";
        public const string MASTER_POLICY_API_POPULATEUSERTYPE = "api/masterpolicy/populateusertype";
        public const string MASTER_POLICY_API_POPULATECLASSOFBUSINESS = "api/masterpolicy/populateclassofbusiness";
        public const string MASTER_POLICY_API_POPULATENONRENEWALREASONS = "api/masterpolicy/populatenonrenewalreasons";
        public const string MASTER_POLICY_POPULATECONSULTANTLIST = "api/masterpolicy/populateconsultantlist";
        public const string MASTER_POLICY_POPULATECOVERHOLDER = "api/masterpolicy/populatecoverholder";
        public const string MASTER_POLICY_POPULATEADVERTISEMENTDETAILS = "api/masterpolicy/populateadvertisementdetails";
        public const string MASTER_POLICY_POPULATEAPPLICATIONSOURCE = "api/masterpolicy/populateapplicationsource";
        public const string MASTER_POLICY_SAVEPOLICYDETAILS = "api/masterpolicy/savepolicydetails";
        public const string MASTER_POLICY_DELETEPOLICYDETAILS = "api/masterpolicy/deletepolicydetails";
        public const string MASTER_POLICY_COPYPOLICYDETAILS = "api/masterpolicy/copypolicydetails";
        public const string MASTER_POLICY_API_POPULATEDECLARATIONS = "api/masterpolicy/populatedeclarations";
        public const string MASTER_POLICY_API_POPULATEDECLARATIONINSUREDCOMPANY = "api/masterpolicy/populatedeclarationinsuredcompany";
        public const string MASTER_POLICY_SAVEDECLARATIONDETAILS = "api/masterpolicy/savedeclarationdetails";
        public const string MASTER_POLICY_DELETEDECLARATIONDETAILS = "api/masterpolicy/deletedeclarationdetails";
        public const string MASTER_POLICY_POPULATEOUTSTANDINGAMOUNTS = "api/masterpolicy/populateoutstandingamounts";
        public const string MASTER_POLICY_POPULATEHISTORYAMOUNTS = "api/masterpolicy/populatehistoryamounts";
        /// <summary>
        /// A single createupdate route, rather than separate create and update values.
        /// </summary>
        public const string MASTER_POLICY_CREATEUPDATEPAYMENTDETAILS = "api/masterpolicy/createupdatepaymentdetails";
        public const string MASTER_POLICY_DELETEPAYMENT = "api/masterpolicy/deletepayment";
        /// <summary>
        /// The name is plural but the value ends in singular "populatecurrency". The same final
        /// segment under api/currency is CURRENCY_API_POPULATECURRENCIES, a different string.
        /// </summary>
        public const string MASTER_POLICY_POPULATECURRENCIES = "api/masterpolicy/populatecurrency";
        public const string MASTER_POLICY_API_GETAMOUNTOUTSTANDING = "api/masterpolicy/getamountoutstanding";
        /// <summary>
        /// The name says POPULATEPOLICIES but the value ends in populateunderwriterinformation.
        /// </summary>
        public const string UNDERWRITER_API_POPULATEPOLICIES = "api/underwriter/populateunderwriterinformation";
        public const string UNDERWRITER_API_SAVEUNDERWRITERINFORMATION = "api/underwriter/saveunderwriterinformation";
        public const string UNDERWRITER_API_DELETEUNDERWRITERINFORMATION = "api/underwriter/deleteunderwriterinformation";
        public const string UNDERWRITER_API_POPULATEUNDERWRITERREFERENCE = "api/underwriter/populateunderwriterreference";
        public const string UNDERWRITER_API_CREATEUPDATEUNDERWRITERREFERENCE = "api/underwriter/createupdateunderwriterreference";
        public const string UNDERWRITER_API_DELETEUNDERWRITERREFRENCE = "api/underwriter/deleteunderwriterrefrence";

        /// <summary>
        /// Both values sit under an "aggregate" segment. Their final segments differ only by a
        /// leading "aggregate", so the two are easy to confuse.
        /// </summary>
        public const string UNDERWRITER_API_POPULATEAGGREGATEUNDERWRITERREFERENCES = "api/underwriter/aggregate/populateaggregateunderwriterreferences";
		public const string UNDERWRITER_API_POPULATEUNDERWRITERREFERENCES = "api/underwriter/aggregate/populateunderwriterreferences";
        public const string UNDERWRITER_API_POPULATERISKTYPES = "api/underwriter/aggregate/populaterisktypes";
		public const string UNDERWRITER_API_SAVEAGGREGATEUNDERWRITERREFERENCEDETAILS = "api/underwriter/aggregate/saveaggregateunderwriterreferencedetails";

        /// <summary>
        /// Claim underwriter references get their own "claim" segment under api/underwriter,
        /// parallel to the aggregate ones above.
        /// </summary>
        public const string UNDERWRITER_API_POPULATECLAIMUNDERWRITERREFERENCES = "api/underwriter/claim/populateclaimunderwriterreferences";
		public const string UNDERWRITER_API_SAVECLAIMUNDERWRITERREFERENCEDETAILS = "api/underwriter/claim/saveclaimunderwriterreferencedetails";

		public const string UNDERWRITER_API_POPULATEUNDERWRITERALLOCATION = "api/underwriter/populateunderwriterallocation";
		/// <summary>
		/// The name ends in ALLOCATION while the value adds "details". The populate counterpart on
		/// the line above has no such suffix.
		/// </summary>
		public const string UNDERWRITER_API_SAVEUNDERWRITERALLOCATION = "api/underwriter/saveunderwriterallocationdetails";
        public const string UNDERWRITER_API_CLEARALLUNDERWRITERREFERENCES = "api/underwriter/clearallunderwriterreferences";
		public const string UNDERWRITER_API_POPULATEUNDERWRITERPERCENTAGE = "api/underwriter/populateunderwriterpercentage";
        /// <summary>
        /// Clears aggregate underwriter references. It is a separate value from
        /// clearallunderwriterreferences two lines up.
        /// </summary>
        public const string UNDERWRITER_API_CLEARALLAGGREGATEUNDERWRITERREFERENCE = "api/underwriter/clearallaggregateunderwriterreference";

        public const string UNDERWRITER_API_POPULATECLAIMENTRYRISKTYPES = "api/underwriter/claimentry/populateclaimentryrisktypes";
        public const string UNDERWRITER_API_POPULATECLAIMENTRYUNDERWRITERREFERENCES = "api/underwriter/claimentry/populateclaimentryunderwriterreferences";
        public const string UNDERWRITER_API_CLEARALLCLAIMENTRYUNDERWRITERREFERENCES = "api/underwriter/claimentry/clearallclaimentryunderwriterreferences";
        public const string UNDERWRITER_API_SAVEClaimEntryUNDERWRITERALLOCATION = "api/underwriter/claimentry/saveclaimentryunderwriterallocationdetails";
        public const string ADVERTISEMENT_API_POPULATEADVERTISEMENTDETAILS = "api/advertisement/populateadvertisementdetails";
        public const string ADVERTISEMENT_API_SAVEADVERTISEMENTDETAILS = "api/advertisement/saveadvertisementdetails";
        public const string ADVERTISEMENT_API_DELETEADVERTISEMENTDETAILS = "api/advertisement/deleteadvertisementdetails";

        public const string MASTER_API_POPULATEPOLICYDETAILS = "api/masters/populatepolicydetails";

        /// <summary>
        /// Masters routes use both MASTER_ and MASTERS_ name prefixes, but their values all start
        /// api/masters. Here the populate value uses an "artist" segment while the matching save
        /// and delete values use "actartist".
        /// </summary>
        public const string MASTER_API_POPULATEACTARTISTDETAILS = "api/masters/artist/populateactartistdetails";
        public const string MASTER_API_POPULATEASSUREDBUSINESSTYPE = "api/masters/business/populateassuredbusinesstype";
        public const string MASTER_API_POPULATEDISEASETYPES = "api/masters/diseasetype/populatediseasetype";
        public const string MASTER_API_SAVEDISEASETYPEDETAILS = "api/masters/diseasetype/savediseasetypedetails";
        public const string MASTER_API_DELETEDISEASETYPEDETAILS = "api/masters/diseasetype/deletediseasetypedetails";
        /// <summary>
        /// The populate value has no usclassification segment, while save and delete do. The three
        /// paths therefore differ by more than their verb.
        /// </summary>
        public const string MASTER_API_POPULATEUSCLASSIFICATION = "api/masters/populateusclassification";
        public const string MASTER_API_SAVEUSCLASSIFICATION = "api/masters/usclassification/saveusclassification";
        public const string MASTER_API_DELETEUSCLASSIFICATION = "api/masters/usclassification/deleteusclassification";
        /// <summary>
        /// These values contain capital letters ("saveActartistdetails"), and a constant passes
        /// them on exactly as written.
        /// </summary>
        public const string MASTERS_API_SAVEACTARTISTDETAILS = "api/masters/actartist/saveActartistdetails";
        public const string MASTERS_API_DELETEACTARTIST = "api/masters/actartist/deleteActartistdetails";
        public const string MASTERS_API_SAVEBUSINESSTYPEDETAILS = "api/masters/businesstype/savebusinesstypedetails";
        public const string MASTERS_API_DELETEBUSINESSTYPEDETAILS = "api/masters/businesstype/deletebusinesstypedetails";
        public const string MASTER_API_POPULATEMAJOREVENTDETAILS = "api/masters/majorevents/populatemajoreventdetails";
        public const string MASTERS_API_SAVEMAJOREVENTDETAILS = "api/masters/majorevents/savemajoreventdetails";
        public const string MASTERS_API_DELETEMAJOREVENTDETAILS = "api/masters/majorevents/deletemajoreventdetails";
        public const string MASTER_API_POPULATECLAIMREASON = "api/masters/claimreason/populateclaimreason";
        public const string MASTERS_API_SAVECLAIMREASON = "api/masters/claimreason/saveclaimreason";
        public const string MASTERS_API_DELETECLAIMREASON = "api/masters/claimreason/deleteclaimreason";

        /// <summary>
        /// Lloyds catastrophe-code routes: the final segments repeat the sub-segment name after the
        /// verb.
        /// </summary>
        public const string MASTER_API_POPULATELIOYDSCATASTROPHECODES = "api/masters/lloydscatastrophecodes/populatelloydscatastrophecodes";
        public const string MASTERS_API_SAVELIOYDSCATASTROPHECODES = "api/masters/lloydscatastrophecodes/savelloydscatastrophecodes";
        public const string MASTERS_API_DELETELIOYDSCATASTROPHECODES = "api/masters/lloydscatastrophecodes/deletelloydscatastrophecodes";

        public const string MASTER_API_POPULATECLAIMSTATUS = "api/masters/claimstatus/populateclaimstatus";
        public const string MASTERS_API_SAVECLAIMSTATUS = "api/masters/claimstatus/saveclaimstatus";
        public const string MASTERS_API_DELETECLAIMSTATUS = "api/masters/claimstatus/deleteclaimstatus";

        /// <summary>
        /// Product code, business stream and claim entry type each follow the
        /// api/masters/&lt;item&gt;/&lt;verb&gt;&lt;item&gt; pattern.
        /// </summary>
        public const string MASTERS_API_POPULATEPRODUCTCODE = "api/masters/productcode/populateproductcode";
        public const string MASTERS_API_SAVEPRODUCTCODE = "api/masters/productcode/saveproductcode";
        public const string MASTERS_API_DELETEPRODUCTCODE = "api/masters/productcode/deleteproductcode";

        public const string MASTERS_API_POPULATEBUSINESSTREAM = "api/masters/businesstream/populatebusinesstream";
        public const string MASTERS_API_SAVEBUSINESSTREAM = "api/masters/businesstream/savebusinesstream";
        public const string MASTERS_API_DELETEBUSINESSTREAM = "api/masters/businesstream/deletebusinesstream";
        public const string MASTERS_API_POPULATECLAIMENTRYTYPE = "api/masters/claimentrytype/populateclaimentrytype";
        public const string MASTERS_API_SAVECLAIMENTRYTYPE = "api/masters/claimentrytype/saveclaimentrytype";
        public const string MASTERS_API_DELETECLAIMENTRYTYPE = "api/masters/claimentrytype/deleteclaimentrytype";

        /// <summary>
        /// The division values follow the same pattern but add a "details" suffix to each verb.
        /// </summary>
        public const string MASTERS_API_POPULATEDIVISIONDETAILS = "api/masters/division/populatedivisiondetails";
        public const string MASTERS_API_SAVEDIVISIONDETAILS = "api/masters/division/savedivisiondetails";
        public const string MASTERS_API_DELETEDIVISIONDETAILS = "api/masters/division/deletedivisiondetails";

        /// <summary>
        /// From here many masters values use bare populate, save and delete as the final segment,
        /// so the item segment alone tells one route from another.
        /// </summary>
        public const string MASTER_API_POPULATEPOLICYFEE = "api/masters/policyfee/populate";
        public const string MASTER_API_SAVEPOLICYFEE = "api/masters/policyfee/save";
        public const string MASTER_API_DELETEPOLICYFEE = "api/masters/policyfee/delete";
        public const string MASTER_API_POPULATEADDITIONALPAYMENTDESC = "api/masters/additionalpaymentdesc/populate";
        public const string MASTER_API_SAVEADDITIONALPAYMENTDESC = "api/masters/additionalpaymentdesc/save";
        public const string MASTER_API_DELETEADDITIONALPAYMENTDESC = "api/masters/additionalpaymentdesc/delete";
        /// <summary>
        /// The item segment here is written "equipmentType", with a capital T, unlike the
        /// all-lower-case segments around it.
        /// </summary>
        public const string MASTER_API_POPULATEEQUIPMENTTYPE = "api/masters/equipmentType/populate";
        public const string MASTER_API_SAVEEQUIPMENTTYPE = "api/masters/equipmentType/save";
        public const string MASTER_API_DELETEEQUIPMENTTYPE = "api/masters/equipmentType/delete";
        public const string MASTER_API_POPULATEWITNESSTYPE = "api/masters/witnesstype/populate";
        public const string MASTER_API_SAVEWITNESSTYPE = "api/masters/witnesstype/save";
        public const string MASTER_API_DELETEWITNESSTYPE = "api/masters/witnesstype/delete";

        public const string MASTER_API_POPULATEWITNESSDUTY = "api/masters/witnessduty/populate";
        public const string MASTER_API_SAVEWITNESSDUTY = "api/masters/witnessduty/save";
        public const string MASTER_API_DELETEWITNESSDUTY = "api/masters/witnessduty/delete";

        public const string MASTER_API_POPULATE_DOCUMENTLIBRARY = "api/masters/documentlibrary/populate";
        /// <summary>
        /// The name says GET, but the value ends in populatedocumentuploads under the
        /// documentlibrary segment.
        /// </summary>
        public const string MASTER_API_GET_DOCUMENTUPLOADS = "api/masters/documentlibrary/populatedocumentuploads";
        public const string MASTER_API_SAVE_DOCUMENTLIBRARY = "api/masters/documentlibrary/save";
        public const string MASTER_API_DELETE_DOCUMENTLIBRARYDETAILS = "api/masters/documentlibrary/delete";
        public const string MASTER_API_POPULATEPOLICYBASIS = "api/masters/policybasis/populate";
        public const string MASTER_API_SAVEPOLICYBASIS = "api/masters/policybasis/save";
        public const string MASTER_API_DELETEPOLICYBASIS = "api/masters/policybasis/delete";
        /// <summary>
        /// These group and property values sit directly under api/masters, with no item segment
        /// between.
        /// </summary>
        public const string MASTER_API_POPULATE_GROUPDETAILS = "api/masters/populategroupdetails";
        /// <summary>
        /// The property populate and save values use the long verb-plus-item form, not the bare
        /// verbs of the nearby routes.
        /// </summary>
        public const string MASTER_API_POPULATE_PROPERTYDETAILS = "api/masters/populatepropertydetails";
        public const string MASTER_API_SAVEPROPERTYMASTER = "api/masters/savepropertymaster";
        public const string MASTER_API_POPULATECONTRACTTYPE = "api/masters/contracttype/populate";
        public const string MASTER_API_SAVECONTRACTTYPE = "api/masters/contracttype/save";
        public const string MASTER_API_DELETECONTRACTTYPE = "api/masters/contracttype/delete";
        public const string MASTER_API_POPULATERISKFACTOR = "api/masters/riskfactor/populate";
        public const string MASTER_API_SAVERISKFACTOR = "api/masters/riskfactor/save";
        public const string MASTER_API_DELETERISKFACTOR = "api/masters/riskfactor/delete";
        public const string MASTER_API_POPULATEBENEFIT = "api/masters/benefit/populate";
        public const string MASTER_API_SAVEBENEFIT = "api/masters/benefit/save";
        public const string MASTER_API_DELETEBENEFIT = "api/masters/benefit/delete";
        public const string MASTER_API_POPULATEDISTRIBUTIONCHANNEL = "api/masters/distributionchannel/populate";
        public const string MASTER_API_SAVEDISTRIBUTIONCHANNEL = "api/masters/distributionchannel/save";
        public const string MASTER_API_DELETEDISTRIBUTIONCHANNEL = "api/masters/distributionchannel/delete";
        public const string MASTER_API_POPULATETRANSACTIONTYPE = "api/masters/transactiontype/populate";
        public const string MASTER_API_SAVETRANSACTIONTYPE = "api/masters/transactiontype/save";
        public const string MASTER_API_DELETETRANSACTIONTYPE = "api/masters/transactiontype/delete";
        public const string MASTER_API_POPULATEAPRAPRODUCTTYPE = "api/masters/apraproducttype/populate";
        public const string MASTER_API_SAVEAPRAPRODUCTTYPE = "api/masters/apraproducttype/save";
        public const string MASTER_API_DELETEAPRAPRODUCTTYPE = "api/masters/apraproducttype/delete";
        public const string MASTER_API_POPULATEINSUREDFCASTATUS = "api/masters/insuredfcastatus/populate";
        public const string MASTER_API_SAVEINSUREDFCASTATUS = "api/masters/insuredfcastatus/save";
        public const string MASTER_API_DELETEINSUREDFCASTATUS = "api/masters/insuredfcastatus/delete";
        public const string MASTER_API_POPULATEANCILLARYPRIZES = "api/masters/ancillaryprizes/populate";
        public const string MASTER_API_SAVEANCILLARYPRIZE = "api/masters/ancillaryprizes/save";
        public const string MASTER_API_DELETEANCILLARYPRIZE = "api/masters/ancillaryprizes/delete";
        public const string MASTER_API_POPULATESIGNPACKAGE = "api/masters/signpackage/populate";
        public const string MASTER_API_SAVESIGNPACKAGE = "api/masters/signpackage/save";
        public const string MASTER_API_DELETESIGNPACKAGE = "api/masters/signpackage/delete";

        public const string MASTER_API_POPULATECOVERTYPE = "api/masters/covertype/populate";
        public const string MASTER_API_SAVECOVERTYPE = "api/masters/covertype/save";
        public const string MASTER_API_DELETECOVERTYPE = "api/masters/covertype/delete";
        /// <summary>
        /// The value segment is the short "excessdedbasis", not the full words in the name.
        /// </summary>
        public const string MASTER_API_POPULATEEXCESSDEDUCTIBLEBASIS = "api/masters/excessdedbasis/populate";
        public const string MASTER_API_SAVEEXCESSDEDUCTIBLEBASIS = "api/masters/excessdedbasis/save";
        public const string MASTER_API_DELETEEXCESSDEDUCTIBLEBASIS = "api/masters/excessdedbasis/delete";
        public const string MASTERS_API_POPULATECOVERHOLDERDETAILS = "api/masters/coverholder/populatecoverholder";
        public const string MASTERS_API_SAVECOVERHOLDERDETAILS = "api/masters/coverholder/savecoverholder";
        public const string MASTERS_API_DELETECOVERHOLDERDETAILS = "api/masters/coverholder/deletecoverholder";

        /// <summary>
        /// Quotation routes: referred quotes, live quotes, underwriters and saving an assignment.
        /// </summary>
        public const string QUOTATION_API_POPULATEREFERREDQUOTES = "api/quotation/populatereferredquotes";
        public const string QUOTATION_API_POPULATELIVEQUOTES = "api/quotation/populatelivequotes";
        public const string QUOTATION_API_POPULATEUNDERWRITERS = "api/quotation/populateunderwriters";
        public const string QUOTATION_API_SAVEASSIGNQUOTATIONDETAILS = "api/quotation/saveassignquotationdetails";
        /// <summary>
        /// The static category routes share the api/staticcategory prefix, including a witness
        /// contact lookup.
        /// </summary>
        public const string STATIC_CATEGORY_API_POPULATESTATICCATEGORYVALUES = "api/staticcategory/populatestaticcategoryvalues";
        public const string STATIC_CATEGORY_API_POPULATEWITNESSCONTACT = "api/staticcategory/populatewitnesscontact";
        /// <summary>
        /// Aggregate limit routes. The save value ends in saveaggregatelimit, without the DETAILS
        /// that its name carries.
        /// </summary>
        public const string AGGREGATE_API_POPULATEAGGREGATELIMIT = "api/aggregate/populateaggregatelimit";
        public const string AGGREGATE_API_REFRESHAGGREGATELIMIT = "api/aggregate/refreshaggregatelimit";
        public const string AGGREGATE_API_SAVEAGGREGATELIMITDETAILS = "api/aggregate/saveaggregatelimit";
        public const string AGGREGATE_API_GETDEFAULTAGGREGATELIMIT = "api/aggregate/getdefaultaggregatelimit";
        public const string AGGREGATE_API_DELETEAGGREGATELIMITDETAILS = "api/aggregate/deleteaggregatelimitdetails";

        /// <summary>
        /// Aggregation routes, a separate set from the aggregate limit routes above, though both
        /// sit under api/aggregate.
        /// </summary>
        public const string AGGREGATE_API_SAVEAGGREGATIONDETAILS = "api/aggregate/saveaggregationdetails";
		public const string AGGREGATE_API_POPULATEAGGREGATEDETAILS = "api/aggregate/populateaggregatedetails";
        public const string AGGREGATE_API_COPYAGGREGATEDETAILS = "api/aggregate/copyaggregatedetails";
        public const string AGGREGATE_API_COPYENTRYUNDERWRITER = "api/aggregate/copyentryunderwriter";
        public const string AGGREGATE_API_DELETEAGGREGATION = "api/aggregate/deleteaggregation";
		public const string AGGREGATE_API_UPLOADAGGREGATIONDETAILS = "api/aggregate/uploadcsv";
		public const string AGGREGATE_API_DELETEALLAGGREGATION = "api/aggregate/deleteallaggregation";

        /// <summary>
        /// Event routes. Only the major-event populate value adds a "major" segment.
        /// </summary>
        public const string EVENT_API_POPULATEMAJOREVENTDETAILS = "api/event/major/populatemajoreventdetails";
        public const string EVENT_API_POPULATEEVENTTYPEDETAILS = "api/event/populateeventtypedetails";
        public const string EVENT_API_POPULATESCHEMEEVENTLIST = "api/event/populateschemeeventmapping";
        public const string EVENT_API_SAVEEVENTDETAILS = "api/event/saveeventdetails";
           /// <summary>
           /// Group details are saved through a route separate from saveeventdetails on the line
           /// above.
           /// </summary>
           public const string EVENT_API_SAVEEVENTGROUPDETAILS = "api/event/saveeventgroupdetails";
        public const string EVENT_API_DELETEEVENTLIST = "api/event/deleteeventlist";
        public const string EVENT_API_SAVESCHEMEEVENTMAPPING = "api/event/saveschemeeventmapping";
        public const string EVENT_API_POPULATERATINGRATRIXRVENTRAPPINGS = "api/event/populateratingratrixrventrappings";
        /// <summary>
        /// Cover-group populate values for general, cancellation, property and price groups differ
        /// only in the word before "covergroupdetails".
        /// </summary>
        public const string EVENT_API_POPULATECOVERGROUPDETAILS = "api/event/populatecovergroupdetails";
        public const string EVENT_API_POPULATECANCELLATIONCOVERGROUPDETAILS = "api/event/populatecancellationcovergroupdetails";
        public const string EVENT_API_POPULATEPROPERTYCOVERGROUPDETAILS = "api/event/populatepropertycovergroupdetails";
        public const string EVENT_API_POPULATEPRICEHNOCOVERGROUPDETAILS = "api/event/populatepricehnocovergroupdetails";
        public const string EVENT_API_POPULATEASSIGNEDRATINGMATRIXTOSCHEMES = "api/event/populateassignedratingmatrixtoschemes";

        /// <summary>
        /// Currency routes: populate, save and delete under api/currency.
        /// </summary>
        public const string CURRENCY_API_POPULATECURRENCIES = "api/currency/populatecurrency";
        public const string CURRENCY_API_SAVE_CURRENCYDETAILS = "api/currency/savecurrencydetails";
        public const string CURRENCY_API_DELETE_CURRENCYDETAILS = "api/currency/deletecurrencydetails";

        /// <summary>
        /// Rating-matrix values sit under api/liability/rating and use get and load verbs where
        /// their names say POPULATE.
        /// </summary>
        public const string RATINGMATRIX_API_POPULATERATINGMATRIXDETAILS = "api/liability/rating/getratingmatrix";
        public const string RATINGMATRIX_API_POPULATECOVERGROUPDETAILS = "api/liability/rating/populatecovergroupdetails";
        public const string RATINGMATRIX_API_UPDATELIABILITYDETAILS = "api/liability/rating/updateliabilitydetails";
        public const string RATINGMATRIX_API_POPULATEDOCUMENTLIBRARY = "api/liability/rating/loaddocumentlibrary";
        /// <summary>
        /// The save, update and delete values in this group all sit under the same
        /// api/liability/rating prefix as the populate values above.
        /// </summary>
        public const string RATINGMATRIX_API_SAVERATINGMATRIXDETAILS = "api/liability/rating/saveratingmatrixdetails";
        public const string RATINGMATRIX_API_UPDATEPROPERTYCOVERDETAILS = "api/liability/rating/updatepropertycoverdetails";
        public const string RATINGMATRIX_API_DELETERATINGMATRIX = "api/liability/rating/deleteratingmatrix";
        public const string RATINGMATRIX_API_DELETELIABILITYMASTERGROUP = "api/liability/rating/deleteliabilitymastergroup";
        /// <summary>
        /// Ancillary prize description and value, and the standard sign package, each have their
        /// own rating populate route.
        /// </summary>
        public const string RATINGMATRIX_API_POPULATEANCILLARYPRIZEDESCRIPTION = "api/liability/rating/populateancillaryprizedescription";
        public const string RATINGMATRIX_API_POPULATEANCILLARYPRIZEVALUE = "api/liability/rating/populateancillaryprizevalue";
        public const string RATINGMATRIX_API_POPULATESTANDARDSIGNPACKAGE = "api/liability/rating/populatestandardsignpackage";

        /// <summary>
        /// The name says POPULATE but the value uses "getattendance". Save and delete follow the
        /// usual verbs.
        /// </summary>
        public const string PE_LIABILITY_API_POPULATEATTENDANCE = "api/liability/getattendance";
        public const string PE_LIABILITY_API_SAVEATTENDANCEDETAILS = "api/liability/saveattendancedetails";
        public const string PE_LIABILITY_API_DELETE_ATTENDANCEDETAILS = "api/liability/deleteattendancedetails";

        /// <summary>
        /// Liability levels follow the same get, save and delete shape as attendance.
        /// </summary>
        public const string PE_LIABILITY_API_POPULATELIABILITYLEVELS = "api/liability/getliabilitylevels";
        public const string PE_LIABILITY_API_SAVELIABILITYLEVELS = "api/liability/saveliabilitylevels";
        public const string PE_LIABILITY_API_DELETE_LIABILITYLEVELS = "api/liability/deleteliabilitylevels";

        public const string PE_LIABILITY_API_POPULATESCHEMENAMES = "api/liability/populateschemenames";
        public const string PE_LIABILITY_API_POPULATE_SCHEMEATTENDANCEMAPPING = "api/liability/populateschemeattendancemapping";
        public const string PE_LIABILITY_API_POPULATE_SCHEMELIABILITYLEVELMAPPING = "api/liability/populateschemeliabilitylevelmapping";
        public const string PE_LIABILITY_API_SAVESCHEMEATTENDANCEMAPPING = "api/liability/saveschemeattendancemapping";
        public const string PE_LIABILITY_API_SAVESCHEMELEVELMAPPING = "api/liability/saveschemelevelmapping";
        public const string PE_LIABILITY_API_POPULATE_ASSIGNEDRATINGMATRIX_SCHEMES = "api/liability/populateassignedratingmatrixschemes";
        /// <summary>
        /// The final segment populategroupdetails appears under four parents: masters, liability,
        /// policy and priceratingmaster. Each is a separate value.
        /// </summary>
        public const string PE_LIABILITY_API_POPULATE_GROUPDETAILS = "api/liability/populategroupdetails";
        public const string PE_LIABILITY_API_POPULATE_PREMIUMDATA = "api/liability/populatepremiumdata";
        /// <summary>
        /// A separate get route for liability levels used when saving premium data. It is distinct
        /// from getliabilitylevels above.
        /// </summary>
        public const string PE_LIABILITY_API_GETLIABILITYLEVELS_FORSAVING_PREMIUMDATA = "api/liability/getliabilitylevelsforsavingpremium";
        public const string PE_LIABILITY_API_SAVEPREMIUMDATA = "api/liability/savepremiumdata";

        /// <summary>
        /// The CANCELLATION_ prefix names these, but their values sit under api/policy.
        /// </summary>
        public const string CANCELLATION_API_POPULATESCHEMENAMES = "api/policy/populateschemenames";
        public const string CANCELLATION_API_POPULATE_ASSIGNEDRATINGMATRIX_SCHEMES = "api/policy/populateassignedratingmatrixschemes";
        public const string CANCELLATION_API_POPULATE_GROUPDETAILS = "api/policy/populategroupdetails";
        public const string CANCELLATION_API_POPULATE_CANCELLATION = "api/policy/populatecancellationdetails";
        public const string CANCELLATION_API_SAVECANCELLATION = "api/policy/savecancellation";
        /// <summary>
        /// Non-appearance details and non-appearance questions are separate routes within the same
        /// policy group.
        /// </summary>
        public const string CANCELLATION_API_POPULATE_NONAPPEARANCE = "api/policy/populatenonappearancedetails";
        public const string CANCELLATION_API_POPULATE_NONAPPEARANCEQUESTIONS = "api/policy/populatenonappearancequestion";
        public const string CANCELLATION_API_SAVE_CANCELLATIONRATINGS = "api/policy/savecancellationratings";

        /// <summary>
        /// Cancellation reason masters routes, following the &lt;item&gt;/&lt;verb&gt;&lt;item&gt;
        /// pattern.
        /// </summary>
        public const string MASTERS_API_POPULATECANCELLATIONREASON = "api/masters/cancellationreason/populatecancellationreason";
        public const string MASTERS_API_SAVECANCELLATIONREASON = "api/masters/cancellationreason/savecancellationreason";
        public const string MASTERS_API_DELETECANCELLATIONREASON = "api/masters/cancellationreason/deletecancellationreason";

        public const string MASTER_API_POPULATECLASSOFBUSINESS = "api/masters/classofbusiness/populateclassofbusiness";
        public const string MASTERS_API_SAVECLASSOFBUSINESS = "api/masters/classofbusiness/saveclassofbusiness";
        public const string MASTERS_API_DELETECLASSOFBUSINESS = "api/masters/classofbusiness/deleteclassofbusiness";
        /// <summary>
        /// Risk category and lead source follow the same three-route pattern.
        /// </summary>
        public const string MASTER_API_POPULATERISKCATEGORY = "api/masters/riskcategory/populateriskcategory";
        public const string MASTERS_API_SAVERISKCATEGORY = "api/masters/riskcategory/saveriskcategory";
        public const string MASTERS_API_DELETERISKCATEGORY = "api/masters/riskcategory/deleteriskcategory";
        public const string MASTER_API_POPULATELEADSOURCE = "api/masters/leadsource/populateleadsource";
        public const string MASTERS_API_SAVELEADSOURCE = "api/masters/leadsource/saveleadsource";
        public const string MASTERS_API_DELETELEADSOURCE = "api/masters/leadsource/deleteleadsource";

     

        /// <summary>
        /// The save value adds "details" while the populate and delete values do not.
        /// </summary>
        public const string MASTER_API_POPULATELLOYDSRISKCODE = "api/masters/risk/populatelloydsriskcode";
        public const string MASTERS_API_SAVERISKCODE = "api/masters/risk/saveriskcodedetails";
        public const string MASTERS_API_DELETERISKCODE = "api/masters/risk/deleteriskcode";

        /// <summary>
        /// The singular and plural populate values are two distinct routes, differing only by the
        /// trailing "s".
        /// </summary>
        public const string MASTER_API_POPULATENATIONALMOURNINGTYPE = "api/masters/national/populatenationalmourningtype";
        public const string MASTER_API_POPULATENATIONALMOURNINGTYPES = "api/masters/national/populatenationalmourningtypes";
        public const string MASTERS_API_SAVENATIONALMOURNINGTYPE = "api/masters/national/savenationalmourningtypedetails";
        public const string MASTERS_API_DELETENATIONALMOURNINGTYPE = "api/masters/national/deletenationalmourningtype";

        /// <summary>
        /// The cyber type routes have the same singular and plural pair as the national mourning
        /// ones above.
        /// </summary>
        public const string MASTER_API_POPULATECYBERTYPE = "api/masters/cyber/populatecybertype";
        public const string MASTER_API_POPULATECYBERTYPES = "api/masters/cyber/populatecybertypes";
        public const string MASTERS_API_SAVECYBERTYPE = "api/masters/cyber/savecybertypedetails";
        public const string MASTERS_API_DELETECYBERTYPE = "api/masters/cyber/deletecybertype";

        /// <summary>
        /// Signs have only a populate route here, with no save or delete value.
        /// </summary>
        public const string MASTER_API_POPULATESIGNS = "api/masters/sign/populatesigns";

        public const string MASTER_API_POPULATEAPPLICATIONSOURCE = "api/masters/applicationsource/populate";
        public const string MASTERS_API_SAVEAPPLICATIONSOURCE = "api/masters/applicationsource/save";
        public const string MASTERS_API_DELETEAPPLICATIONSOURCE = "api/masters/applicationsource/delete";
        public const string MASTER_API_POPULATEPAYMENTTYPE = "api/masters/paymenttype/populate";
        public const string MASTERS_API_SAVEPAYMENTTYPE = "api/masters/paymenttype/save";
        public const string MASTERS_API_DELETEPAYMENTTYPE = "api/masters/paymenttype/delete";
        /// <summary>
        /// The nonrenewalreason segment is singular, while the constant names are plural.
        /// </summary>
        public const string MASTER_API_POPULATENONRENEWALREASONS = "api/masters/nonrenewalreason/populate";
        public const string MASTERS_API_SAVENONRENEWALREASONS = "api/masters/nonrenewalreason/save";
        public const string MASTERS_API_DELETENONRENEWALREASONS = "api/masters/nonrenewalreason/delete";

        /// <summary>
        /// Occupation code has an upload route besides populate, populateinfo, save and delete.
        /// </summary>
        public const string MASTERS_API_UPLOADOCCUPATIONCODE = "api/masters/occupationcode/uploadcsv";
        public const string MASTERS_API_POPULATEOCCUPATIONCODE = "api/masters/occupationcode/populate";
        public const string MASTERS_API_POPULATEOCCUPATIONINFORMATION = "api/masters/occupationcode/populateinfo";
        public const string MASTERS_API_SAVEOCCUPATIONCODE = "api/masters/occupationcode/save";
        public const string MASTERS_API_DELETEOCCUPATIONCODE = "api/masters/occupationcode/delete";

        /// <summary>
        /// Claims and all-claims records are two populate routes under api/claim.
        /// </summary>
        public const string CLAIM_API_POPULATECLAIMS = "api/claim/populateclaims";
		public const string CLAIM_API_POPULATEALLCLAIMSRECORDS = "api/claim/populateallclaimsrecords";
        public const string CLAIM_API_SAVECLAIMMAINTENANCEDETAILS = "api/claim/saveclaimmaintenancedetails";

        /// <summary>
        /// Claim entry routes sit under api/claimentry, not api/claim. The save value ends in
        /// saveclaimentrydetails, with singular "entry".
        /// </summary>
        public const string CLAIM_API_POPULATECLAIMSENTRYDETAILS = "api/claimentry/populateclaimsentrydetails";
        public const string CLAIM_API_SAVECLAIMSENTRYDETAILS = "api/claimentry/saveclaimentrydetails";
        public const string CLAIM_API_DELETECLAIMSENTRYDETAILS = "api/claimentry/deleteclaimentrydetails";
        /// <summary>
        /// The name ends COPYCLAIMENTRYUW, while the value ends copyentrydetailsuw.
        /// </summary>
        public const string CLAIM_API_COPYCLAIMENTRYUW = "api/claimentry/copyentrydetailsuw";

        /// <summary>
        /// Both SCHEME_API_ and SCHEMEMASTER_API_ names map to values under api/schememaster.
        /// </summary>
        public const string SCHEME_API_POPULATEPOLICYDETAILS = "api/schememaster/populatepolicydetails";
        public const string SCHEME_API_POPULATEASSIGNEDRATINGMATRIXTOSCHEMES = "api/schememaster/populateassignedratingmatrixtoschemes";
        public const string SCHEME_API_POPULATESCHEME = "api/schememaster/populatescheme";
        public const string SCHEME_API_POPULATEUNDERWRITERREFERENCE = "api/schememaster/populateunderwriterreference";

        public const string SCHEMEMASTER_API_POPULATESTATICVALUE = "api/schememaster/populatestaticvalue";
        public const string SCHEMEMASTER_API_POPULATERATINGMATRIXNAMES = "api/schememaster/populateratingmatrixnames";

        /// <summary>
        /// The schememaster save, delete and assign routes complete the populate values above.
        /// </summary>
        public const string SCHEMEMASTER_API_DELETEPOLICYDETAILS = "api/schememaster/deletepolicydetails";
		public const string SCHEMEMASTER_API_SAVEPOLICYDETAILS = "api/schememaster/savepolicydetails";
        public const string SCHEMEMASTER_API_SAVEASSIGNEDRATINGMATRIXTOSCHEMES = "api/schememaster/saveassignedratingmatrixtoschemes";
        public const string SCHEMEMASTER_API_DELETEASSIGNEDRATINGMATRIXTOSCHEMES = "api/schememaster/deleteassignedratingmatrixtoschemes";

        /// <summary>
        /// Prize and hole-in-one each have one populate route and one save-maintenance route.
        /// </summary>
        public const string PRIZE_API_POPULATEPRIZEDETAILS = "api/prize/populateprizedetails";
        public const string PRIZE_API_SAVEPRIZEMAINTENANCEDETAILS = "api/prize/saveprizemaintenancedetails";

        public const string HOLEINONE_API_POPULATEHOLEINONEDETAILS = "api/holeinone/populateholeinonedetails";
        public const string HOLEINONE_API_SAVEHOLEINONEMAINTENANCEDETAILS = "api/holeinone/saveholeinonemaintenancedetails";

        /// <summary>
        /// Support routes include a sign package version lookup and a logo file save.
        /// </summary>
        public const string SUPPORT_API_POPULATESUPPORTSERVICES = "api/support/populatesupportservices";
        public const string SUPPORT_API_POPULATESIGNPACKAGEVERSION = "api/support/populatesignpackageversion";
        public const string SUPPORT_API_SAVESUPPORTSERVICEDETAILS = "api/support/savesupportservicedetails";
        public const string SUPPORT_API_SAVELOGOFILE = "api/support/savelogofile";

        /// <summary>
        /// Price rating master routes: HNO details and group details populate, plus one premium
        /// save.
        /// </summary>
        public const string PRICERATINGMASTER_API_POPULATEPRICEHNODETAILS = "api/priceratingmaster/populatepricehnodetails";
        public const string PRICERATINGMASTER_API_POPULATEGROUPDETAILS = "api/priceratingmaster/populategroupdetails";

        public const string PRICERATINGMASTER_API_SAVEPRICEHNOPREMIUM = "api/priceratingmaster/savepricehnopremium";

        /// <summary>
        /// Entry routes, including populateentryid, which is separate from populateentries.
        /// </summary>
        public const string ENTRY_API_POPULATEENTRIES = "api/entry/populateentries";
        public const string ENTRY_API_SAVEENTRYDETAILS = "api/entry/saveentrydetails";
        public const string ENTRY_API_POPULATEENTRYID = "api/entry/populateentryid";
        public const string ENTRY_API_DELETEENTRYDETAILS = "api/entry/deleteentrydetails";

        // Sync API
        public const string SYNC_API_SYNCHRONIZEDATABASE = "api/sync/synchronizedatabase";


        /// <summary>
        /// The name repeats POPULATE, while the value is api/user/populateassignedroles.
        /// </summary>
        public const string USER_API_POPULATEPOPULATEASSIGNEDROLES = "api/user/populateassignedroles";
        public const string USER_API_POPULATEUSERROLE = "api/user/populateuserrole";
        
        /// <summary>
        /// Access administration updates go through a route separate from the role populate values.
        /// </summary>
        public const string USER_API_UPDATEACCESSADMINISTRATION = "api/user/updateaccessadministration";

        #region Login Related Constants

        /// <summary>
        /// The reset-password routes form a pair: one sets the password, the other checks a reset
        /// link.
        /// </summary>
        public const string USER_API_RESETPASSWORD = "api/user/resetpassword";
        public const string USER_API_VALIDATERESETPASSWORDLINK = "api/user/validateresetpasswordlink";

        #endregion
    }
    

}
