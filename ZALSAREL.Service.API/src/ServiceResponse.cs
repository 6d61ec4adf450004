/*
 * Response envelope types: the id of the answered request, an error message and a result, plus a
 * generic subclass carrying typed IResponseData.
 */
namespace ZALSAREL.Service.API;

[Serializable]
public class ServiceResponseData : IResponseData
{
}

[Serializable]
public class ServiceResponse
{
    public uint RequestId { get; set; }

    public string ErrorMessage { get; set; } = "";

    public ServiceResult Result { get; set; }
}

[Serializable]
public sealed class ServiceResponse<TResponseData> : ServiceResponse where TResponseData : IResponseData
{
    public TResponseData? ResponseData { get; set; }
}
