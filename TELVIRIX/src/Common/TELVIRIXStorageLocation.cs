/*
 * Where data is stored; ProgramData is 0, AppData 1, Custom fixed at 99.
 */
namespace TELVIRIX.Common;

public enum TELVIRIXStorageLocation
{
    ProgramData,
    AppData,
    Custom = 99
}
