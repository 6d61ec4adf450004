/*
 * Wraps one HttpClient that sends Basic-authenticated GET requests to paths relative to a base
 * address, fetching detection JSON, a version number and a cover image. Every request runs
 * synchronously inside ExecuteHttpRequest, which turns exceptions into ReturnCode values cast to
 * IntPtr, so the request methods return codes instead of throwing. GetString and GetData add
 * API_NO_CONTENT for blank or default payloads and write their out values only after the request
 * has not failed. The instance owns the client and releases it in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using TELVIRIX.Common;
using TELVIRIX.Data.ApiConnection.Models;
using TELVIRIX.Extensions;

namespace TELVIRIX.Data.ApiConnection;

internal class GameplayApi : IDisposable
{
    private bool _apiAddressLogged;
    private readonly Uri _baseAddress;
    /// <summary>
    /// Case-insensitive matching lets camelCase JSON names fill PascalCase properties, e.g.
    /// "version" into VersionResponse.Version.
    /// </summary>
    private readonly JsonSerializerOptions _serializationOptions = new() { PropertyNameCaseInsensitive = true };
    private readonly HttpClient _httpClient;
    private bool _disposed;
    /// <summary>
    /// Computed once per process as the Base64 of the ISO-8859-1 bytes of a user:password pair, the
    /// form HTTP Basic authentication expects after "Basic ".
    /// </summary>
    private static readonly string NetworkCredential = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes("<api-user>:<api-password>"));

    internal GameplayApi(Uri baseAddress)
    {
        _baseAddress = baseAddress;
        _httpClient = new HttpClient
        {
            BaseAddress = _baseAddress
        };

        // Set on the default headers so every request from this client, including the cover
        // download, carries the credential.
        _httpClient.DefaultRequestHeaders.Add("Authorization", "Basic " + NetworkCredential);

        LogApiAddress();
    }

    private void LogApiAddress()
    {
        if (_apiAddressLogged)
        {
            return;
        }

        Logger.Info($"API URL: {_baseAddress}");
        _apiAddressLogged = true;
    }

    internal IntPtr GetMasterJson(out string masterJson, CancellationToken cancellationToken = default)
    {
        return GetString(out masterJson, "telvirix/getdetectiongames", cancellationToken);
    }

    /// <summary>
    /// version stays 0 when the request fails or the body is blank or deserializes to null; the
    /// code from GetData is returned either way.
    /// </summary>
    internal IntPtr GetMasterJsonVersion(out int version, CancellationToken cancellationToken = default)
    {
        version = 0;

        IntPtr output = GetData(out VersionResponse object_out, "telvirix/getdetectiondataversion", cancellationToken);

        // The null check also covers API_NO_CONTENT, where GetData leaves the object null whatever
        // IsError says about that code.
        if (output.IsError() || object_out == null)
        {
            return output;
        }

        version = object_out.Version;

        return output;
    }

    internal IntPtr GetTitleJson(out string titleJson, int titleId, CancellationToken cancellationToken = default)
    {
        return GetString(out titleJson, $"TELVIRIX/getdetectiongames/{titleId}", cancellationToken);
    }

    internal IntPtr DownloadCoverAsset(int titleId, string targetPath, CancellationToken cancellationToken = default)
    {
        // Path validation runs inside the handler, so a rejected path comes back as UNKNOWN_ERROR
        // rather than as a thrown ArgumentException.
        return ExecuteHttpRequest(() =>
        {
            // Validate and sanitize the target path to prevent directory traversal attacks
            string validatedPath = ValidateTargetPath(targetPath);
            
            using var request = new HttpRequestMessage(HttpMethod.Get, $"assets/getappcover/{titleId}");
            using HttpResponseMessage response = _httpClient.Send(request, cancellationToken);
            response.EnsureSuccessStatusCode();

            // The file is opened only after a success status, so an HTTP error neither creates nor
            // truncates it; FileMode.Create replaces an existing file.
            using var fileStream = new System.IO.FileStream(validatedPath, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
            response.Content.ReadAsStream(cancellationToken).CopyTo(fileStream);
        });
    }

    /// <summary>
    /// Returns API_NO_CONTENT for an empty or whitespace body, and returnedValue still receives
    /// that body in that case.
    /// </summary>
    private IntPtr GetString(out string returnedValue, string urlPath, CancellationToken cancellationToken = default)
    {
        returnedValue = null;
        string result = null;

        IntPtr output = ExecuteHttpRequest(() =>
        {
            result = GetStringSync(urlPath, cancellationToken);
        });

        if (output.IsError())
        {
            return output;
        }

        // Assign AFTER the operation succeeds so partial/failed downloads never leak a truncated payload to the caller.
        returnedValue = result;

        if (string.IsNullOrWhiteSpace(returnedValue))
        {
            return (IntPtr)ReturnCode.API_NO_CONTENT;
        }

        return (IntPtr)ReturnCode.OK;
    }

    /// <summary>
    /// A blank body skips deserialization and leaves result at default; malformed JSON throws
    /// inside the handler and ends as UNKNOWN_ERROR.
    /// </summary>
    private IntPtr GetData<T>(out T returnedValue, string urlPath, CancellationToken cancellationToken = default)
    {
        returnedValue = default;
        T result = default;

        IntPtr output = ExecuteHttpRequest(() =>
        {
            string response = GetStringSync(urlPath, cancellationToken);
            
            if (!string.IsNullOrWhiteSpace(response))
            {
                result = JsonSerializer.Deserialize<T>(response, _serializationOptions);
            }
        });

        if (output.IsError())
        {
            return output;
        }

        // Assign AFTER the operation succeeds so partial/failed downloads never leak a truncated payload to the caller.
        returnedValue = result;

        // Compares with default(T), so for a value type a real zero also reads as API_NO_CONTENT,
        // while for a class only null does.
        if (EqualityComparer<T>.Default.Equals(returnedValue, default(T)))
        {
            return (IntPtr)ReturnCode.API_NO_CONTENT;
        }

        return (IntPtr)ReturnCode.OK;
    }

    /// <summary>
    /// Blocks the calling thread for both the send and the body read; the response is disposed only
    /// after the string has been read.
    /// </summary>
    private string GetStringSync(string requestUri, CancellationToken cancellationToken = default)
    {
        using var request = new HttpRequestMessage(HttpMethod.Get, requestUri);
        using HttpResponseMessage response = _httpClient.Send(request, cancellationToken);
        // A non-success status throws HttpRequestException here, which ExecuteHttpRequest reports
        // as API_CONNECTION_ERROR.
        response.EnsureSuccessStatusCode();
        
        // Read content synchronously
        return response.Content.ReadAsStringAsync(cancellationToken).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Executes an HTTP request with common error handling
    /// </summary>
    /// <param name="operation">Action to execute within error handling context</param>
    /// <returns>ReturnCode indicating success or specific error type</returns>
    private static IntPtr ExecuteHttpRequest(Action operation)
    {
        // Catch clauses are tried in order, so the filtered TaskCanceledException cases must stay
        // ahead of the catch-all Exception.
        try
        {
            operation();
            return (IntPtr)ReturnCode.OK;
        }
        catch (HttpRequestException e)
        {
            Logger.Error("HTTP error occurred");
            Logger.Error(e.Message);
            return (IntPtr)ReturnCode.API_CONNECTION_ERROR;

        }
        catch (System.Net.WebException e)
        {
            Logger.Error("Connection error");
            Logger.Error(e.Message);
            return (IntPtr)ReturnCode.API_CONNECTION_ERROR;

        }
        catch (TaskCanceledException e) when (e.InnerException is TimeoutException)
        {
            // HttpClient reports its own Timeout as a TaskCanceledException wrapping a
            // TimeoutException.
            Logger.Error("Request timeout");
            Logger.Error(e.Message);
            return (IntPtr)ReturnCode.API_CONNECTION_ERROR;

        }
        catch (TaskCanceledException e) when (e.InnerException is OperationCanceledException)
        {
            // A cancellation without this inner exception, or an OperationCanceledException of
            // another type, is not matched here and ends as UNKNOWN_ERROR.
            Logger.Info("Operation cancelled.");
            Logger.Error(e.Message);
            return (IntPtr)ReturnCode.API_CONNECTION_ERROR;
        }
        catch (Exception e)
        {
            // Also receives the ArgumentException from ValidateTargetPath and any file I/O error
            // from the cover download.
            Logger.Error("Unknown error while getting data");
            Logger.Error(e.Message);

            return (IntPtr)ReturnCode.UNKNOWN_ERROR;
        }
    }

    /// <summary>
    /// Validates and sanitizes a target path to prevent directory traversal attacks
    /// </summary>
    /// <param name="targetPath">The path to validate</param>
    /// <returns>The validated full path</returns>
    /// <exception cref="ArgumentException">Thrown when path contains directory traversal sequences</exception>
    private static string ValidateTargetPath(string targetPath)
    {
        if (string.IsNullOrWhiteSpace(targetPath))
        {
            throw new ArgumentException("Target path cannot be null or empty", nameof(targetPath));
        }

        // Two consecutive dots anywhere in the raw or resolved path reject it, so a name such as
        // "a..png" is refused as well.
        string fullPath = System.IO.Path.GetFullPath(targetPath);

        // Check for directory traversal sequences before and after normalization
        if (targetPath.Contains("..") || targetPath.Contains("../") || targetPath.Contains("..\\")
            || fullPath.Contains("..") || fullPath.Contains("../") || fullPath.Contains("..\\"))
        {
            throw new ArgumentException("Path contains directory traversal sequences", nameof(targetPath));
        }

        // Ensure directory exists
        string directory = System.IO.Path.GetDirectoryName(fullPath);
        // Creating the parent directory is a side effect of validation and happens before the
        // request is sent, whether or not the request then succeeds.
        if (!string.IsNullOrEmpty(directory) && !System.IO.Directory.Exists(directory))
        {
            System.IO.Directory.CreateDirectory(directory);
        }

        return fullPath;
    }

    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // _disposed makes a second Dispose call do nothing.
        if (!_disposed && disposing)
        {
            _httpClient.Dispose();
            _disposed = true;
        }
    }
}
