/*
 * Sends RestSharp requests to one fixed API root with HTTP Basic credentials held from
 * construction, and turns each reply into either a typed object or an ApiResponse with a success
 * flag and message. Each call builds its own RestClient, so the two credential fields are the only
 * state shared between calls.
 */
using System;
using System.Net;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Serialization.Json;

namespace Source
{
    public class RequestApi
    {
        private const string BaseUrl = "http://monitoring.example/api";

        private readonly string _accountSid;
        private readonly string _secretKey;

        public RequestApi(string accountSid, string secretKey)
        {
            _accountSid = accountSid;
            _secretKey = secretKey;
        }

        /// <summary>
        /// Failures that RestSharp records in ErrorException are rethrown, wrapped with the
        /// original as inner exception. Otherwise Data is returned as deserialized, without any
        /// check of the status code.
        /// </summary>
        public T Execute<T>(RestRequest request) where T : new()
        {
            var client = new RestClient();
            client.BaseUrl = new Uri(BaseUrl);
            client.Authenticator = new HttpBasicAuthenticator(_accountSid, _secretKey);
            var response = client.Execute<T>(request);
            if (response.ErrorException != null)
            {
                const string message = "Error retrieving response.  Check inner details for more info.";
                throw new ApplicationException(message, response.ErrorException);
            }
            return response.Data;
        }

        public ApiResponse ExecuteNonResult(RestRequest request)
        {
            ApiResponse result = new ApiResponse();
            var client = new RestClient();
            client.BaseUrl = new Uri(BaseUrl);
            client.Authenticator = new HttpBasicAuthenticator(_accountSid, _secretKey);
            var response = client.Execute(request);
            var deserializer = new JsonDeserializer();
            try
            {
                // The ?? keeps the empty ApiResponse when the body deserializes to null, so result
                // is never null here.
                result = deserializer.Deserialize<ApiResponse>(response) ?? result;
            }
            catch (Exception)
            {
                // No reply, or one that is not JSON: the message is the transport error, if there was one.
                result.message = response.ErrorMessage;
            }
            // success follows only the HTTP status: a 200 with an unparsable body still counts as
            // success, and any other code is a failure even when the body parsed.
            if (response.StatusCode == HttpStatusCode.OK)
                result.success = true;
            else
                result.success = false;

            return result;
        }
    }
}
