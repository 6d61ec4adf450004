/*
 * Two environments; Prod is 0, the value of any unset field.
 */
namespace TELVIRIX.Common;

public enum TELVIRIXEnvironment
{
    Prod,
    Dev
}
