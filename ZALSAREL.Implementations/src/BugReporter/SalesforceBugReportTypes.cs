using System;
using System.Text.Json.Serialization;
namespace ZALSAREL.BugReporter
{
    #region Creating a case
    /// <summary>
    /// Arguments for sending a case to Salesforce.
    /// </summary>
    [System.Serializable]
    public sealed class  SalesforceSendCaseArgs
    {
        /// <summary>
        /// CaseDetails starts as an empty details object, so serializing a default-constructed
        /// instance never writes a null block.
        /// </summary>
        public SalesforceCreateCaseDetails CaseDetails { get; init; } = new ();

        /// <summary>
        /// Content of creating case
        /// </summary>
        [Serializable]
        public sealed class SalesforceCreateCaseDetails
        {
            public int ProductNodeId { get; init; }

            public int ProductEPMId { get; init; }
            public string Description { get; init; } = string.Empty;

            public string Subject { get; init; } = string.Empty;

            public string FirstName { get; init; } = string.Empty;

            public string LastName { get; init; } = string.Empty;

            public string Email { get; init; } = string.Empty;

            /// <summary>
            /// Get-only with an initializer, so every case carries the same origin value and
            /// callers cannot override it.
            /// </summary>
            public string APIOrigin { get; } = "Graphics";

            /// <summary>
            /// Defaults to "USA" when the caller does not set a country.
            /// </summary>
            public string Country { get; init; } = "USA";

            /// <summary>
            /// Get-only and initialized to an empty array, so these are always sent as empty lists
            /// rather than null.
            /// </summary>
            public string[] TSDetails { get; } = [];

            public string[] EVDetails { get; } = [];

            public bool FollowUp { get; init; }
        }


    }

    [Serializable]
    public class SalesforceSendResult
    {
        /// <summary>
        /// Lower-case name kept as is; with default System.Text.Json naming the JSON key matches
        /// this exact spelling.
        /// </summary>
        public bool isSuccess { get; init; }
        /// <summary>
        /// Exception Error Content
        /// </summary>
        public ErrorInfo ErrorContent { get; init; }

        /// <summary>
        /// Exception Error Code
        /// </summary>
        public float Code { get; set; }
    }

    [Serializable]
    public class SalesforceCreateCaseResult : SalesforceSendResult
    {  
        /// <summary>
        /// No initializer, so this stays null unless the response supplies it; check for null
        /// before reading CaseNumber.
        /// </summary>
        public  SendSuccessContent[] SuccessContent { get; init; }

        [Serializable]
        public sealed class SendSuccessContent
        {
            /// <summary>
            /// Number of the created case
            /// </summary>
            public string CaseNumber { get; init; }
        }

    }
    #endregion Creating a case

    #region Attatching a DXReport
    /// <summary>
    /// Arguments for attaching a DX report to a Salesforce case.
    /// </summary>
    [System.Serializable]
    public sealed class SalesforceAttachDxReportArgs
    {
        public SalesforceAttachDxReportCaseDetails CaseDetails { get; init; } = new ();

        /// <summary>
        /// Content of attach Dxreport
        /// </summary>
        [Serializable]
        public sealed class SalesforceAttachDxReportCaseDetails
        {
            public string CaseNumber { get; init; } = string.Empty;

            /// <summary>
            /// The comment, attachment flag, file type and title are fixed for every attachment;
            /// only CaseNumber, Email and FileBody vary per call.
            /// </summary>
            public string CaseComment { get; } = "DX Report Attached";

            public bool hasAttachment { get; } = true;
            /// <summary>
            /// No initializer and no setter, so these are always false.
            /// </summary>
            public bool isCaseCloseRequest { get; }
            public bool isRichText { get; }
            public string FileType { get; } = "txt";
            public string FileTitle { get; } = "DXReport";
            public string Email { get; init; } = string.Empty;
            /// <summary>
            /// Defaults to empty, so an attachment sent without setting the body carries an empty
            /// file.
            /// </summary>
            public string FileBody { get; init; } = string.Empty;



        }
    }

    [Serializable]
    public sealed class SalesforceAttachDxReportResult : SalesforceSendResult
    {
        public AttachSuccessContent[] SuccessContent { get; init; }

        [Serializable]
        public sealed class AttachSuccessContent
        {
            public string SuccessMessage { get; init; }
        }
    }


    #endregion Attatching a DXReport


    /// <summary>
    /// Salesforce Case Error Info
    /// </summary>
    [System.Serializable]
    public sealed class ErrorInfo
    {
        /// <summary>
        /// Trace id of the error
        /// </summary>
        public string TraceId { get; init; }
        
        /// <summary>
        /// Error content of exception
        /// </summary>
        public string ErrorMessage { get; init; }

        /// <summary>
        /// Error code
        /// </summary>
        public float Code { get; init; }
    }

    [Serializable]
    public sealed class Token
    {
        /// <summary>
        /// Snake-case names match the token response keys directly, so no naming policy is needed
        /// to bind them.
        /// </summary>
        public string access_token { get; init; } = string.Empty;
        public string token_type { get; init; } = string.Empty;
        public string refresh_token { get; init; } = string.Empty;
        /// <summary>
        /// Lifetime value as delivered in the response; zero when the field is absent.
        /// </summary>
        public int expires_in { get; init; }
        public string signature { get; init; } = string.Empty;
        public string instance_url { get; init; } = string.Empty;
        public string id { get; init; } = string.Empty;
        public string issued_at { get; init; } = string.Empty;
    }
    
    /// <summary>
    /// Source-generated JSON metadata for the request and response types above, used by both bug
    /// reporters. Default naming keeps each property's spelling as the JSON key.
    /// </summary>
    [JsonSerializable(typeof(SalesforceSendCaseArgs))]
    [JsonSerializable(typeof(SalesforceCreateCaseResult))]
    [JsonSerializable(typeof(SalesforceAttachDxReportArgs))]
    [JsonSerializable(typeof(SalesforceAttachDxReportResult))]
    [JsonSerializable(typeof(Token))]
    internal sealed partial class SalesforceJsonSerializerContext : JsonSerializerContext;
}
