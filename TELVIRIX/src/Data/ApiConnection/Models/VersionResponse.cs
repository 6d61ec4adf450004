/*
 * Carries the detection data version number that GetMasterJsonVersion passes out.
 */
namespace TELVIRIX.Data.ApiConnection.Models;

public class VersionResponse
{
    public int Version { get; set; }
}
