using ZALSAREL.Platform;

namespace ZALSAREL.Service.API.Registry;

[Serializable]
public class RegistryRequestData : IRequestData
{
    public RegistryRequestType Type { get; set; } = RegistryRequestType.Invalid;

    public RegistryLocation Location { get; set; }

    public string Name { get; set; } = "";

    /// <summary>
    /// The value to write; unused for a read or a delete.
    /// </summary>
    public PropertyValue? Value { get; set; }
}

[Serializable]
public class RegistryResponseData : IResponseData
{
    /// <summary>
    /// The value read, or for a write or delete whether it succeeded.
    /// </summary>
    public PropertyValue? Value { get; set; }
}
