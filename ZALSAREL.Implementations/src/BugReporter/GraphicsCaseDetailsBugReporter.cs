/*
 * Files a bug report as a support case over HTTP in up to three sequential posts: a
 * client-credentials token request, a case-creation request and, only when the case details carry
 * a DX report, an attachment request that references the new case's number. SendBugReport drives
 * the sequence. The token is installed as a bearer header on one client, which the later posts
 * reuse. The case number from the create response is kept in an instance field that the attachment
 * builder reads, so the create step must finish before the attachment arguments are built. Each
 * outcome is reduced to a BugReportResult paired with the subtask it is charged to.
 */
using ZALSAREL.Logging;
using ZALSAREL.Networking;
using JetBrains.Annotations;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace ZALSAREL.BugReporter
{
    [UsedImplicitly]
    public class GraphicsCaseDetailsBugReporter : IBugReporter
    {
        /// <summary>
        /// Sent unchanged as product identifiers in every case-creation request built by
        /// BuildCreateCaseArgs.
        /// </summary>
        private const int kProductNodeId = 7264;
        private const int kProductEpmId = 80939;
        private const string kDefaultCountry = "USA";
        private const string kBugReportSubject = "Bug Report";
        private const string kAnonymousFirstName = "Anonymous";
        private const string kAnonymousLastName = "Report";
        private const string kAnonymousEmail = "Anonymous@support-service.example";

        private readonly IServiceProvider _services;
        private readonly ILogger<GraphicsCaseDetailsBugReporter> _logger;
        /// <summary>
        /// Written by SendBugReport after a successful create and read by BuildAttachDxReportArgs,
        /// so it holds the case number of the most recent create on this instance.
        /// </summary>
        private string _currentCaseNumber;

        private static string _createCaseSuffix = "requests";
        private static string _caseActivitySuffix = "activity-details";

        // Symmetric cipher key.
        private static readonly byte[] K1 = new byte[32] /* KEY_PLACEHOLDER */;

        /// <summary>
        /// OAuth 2.0 client id encrypted by symmetric cipher algorithm (Advanced Encryption Standard).
        /// </summary>
        /// <remarks>
        /// Compared to traditional ECB mode, CBC mode can produce ciphertext with same length without information leakage.
        ///
        /// See https://en.wikipedia.org/wiki/Advanced_Encryption_Standard for details about encryption algorithm.
        ///     https://en.wikipedia.org/wiki/Block_cipher_mode_of_operation for details about block cipher mode.
        /// </remarks>
        private static readonly byte[] _clientIdBytes = new byte[96] /* CLIENT_ID_PLACEHOLDER */;

        /// <summary>
        /// OAuth 2.0 client secret encrypted by symmetric cipher algorithm (Advanced Encryption Standard).
        /// </summary>
        /// <remarks>
        /// Compared to traditional ECB mode, CBC mode can produce ciphertext with same length without information leakage.
        ///
        /// See https://en.wikipedia.org/wiki/Advanced_Encryption_Standard for details about encryption algorithm.
        ///     https://en.wikipedia.org/wiki/Block_cipher_mode_of_operation for details about block cipher mode.
        /// </remarks>
        private static readonly byte[] _secretBytes = new byte[96] /* CLIENT_SECRET_PLACEHOLDER */;

        /// <summary>
        /// Both properties decrypt on every read, and a malformed blob throws here; the only
        /// reader, AcquireAuthTokenAsync, catches that and reports a missing token.
        /// </summary>
        private string ClientId => Decrypt(_clientIdBytes);
        private string ClientSecret => Decrypt(_secretBytes);

        /// <summary>
        /// Static initializers run in textual order, so the base URL and the suffixes must stay
        /// declared above the combined URLs; if they came later, the concatenations would see null
        /// and silently drop that part.
        /// </summary>
        private static string _prodTokenUrl = "https://api.support-service.example/v1/auth/token";
        private static string _prodBaseUrl = @"https://api.support-service.example/m2r/v1/graphics/case/";
        private static string _prodCaseUrl = _prodBaseUrl + _createCaseSuffix;
        private static string _prodAttachUrl = _prodBaseUrl + _caseActivitySuffix;

        private string CreateCaseUrl => _prodCaseUrl;
        private string TokenUrl => _prodTokenUrl;
        private string AttachUrl => _prodAttachUrl;

        // Decryptes an AES encrypted string
        private static string Decrypt(byte[] input)
        {
            // Expects the input laid out as IV, then salt, then ciphertext; the IV and salt sizes
            // come from the algorithm's block and key sizes.
            string plaintext;

            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Padding = PaddingMode.PKCS7;
                var IV = new byte[aesAlg.BlockSize / 8];
                var salt = new byte[aesAlg.KeySize / 8];
                // With AES's 128-bit block and the default 256-bit key, a 96-byte input splits
                // into 16 IV bytes, 32 salt bytes and 48 ciphertext bytes; an input shorter than
                // 48 bytes gives a negative length, and the array allocation throws.
                var encryptedBytes = new byte[input.Length - salt.Length - IV.Length];

                Array.Copy(input, IV, IV.Length);
                Array.Copy(input, IV.Length, salt, 0, salt.Length);
                Array.Copy(input, IV.Length + salt.Length, encryptedBytes, 0, encryptedBytes.Length);

                var key = new byte[aesAlg.KeySize / 8];

                // The real key is the stored key XORed byte by byte with the per-blob salt; the
                // loop runs over K1's 32 bytes, which match the 32-byte key size.
                for (int i = 0; i < K1.Length; ++i)
                {
                    key[i] = (byte)(K1[i] ^ salt[i]);
                }

                // Setup cipher and decryption info
                aesAlg.Key = key;
                aesAlg.IV = IV;
                // CBC with PKCS7 padding has to match how the blobs were produced; a wrong key or
                // corrupt data makes the padding check throw a CryptographicException while the
                // stream is read.
                aesAlg.Mode = CipherMode.CBC;
                using ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);
                using MemoryStream msDecrypt = new(encryptedBytes);
                using CryptoStream csDecrypt = new(msDecrypt, decryptor, CryptoStreamMode.Read);
                using StreamReader srDecrypt = new(csDecrypt);
                // Read the encryption data
                plaintext = srDecrypt.ReadToEnd();
            }
            // StreamReader decodes the decrypted bytes as UTF-8 unless a byte-order mark says
            // otherwise.
            return plaintext;
        }
        public GraphicsCaseDetailsBugReporter(IServiceProvider services)
        {
            _services = services;
            // The logger is resolved once here, while the HTTP client factory is resolved on each
            // call to SendBugReport.
            _logger = services.GetRequiredService<ILogger<GraphicsCaseDetailsBugReporter>>();
        }

        public async Task<(BugReportResult, BugReportSubTask)> SendBugReport(BugReportCaseDetails caseDetails, CancellationToken cancellationToken)
        {
            var httpClientFactory = _services.GetRequiredService<IHttpClientFactory>();
            // One client serves all three requests of a submission, so the Authorization header
            // set later applies to both the create and attach posts.
            using var httpClient = httpClientFactory.CreateClient();

            try
            {
                // 1. 获取授权token
                var authToken = await AcquireAuthTokenAsync(httpClient, cancellationToken);
                // AcquireAuthTokenAsync catches every exception, including cancellation, and
                // returns null; this check is what turns a cancelled token request into an
                // OperationCanceledException instead of a TokenAcquisitionError.
                if (cancellationToken.IsCancellationRequested)
                    throw new OperationCanceledException();

                if (authToken == null)
                {
                    // A missing token is reported against CaseCreate because no case request was
                    // attempted.
                    return (BugReportResult.TokenAcquisitionError, BugReportSubTask.CaseCreate);
                }

                // 2. 配置HTTP客户端
                ConfigureHttpClient(httpClient, authToken);

                // 3. 创建案例
                var createCaseResult = await CreateCaseAsync(httpClient, caseDetails, cancellationToken);
                if (cancellationToken.IsCancellationRequested)
                    throw new OperationCanceledException();

                // A successful create with no DX report ends here as (Success, CaseCreate),
                // because MapToResultCode returns Success for a successful result; a failed create
                // returns its mapped error code.
                if (!createCaseResult.isSuccess || caseDetails.DxReport == null)
                {
                    return (MapToResultCode(createCaseResult), BugReportSubTask.CaseCreate);
                }

                // Only the first entry of the success content is used; a null or empty list leaves
                // the case number null.
                _currentCaseNumber = createCaseResult.SuccessContent?.FirstOrDefault()?.CaseNumber;
                if (_currentCaseNumber == null)
                {
                    // Reported against AttachmentUpload because the case exists but cannot be
                    // referenced for the attachment.
                    return (BugReportResult.InvalidCaseError, BugReportSubTask.AttachmentUpload);
                }

                // 4. 附加DX报告
                var attachDxReportResult = await AttachDxReportAsync(httpClient, caseDetails, cancellationToken);
                if (cancellationToken.IsCancellationRequested)
                    throw new OperationCanceledException();
                // Cancellation is checked before the result is returned, so a request cancelled
                // mid-attachment surfaces as an exception rather than as a mapped code.
                return (MapToResultCode(attachDxReportResult), BugReportSubTask.AttachmentUpload);
            }
            catch (OperationCanceledException)
            {
                _logger.LogInformation("Bug report submission was cancelled");
                // Cancellation is rethrown rather than mapped to a result, so the generic handler
                // below never turns it into UnknownError.
                throw;
            }
            catch (Exception ex)
            {
                // A failure in ConfigureHttpClient or in building the arguments lands here; HTTP
                // and JSON errors from the posts are mostly converted to error results further
                // down and never reach this handler.
                _logger.LogError("Unexpected error during bug report submission", ex);
                // Any other failure is attributed to CaseCreate, whichever step threw.
                return (BugReportResult.UnknownError, BugReportSubTask.CaseCreate);
            }
        }

        private async Task<SalesforceCreateCaseResult> CreateCaseAsync(
            IHttpClient httpClient,
            BugReportCaseDetails caseDetails,
            CancellationToken cancellationToken)
        {
            // The args are serialized before posting; if this type is missing from the serializer
            // context, the exception reaches SendBugReport's generic handler.
            var createCaseArgs = BuildCreateCaseArgs(caseDetails);
            string serializedArgs = Serialize(createCaseArgs);

            var result = await SendGraphicsCaseDetailsRequestAsync<SalesforceCreateCaseResult>(
                httpClient, CreateCaseUrl, serializedArgs, cancellationToken);

            return result;
        }

        private async Task<SalesforceAttachDxReportResult> AttachDxReportAsync(
            IHttpClient httpClient,
            BugReportCaseDetails caseDetails,
            CancellationToken cancellationToken)
        {
            // BuildAttachDxReportArgs reads _currentCaseNumber, so this must run after
            // SendBugReport has stored the number from the create response.
            var attachDxReportArgs = BuildAttachDxReportArgs(caseDetails);
            var serializedArgs = Serialize(attachDxReportArgs);

            var result = await SendGraphicsCaseDetailsRequestAsync<SalesforceAttachDxReportResult>(
                httpClient, AttachUrl, serializedArgs, cancellationToken);

            return result;
        }

        private SalesforceSendCaseArgs BuildCreateCaseArgs(BugReportCaseDetails caseDetails)
        {
            // Each missing contact field falls back to a fixed anonymous value, so the request
            // always carries a name, email and country. FollowUp is true exactly when a DX report
            // will be attached afterward.
            return new SalesforceSendCaseArgs
            {
                CaseDetails = new SalesforceSendCaseArgs.SalesforceCreateCaseDetails
                {
                    Subject = kBugReportSubject,
                    ProductNodeId = kProductNodeId,
                    ProductEPMId = kProductEpmId,
                    Description = caseDetails.Content ?? string.Empty,
                    FirstName = caseDetails.FirstName ?? kAnonymousFirstName,
                    LastName = caseDetails.LastName ?? kAnonymousLastName,
                    Email = caseDetails.EmailAddress ?? kAnonymousEmail,
                    Country = caseDetails.CountryIsoCode ?? kDefaultCountry,
                    FollowUp = caseDetails.DxReport != null
                }
            };
        }

        private SalesforceAttachDxReportArgs BuildAttachDxReportArgs(BugReportCaseDetails caseDetails)
        {
            // Called only after SendBugReport has checked that DxReport is not null. The report is
            // UTF-8 encoded and then base64'd; for example "abc" becomes 3 bytes and then "YWJj".
            var bytes = System.Text.Encoding.UTF8.GetBytes(caseDetails.DxReport);
            var bodyAsBase64 = Convert.ToBase64String(bytes);

            // Unlike case creation, a missing email here becomes an empty string rather than the
            // anonymous placeholder.
            return new SalesforceAttachDxReportArgs
            {
                CaseDetails = new SalesforceAttachDxReportArgs.SalesforceAttachDxReportCaseDetails
                {
                    CaseNumber = _currentCaseNumber,
                    Email = caseDetails.EmailAddress ?? string.Empty,
                    FileBody = bodyAsBase64
                }
            };
        }
        private async Task<T> SendGraphicsCaseDetailsRequestAsync<T>(
            IHttpClient httpClient,
            string url,
            string jsonContent,
            CancellationToken cancellationToken)
            where T : SalesforceSendResult, new()
        {
            try
            {
                using var content = new StringContent(jsonContent, Encoding.UTF8, "application/json");

                // The HTTP status is not inspected; the outcome is taken from the parsed body, and
                // an unparseable body becomes UnknownError inside ParseResponseAsync.
                var response = await httpClient.PostAsync(url, content, cancellationToken);
                // ParseResponseAsync handles only JsonException itself; other read failures
                // propagate to the handlers below.
                return await ParseResponseAsync<T>(response);
            }
            catch (HttpRequestException httpEx)
            {
                _logger.LogError($"HTTP request to GraphicsCaseDetails failed for URL: {url}", httpEx);
                // Transport failures map to NetworkError, other exceptions to UnknownError;
                // cancellation is rethrown so SendBugReport can log and propagate it.
                return CreateErrorResult<T>(BugReportResult.NetworkError);
            }
            catch (OperationCanceledException)
            {
                _logger.LogInformation("GraphicsCaseDetails request was cancelled");
                throw;
            }
            catch (Exception ex)
            {
                _logger.LogError($"Unexpected error during GraphicsCaseDetails request to {url}", ex);
                return CreateErrorResult<T>(BugReportResult.UnknownError);
            }
        }

        private async Task<string> AcquireAuthTokenAsync(IHttpClient httpClient, CancellationToken cancellationToken)
        {
            try
            {
                // The standard OAuth 2.0 client-credentials grant, sent form-encoded.
                Dictionary<string, string> requestParams = new()
                {
                    ["grant_type"] = "client_credentials",
                    ["client_id"] = ClientId,
                    ["client_secret"] = ClientSecret,
                };

                using var requestContent = new FormUrlEncodedContent(requestParams);

                var response = await httpClient.PostAsync(TokenUrl, requestContent, cancellationToken);

                if (!response.IsSuccessStatusCode)
                {
                    _logger.LogError($"GraphicsCaseDetails authentication failed. Status: {response.StatusCode}");
                    // Every failure path returns null, which the caller turns into TokenAcquisitionError, so
                    // this method never throws to the caller.
                    return null;
                }

                // The same cancellation token is passed to the body read, so cancelling here also
                // ends in the catch below and returns null.
                var tokenResult = await DeserializeAsync<Token>(response.Content, cancellationToken);

                // A JSON null body, or a token object without access_token, yields null, which the
                // caller reports as TokenAcquisitionError.
                return tokenResult?.access_token;
            }
            catch (Exception ex)
            {
                _logger.LogError("Exception during GraphicsCaseDetails authentication", ex);
                return null;
            }
        }

        private void ConfigureHttpClient(IHttpClient httpClient, string authToken)
        {
            // A blank token leaves any existing Authorization header untouched rather than sending
            // an empty bearer.
            if (!string.IsNullOrWhiteSpace(authToken))
            {
                httpClient.DefaultRequestHeaders.Authorization =
                    new AuthenticationHeaderValue("Bearer", authToken);
            }
        }
        private async Task<T> ParseResponseAsync<T>(HttpResponseMessage response)
            where T : SalesforceSendResult, new()
        {
            try
            {
                // The body read takes no cancellation token, so once headers have arrived, parsing
                // is not interrupted by cancellation.
                using var responseStream = await response.Content.ReadAsStreamAsync();
                var result = await DeserializeAsync<T>(responseStream);

                if (result == null)
                {
                    _logger.LogWarning("Received null response from GraphicsCaseDetails");
                    return CreateErrorResult<T>(BugReportResult.UnknownError);
                }

                // Code is always overwritten here, whatever the server sent, so later consumers
                // see either Success or one of the values ParseErrorCode allows.
                result.Code = result.isSuccess
                    ? (int)BugReportResult.Success
                    : ParseErrorCode(result.ErrorContent);

                return result;
            }
            catch (JsonException jsonEx)
            {
                _logger.LogError("Failed to parse GraphicsCaseDetails response", jsonEx);
                return CreateErrorResult<T>(BugReportResult.UnknownError);
            }
        }

        private int ParseErrorCode(ErrorInfo errorInfo)
        {
            // Without an error message the result is UnknownError even when a code is present.
            if (errorInfo?.ErrorMessage == null)
                return (int)BugReportResult.UnknownError;

            // Only codes that match known BugReportResult values pass through; anything else
            // collapses to UnknownError, so MapToResultCode can cast Code back safely.
            return errorInfo?.Code switch
            {
                (int)BugReportResult.RequiredFieldError => (int)BugReportResult.RequiredFieldError,
                (int)BugReportResult.NoAccessError => (int)BugReportResult.NoAccessError,
                (int)BugReportResult.InvalidUserError => (int)BugReportResult.InvalidUserError,
                (int)BugReportResult.InvalidCaseError => (int)BugReportResult.InvalidCaseError,
                (int)BugReportResult.InvalidCaseStatusError => (int)BugReportResult.InvalidCaseStatusError,
                _ => (int)BugReportResult.UnknownError,
            };
        }

        private static T CreateErrorResult<T>(BugReportResult errorCode)
            where T : SalesforceSendResult, new()
        {
            // The new() constraint allows the empty result; every other member keeps its default,
            // so SuccessContent is null on these results.
            return new T
            {
                isSuccess = false,
                Code = (int)errorCode
            };
        }

        private static BugReportResult MapToResultCode(SalesforceSendResult result)
        {
            // Code is cast directly, which relies on it having been set by ParseResponseAsync or
            // CreateErrorResult to a defined BugReportResult value.
            return result.isSuccess ? BugReportResult.Success : (BugReportResult)result.Code;
        }

        private string Serialize<T>(T obj)
        {
            // Uses the source-generated context, so every type passed here must be registered in
            // SalesforceJsonSerializerContext.
            return System.Text.Json.JsonSerializer.Serialize(obj, typeof(T), SalesforceJsonSerializerContext.Default);
        }

        private async Task<T> DeserializeAsync<T>(HttpContent content, CancellationToken cancellationToken = default)
            where T : class
        {
            // The stream is disposed after deserialization completes because the inner call is
            // awaited inside this using scope.
            using var stream = await content.ReadAsStreamAsync(cancellationToken);
            return await DeserializeAsync<T>(stream);
        }

        private async Task<T> DeserializeAsync<T>(Stream stream)
            where T : class
        {
            // The "as T" cast gives null when the JSON is the literal null, and callers treat that
            // as a failed parse or a missing token.
            return await System.Text.Json.JsonSerializer.DeserializeAsync(stream, typeof(T), SalesforceJsonSerializerContext.Default) as T;
        }

    }
}
