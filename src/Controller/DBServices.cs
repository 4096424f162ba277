/*
 * Sends requests to a web API whose base address comes from the ApiHost app setting, appending
 * each caller's path to it, and turns the JSON replies into strings, DataTables, DataViews or the
 * ApiCallobj and Response shapes. The synchronous GET helpers use WebClient, which throws on a
 * failing HTTP status, and they set TLS 1.2 process-wide before each download. The async helpers
 * serialize an object to JSON and POST, PUT or DELETE it with a new HttpClient for each call. They
 * never check the status code, so an error reply is parsed like any other body.
 */
using System.Web;
using System.Net;
using System.Text;
using System.Data;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using BrariVan.Models;
using System.Security.Cryptography;

namespace BrariVan.Controller
{
    public class DBServices
    {
        /// <summary>
        /// Static, so every instance and every caller in the process share these values.
        /// </summary>
        public static int Status;
        public static string Message;
        public static string VoucherNo;
        /// <summary>
        /// Api_DtTable and Api_DtView overwrite this field on every call, so it holds the last
        /// reply parsed by this instance, and concurrent calls on one instance overwrite each
        /// other.
        /// </summary>
        ApiCallobj co = new ApiCallobj();
        /// <summary>
        /// Static, so one table is shared by every instance.
        /// </summary>
        public static DataTable dtable = new DataTable();
        HttpClient httpClient = new HttpClient();

        /// <summary>
        /// Read once when the class is initialized, and urls are built by plain concatenation. For
        /// example, a host ending in "/api/" plus "items/5" gives ".../api/items/5". If the setting
        /// is missing, host is null and the url is just the part.
        /// </summary>
        public static string host = System.Configuration.ConfigurationManager.AppSettings["ApiHost"];
        /// <summary>
        /// A relative path; nothing in this class combines it with host.
        /// </summary>
        public static string noitem = "uploads/data/noitem.jpg";
        // constructor

