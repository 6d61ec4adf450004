/*
 * Submits a bug report to a Salesforce REST endpoint in up to three HTTP steps. It gets an OAuth
 * bearer token with the password grant, posts a case built from the caller's details, and, when a
 * diagnostic report is present, posts that report Base64-encoded as a case activity. SendBugReport
 * runs these steps on one client and stops at the first failure, returning a result code paired
 * with the sub-task it reached. The case number from the create step is kept in an instance field
 * that the attachment builder reads, so case creation must complete before the attachment is
 * built. Network, parsing and service errors become BugReportResult values, while cancellation is
 * logged and rethrown.
 */
using ZALSAREL.Logging;
using ZALSAREL.Networking;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace ZALSAREL.BugReporter
{
    /// <summary>
    /// Resolves its logger once at construction, but resolves the HTTP client factory on each
    /// submission through the same service provider.
    /// </summary>
    public class SalesforceBugReporter : IBugReporter
    {
        private const int ProductNodeId = 7264;
        private const int ProductEpmId = 80939;
        private const string DefaultCountry = "USA";

        private const string BugReportSubject = "Bug Report";

        private readonly IServiceProvider _services;
        private readonly ILogger<SalesforceBugReporter> _logger;
        /// <summary>
        /// Carries the case number from the create step to BuildAttachDxReportArgs instead of
        /// passing it as an argument, so it holds whatever the latest successful create stored.
        /// </summary>
        private string _currentCaseNumber;

        private static string _createCaseSuffix = "createcase";
        private static string _caseActivitySuffix = "caseactivity";

        // Salesforce API URLs
        private string CreateCaseUrl => _prodCaseUrl;
        private string TokenUrl => _prodTokenUrl;
        private string AttachUrl => _prodAttachUrl;

        private string ClientId => "";
        private string ClientSecret => "";
        private string Username => "";
        private string Password => "";

        private static string _prodTokenUrl   = "https://login.salesforce.com/services/oauth2/token";
        private static string _prodBaseUrl    = $"https://supportportal.example/services/apexrest/v1.0/";
        /// <summary>
        /// Static initializers run in declaration order, so the base URL and suffixes declared
        /// above are already set here; declaring them below would leave those parts of these URLs
        /// empty.
        /// </summary>
        private static string _prodCaseUrl    = $"{_prodBaseUrl}{_createCaseSuffix}";
        private static string _prodAttachUrl  = $"{_prodBaseUrl}{_caseActivitySuffix}";

        public SalesforceBugReporter(IServiceProvider services)
        {
            _services = services;
            _logger = services.GetRequiredService<ILogger<SalesforceBugReporter>>();
        }

        #region IBugReporter Implementation

        public async Task<(BugReportResult, BugReportSubTask)> SendBugReport(
            BugReportCaseDetails caseDetails,
            CancellationToken cancellationToken)
        {
            // The client lives for this one submission and is disposed when the method returns,
            // after all three requests have used it.
            var httpClientFactory = _services.GetRequiredService<IHttpClientFactory>();
            using var httpClient = httpClientFactory.CreateClient();

            try
            {
                // Step 1: Authenticate
                var authToken = await AcquireAuthTokenAsync(httpClient, cancellationToken);
                // AcquireAuthTokenAsync swallows its own cancellation and returns null, so this
                // check must come before the null check to surface a cancel rather than report
                // TokenAcquisitionError.
                if (cancellationToken.IsCancellationRequested)
                    throw new OperationCanceledException();
                // Null covers a non-success status, any exception while requesting or parsing, and
                // a response without access_token.
                if (authToken == null)
                    return (BugReportResult.TokenAcquisitionError, BugReportSubTask.CaseCreate);

                // The bearer header goes on the client's default headers so that both later POSTs
                // carry it without per-request setup.
                ConfigureHttpClient(httpClient, authToken);

                // Step 2: Create Case
                var createResult = await CreateCaseAsync(httpClient, caseDetails, cancellationToken);
                if (cancellationToken.IsCancellationRequested)
                    throw new OperationCanceledException();
                // A missing DxReport ends the submission here, so a created case without a report
                // returns Success paired with CaseCreate rather than AttachmentUpload.
                if (!createResult.isSuccess || caseDetails.DxReport == null)
                    return (MapToResultCode(createResult), BugReportSubTask.CaseCreate);

                // Store case number for attachment
                _currentCaseNumber = createResult.SuccessContent?.FirstOrDefault()?.CaseNumber;
                // A create that succeeds but returns no case in SuccessContent is charged to
                // AttachmentUpload, since the report cannot be attached without a case number.
                if (_currentCaseNumber == null)
                    return (BugReportResult.InvalidCaseError, BugReportSubTask.AttachmentUpload);

                // Step 3: Attach DxReport
                var attachResult = await AttachDxReportAsync(httpClient, caseDetails, cancellationToken);
                if (cancellationToken.IsCancellationRequested)
                    throw new OperationCanceledException();
                if (!attachResult.isSuccess)
                {
                    return (MapToResultCode(attachResult), BugReportSubTask.AttachmentUpload);
                }

                return (BugReportResult.Success, BugReportSubTask.AttachmentUpload);
            }
            catch (OperationCanceledException)
            {
                _logger.LogInformation("Bug report submission was cancelled");
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is reported as UnknownError against CaseCreate, whichever
                // step raised it.
                _logger.LogError("Unexpected error during bug report submission", ex);
                return (BugReportResult.UnknownError, BugReportSubTask.CaseCreate);
            }
        }

        #endregion

        #region Salesforce Operations

        private async Task<SalesforceCreateCaseResult> CreateCaseAsync(
            IHttpClient httpClient,
            BugReportCaseDetails caseDetails,
            CancellationToken cancellationToken)
        {
            var createCaseArgs = BuildCreateCaseArgs(caseDetails);
            var jsonContent = Serialize(createCaseArgs);

            return await SendSalesforceRequestAsync<SalesforceCreateCaseResult>(
                httpClient,
                CreateCaseUrl,
                jsonContent,
                cancellationToken);
        }

        private async Task<SalesforceAttachDxReportResult> AttachDxReportAsync(
            IHttpClient httpClient,
            BugReportCaseDetails caseDetails,
            CancellationToken cancellationToken)
        {
            var attachArgs = BuildAttachDxReportArgs(caseDetails);
            var jsonContent = Serialize(attachArgs);

            return await SendSalesforceRequestAsync<SalesforceAttachDxReportResult>(
                httpClient,
                AttachUrl,
                jsonContent,
                cancellationToken);
        }

        /// <summary>
        /// Null fields fall back to defaults: a missing first and last name becomes "Anonymous"
        /// "User", and a missing country becomes DefaultCountry. FollowUp is true exactly when a
        /// report will be attached next.
        /// </summary>
        private SalesforceSendCaseArgs BuildCreateCaseArgs(BugReportCaseDetails caseDetails)
        {
            return new SalesforceSendCaseArgs
            {
                CaseDetails = new SalesforceSendCaseArgs.SalesforceCreateCaseDetails
                {
                    Subject = BugReportSubject,
                    ProductNodeId = ProductNodeId,
                    ProductEPMId = ProductEpmId,
                    Description = caseDetails.Content ?? string.Empty,
                    FirstName = caseDetails.FirstName ?? "Anonymous",
                    LastName = caseDetails.LastName ?? "User",
                    Email = caseDetails.EmailAddress ?? string.Empty,
                    Country = caseDetails.CountryIsoCode ?? DefaultCountry,
                    FollowUp = caseDetails.DxReport != null
                }
            };
        }

        private SalesforceAttachDxReportArgs BuildAttachDxReportArgs(BugReportCaseDetails caseDetails)
        {
            // SendBugReport only reaches this point with a non-null DxReport. The text is UTF-8
            // encoded, then Base64, so "abc" becomes bytes 61 62 63 and then "YWJj".
            var dxReportBytes = Encoding.UTF8.GetBytes(caseDetails.DxReport);
            var dxReportBase64 = Convert.ToBase64String(dxReportBytes);

            return new SalesforceAttachDxReportArgs
            {
                CaseDetails = new SalesforceAttachDxReportArgs.SalesforceAttachDxReportCaseDetails
                {
                    CaseNumber = _currentCaseNumber,
                    Email = caseDetails.EmailAddress ?? string.Empty,
                    FileBody = dxReportBase64
                }
            };
        }

        /// <summary>
        /// The new() constraint lets CreateErrorResult build a failure object of the caller's
        /// result type. The HTTP status is not checked here: the body is parsed whatever the
        /// status, and success comes from the parsed isSuccess.
        /// </summary>
        private async Task<T> SendSalesforceRequestAsync<T>(
            IHttpClient httpClient,
            string url,
            string jsonContent,
            CancellationToken cancellationToken)
            where T : SalesforceSendResult, new()
        {
            try
            {
                using var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");
                var response = await httpClient.PostAsync(url, content, cancellationToken);
                return await ParseResponseAsync<T>(response);
            }
            catch (HttpRequestException ex)
            {
                _logger.LogError($"HTTP request to Salesforce failed for URL: {url}", ex);
                // Transport failures become NetworkError, so MapToResultCode reports them without
                // any parsed body.
                return CreateErrorResult<T>(BugReportResult.NetworkError);
            }
            catch (OperationCanceledException)
            {
                // This clause sits before the general catch so that cancellation, including
                // TaskCanceledException, which derives from OperationCanceledException, reaches
                // SendBugReport instead of becoming UnknownError.
                _logger.LogInformation($"Salesforce request was cancelled");
                throw;
            }
            catch (Exception ex)
            {
                _logger.LogError($"Unexpected error during Salesforce request to {url}", ex);
                return CreateErrorResult<T>(BugReportResult.UnknownError);
            }
        }

        #endregion

        #region Authentication

        /// <summary>
        /// Returns null on every failure path, including cancellation, because the catch below is
        /// unfiltered.
        /// </summary>
        private async Task<string> AcquireAuthTokenAsync(IHttpClient httpClient, CancellationToken cancellationToken)
        {
            try
            {
                var requestData = new Dictionary<string, string>
                {
                    ["grant_type"] = "password",
                    ["client_id"] = ClientId,
                    ["client_secret"] = ClientSecret,
                    ["username"] = Username,
                    ["password"] = Password
                };

                using var requestContent = new FormUrlEncodedContent(requestData);
                var tokenResponse = await httpClient.PostAsync(TokenUrl, requestContent, cancellationToken);

                if (!tokenResponse.IsSuccessStatusCode)
                {
                    _logger.LogError($"Salesforce authentication failed. Status: {tokenResponse.StatusCode}");
                    return null;
                }

                var token = await DeserializeAsync<Token>(tokenResponse.Content, cancellationToken);
                // A JSON body of null deserializes to null, which the null-conditional turns into
                // a null token rather than an exception.
                return token?.access_token;
            }
            catch (Exception ex)
            {
                _logger.LogError("Exception during Salesforce authentication", ex);
                return null;
            }
        }

        private void ConfigureHttpClient(IHttpClient httpClient, string authToken)
        {
            // A blank token leaves the Authorization header unset, so the following requests go
            // out unauthenticated.
            if (!string.IsNullOrWhiteSpace(authToken))
            {
                httpClient.DefaultRequestHeaders.Authorization =
                    new AuthenticationHeaderValue("Bearer", authToken);
            }
        }

        #endregion

        #region Response Handling

        private async Task<T> ParseResponseAsync<T>(HttpResponseMessage response)
            where T : SalesforceSendResult, new()
        {
            try
            {
                // The body is read without a cancellation token, so cancellation during parsing is
                // not observed here.
                using var responseStream = await response.Content.ReadAsStreamAsync();
                var result = await DeserializeAsync<T>(responseStream);

                if (result == null)
                {
                    _logger.LogWarning("Received null response from Salesforce");
                    return CreateErrorResult<T>(BugReportResult.UnknownError);
                }

                // Code is forced to 0 on success and otherwise derived from ErrorContent, because
                // MapToResultCode later casts it back to BugReportResult.
                result.Code = result.isSuccess ? 0 : ParseErrorCode(result.ErrorContent);
                return result;
            }
            catch (JsonException ex)
            {
                _logger.LogError("Failed to parse Salesforce response", ex);
                return CreateErrorResult<T>(BugReportResult.UnknownError);
            }
        }

        /// <summary>
        /// Maps a service error to a result code. For example, ErrorInfo with Code 9003 and a
        /// message yields NoAccessError, while Code 9003 with a null message yields UnknownError.
        /// </summary>
        private int ParseErrorCode(ErrorInfo errorInfo)
        {
            // An error that has a code but no message still maps to UnknownError.
            if (errorInfo?.ErrorMessage == null)
                return (int)BugReportResult.UnknownError;

            // Try to parse numeric error code if available
            return errorInfo?.Code switch
            {
                9002f => (int)BugReportResult.RequiredFieldError,
                9003f => (int)BugReportResult.NoAccessError,
                9004f => (int)BugReportResult.InvalidUserError,
                9005f => (int)BugReportResult.InvalidCaseError,
                9009f => (int)BugReportResult.InvalidCaseStatusError,
                _ => (int)BugReportResult.UnknownError
            };
        }

        /// <summary>
        /// Builds a failed result with Code already holding a BugReportResult value, so it skips
        /// ParseErrorCode and casts back directly.
        /// </summary>
        private static T CreateErrorResult<T>(BugReportResult errorCode) where T : SalesforceSendResult, new()
        {
            return new T
            {
                isSuccess = false,
                Code = (int)errorCode
            };
        }

        /// <summary>
        /// On success Code is ignored. On failure the cast assumes Code holds one of the
        /// BugReportResult values that ParseResponseAsync or CreateErrorResult stored.
        /// </summary>
        private static BugReportResult MapToResultCode(SalesforceSendResult result)
        {
            return result.isSuccess
                ? BugReportResult.Success
                : (BugReportResult)result.Code;
        }

        #endregion

        #region JSON Serialization

        private string Serialize<T>(T obj)
        {
            // Uses the source-generated context, so T must be a type that
            // SalesforceJsonSerializerContext provides metadata for.
            return JsonSerializer.Serialize(obj, typeof(T), SalesforceJsonSerializerContext.Default);
        }

        private async Task<T> DeserializeAsync<T>(HttpContent content, CancellationToken cancellationToken = default) where T : class
        {
            // The stream is disposed once deserialization completes, and the cancellation token
            // applies only to opening it.
            using var stream = await content.ReadAsStreamAsync(cancellationToken);
            return await DeserializeAsync<T>(stream);
        }

        private async Task<T> DeserializeAsync<T>(Stream stream) where T : class
        {
            var result = await JsonSerializer.DeserializeAsync(
                stream,
                typeof(T),
                SalesforceJsonSerializerContext.Default);
            // The as cast returns null when the JSON is null or yields another type, and callers
            // treat that null as a failure.
            return result as T;
        }

        #endregion
    }
}
