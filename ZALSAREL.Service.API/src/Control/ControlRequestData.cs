/*
 * Payload of a control request, carrying its type, plus the control response, which holds no data.
 */
namespace ZALSAREL.Service.API.Control;

[Serializable]
public class ControlRequestData : IRequestData
{
    public ControlRequestType Type { get; set; } = ControlRequestType.Invalid;
}

[Serializable]
public class ControlResponseData : IResponseData
{
}