        public DBServices()
        {

        }
        // get method for api
        public string Api_GetString(string part)
        {
            string jsondata3 = "";
            //call method which return string
            string value = "";
            string url = host + part;
            try
            {
                // These ServicePointManager settings are process-wide, so they also affect other
                // WebClient or ServicePointManager-based requests in the app, and they must be set
                // before the download below.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                using WebClient client = new WebClient();
                var jsondata = client.DownloadData(url);
                // The body is always decoded as UTF-8, whatever charset the response declares.
                jsondata3 = System.Text.Encoding.UTF8.GetString(jsondata);
                // get the return string
                value = JsonConvert.DeserializeObject<string>(jsondata3);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // The bare throw rethrows after logging and keeps the original stack trace, so
                // callers still see every failure.
                throw;
            }
            return value;
        }
        // for get the data from an api is only single return value like datatable
        public DataTable Api_DtTable(string part)
        {
            // This empty table is never returned, because every path either replaces it with
            // co.result or rethrows.
            DataTable dt = new DataTable();
            string url = host + part;
            try
            {
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                using WebClient client = new WebClient();
                var jsondata = client.DownloadData(url);
                string jsondata3 = System.Text.Encoding.UTF8.GetString(jsondata);
                // get the return value like datatable and other and store in common class referense
                co = JsonConvert.DeserializeObject<ApiCallobj>(jsondata3);
                // co is now datatable
                dt = co.result;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }

        public DataView Api_DtView(string part)
        {
            DataView dt = new DataView();
            string url = host + part;
            try
            {
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                using WebClient client = new WebClient();
                var jsondata = client.DownloadData(url);
                string jsondata3 = System.Text.Encoding.UTF8.GetString(jsondata);
                // get the return value like datatable and other and store in common class referense
                co = JsonConvert.DeserializeObject<ApiCallobj>(jsondata3);
                // co is now datatable
                dt = new DataView(co.result);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }


        // posts an object to the api and returns the result
        public async Task<ApiCallobj> GetData(Object c, string part)
        {
			using HttpClient client = new HttpClient();
            // Construct the endpoint URL
            string url = host + part;
            // Serialize the data to a JSON string
            string jsonData = JsonConvert.SerializeObject(c);
            // Create a StringContent object to set the body of the request
            var content = new StringContent(jsonData, Encoding.UTF8, "application/json");
            // Send the POST request
            HttpResponseMessage response = await client.PostAsync(url, content);
            // Get the response content
            string result = await response.Content.ReadAsStringAsync();
            // Deserialize the JSON response into a C# object
            ApiCallobj responseData = JsonConvert.DeserializeObject<ApiCallobj>(result);
            // The reply is parsed whatever its status code. A non-JSON error body throws here, and
            // a body of JSON null returns null.
            return responseData;
        }
        /// <summary>
        /// Works like GetData but parses the reply as ApiCallobj1; network and parse failures both
        /// reach the caller.
        /// </summary>
        public async Task<ApiCallobj1> insert1(Object c, string part)
        {
            using HttpClient client = new HttpClient();
            // Construct the endpoint URL
            string url = host + part;
            // Serialize the data to a JSON string
            string jsonData = JsonConvert.SerializeObject(c);
            // Create a StringContent object to set the body of the request
            var content = new StringContent(jsonData, Encoding.UTF8, "application/json");
            // Send the POST request
            HttpResponseMessage response = await client.PostAsync(url, content);
            // Get the response content
            string result = await response.Content.ReadAsStringAsync();
            // Deserialize the JSON response into a C# object
            ApiCallobj1 responseData = JsonConvert.DeserializeObject<ApiCallobj1>(result);
            // No try block here, so a malformed reply body throws out of insert1.
            return responseData;
        }

        /// <summary>
        /// Unlike insert1, a failure to parse the reply is caught and logged, and the caller then
        /// gets the empty ApiCallobj2 created below. Failures in PostAsync or in reading the body
        /// still propagate, because they run outside the try.
        /// </summary>
        public async Task<ApiCallobj2> insert2(Object c, string part)
        {
            ApiCallobj2 responseData = new ApiCallobj2();
            using HttpClient client = new HttpClient();
            // Construct the endpoint URL
            string url = host + part;
            // Serialize the data to a JSON string
            string jsonData = JsonConvert.SerializeObject(c);
            // Create a StringContent object to set the body of the request
            var content = new StringContent(jsonData, Encoding.UTF8, "application/json");
            // Send the POST request
            HttpResponseMessage response = await client.PostAsync(url, content);
            // Get the response content
            string result = await response.Content.ReadAsStringAsync();
            // Deserialize the JSON response into a C# object
            try
            {
                // A body of JSON null or an empty body sets responseData to null, which replaces
                // the default object.
                responseData = JsonConvert.DeserializeObject<ApiCallobj2>(result);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return responseData;
        }

        /// <summary>
        /// The same pattern as insert2 for ApiCallobj3: parse errors are logged and the default
        /// object is returned, but transport errors still throw.
        /// </summary>
        public async Task<ApiCallobj3> insert3(Object c, string part)
        {
            ApiCallobj3 responseData = new ApiCallobj3();
            using HttpClient client = new HttpClient();
            // Construct the endpoint URL
            string url = host + part;
            // Serialize the data to a JSON string
            string jsonData = JsonConvert.SerializeObject(c);
            // Create a StringContent object to set the body of the request
            var content = new StringContent(jsonData, Encoding.UTF8, "application/json");
            // Send the POST request
            HttpResponseMessage response = await client.PostAsync(url, content);
            // Get the response content
            string result = await response.Content.ReadAsStringAsync();
            // Deserialize the JSON response into a C# object
            try
            {
                // As in insert2, a null or empty body returns null instead of the default object.
                responseData = JsonConvert.DeserializeObject<ApiCallobj3>(result);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return responseData;
        }
        /// <summary>
        /// A plain POST whose reply is parsed as Response, with no catch; the status code is
        /// ignored and parse errors reach the caller.
        /// </summary>
        public async Task<Response> insert(Object c, string part)
        {
            using HttpClient client = new HttpClient();
            // Construct the endpoint URL
            string url = host + part;
            // Serialize the data to a JSON string
            string jsonData = JsonConvert.SerializeObject(c);
            // Create a StringContent object to set the body of the request
            var content = new StringContent(jsonData, Encoding.UTF8, "application/json");
            // Send the POST request
            HttpResponseMessage response = await client.PostAsync(url, content);
            // Get the response content
            string result = await response.Content.ReadAsStringAsync();
            // Deserialize the JSON response into a C# object
            Response responseData = JsonConvert.DeserializeObject<Response>(result);
            return responseData;
        }
        /// <summary>
        /// The same flow as insert but sent as PUT, so the target is chosen by the server's PUT
        /// route for the given part.
        /// </summary>
        public async Task<Response> Update(Object c, string part)
        {
            using HttpClient client = new HttpClient();
            // Construct the endpoint URL
            string url = host + part;
            // Serialize the data to a JSON string
            string jsonData = JsonConvert.SerializeObject(c);
            // Create a StringContent object to set the body of the request
            var content = new StringContent(jsonData, Encoding.UTF8, "application/json");
            // Send the PUT request
            HttpResponseMessage response = await client.PutAsync(url, content);
            // Get the response content
            string result = await response.Content.ReadAsStringAsync();
            // Deserialize the JSON response into a C# object
            Response responseData = JsonConvert.DeserializeObject<Response>(result);
            return responseData;
        }
        /// <summary>
        /// The object is sent as the DELETE body through SendAsync, because HttpClient.DeleteAsync
        /// takes no content.
        /// </summary>
        public async Task<Response> Delete(Object c, string part)
        {
            using HttpClient client = new HttpClient();
            // Construct the endpoint URL
            string url = host + part;
            // Serialize the data to a JSON string
            string jsonData = JsonConvert.SerializeObject(c);
            // Create a StringContent object to set the body of the request
            var content = new StringContent(jsonData, Encoding.UTF8, "application/json");
            // Send the DELETE request with the object as its body
            HttpResponseMessage response = await client.SendAsync(new HttpRequestMessage(HttpMethod.Delete, url) { Content = content });
            // Get the response content
            string result = await response.Content.ReadAsStringAsync();
            // Deserialize the JSON response into a C# object
            Response responseData = JsonConvert.DeserializeObject<Response>(result);
            return responseData;
        }



        /// <summary>
        /// Sends a DELETE with no body, so any identifier must already be in part (for example
        /// "items/5"). Unlike insert3, a malformed reply throws instead of returning a default
        /// ApiCallobj3.
        /// </summary>
        public async Task<ApiCallobj3> DeletenoObject(string part)
        {
            using HttpClient client = new HttpClient();
            // Construct the endpoint URL
            string url = host + part;
            // Send the DELETE request
            HttpResponseMessage response = await client.DeleteAsync(url);
            // Get the response content
            string result = await response.Content.ReadAsStringAsync();
            // Deserialize the JSON response into a C# object
            ApiCallobj3 responseData = JsonConvert.DeserializeObject<ApiCallobj3>(result);
            // A reply of JSON null, or an empty reply, is returned as null.
            return responseData;
        }


    }
}
